using System;
using System.Windows.Input;

namespace QUANEDEX.Olump.Utils
{
  /// <summary>Shows the wait cursor over the program until it is disposed, then the cursor before it.</summary>
  public sealed class WaitCursor : IDisposable
  {
    readonly Cursor _previous = Mouse.OverrideCursor;

    public WaitCursor()
    {
      Mouse.OverrideCursor = Cursors.Wait;
    }

    public void Dispose()
    {
      Mouse.OverrideCursor = _previous;
    }
  }
}
