using System;

namespace Quanedex.Common.Database
{
  /// <summary>The update step that runs or has run, as the index-th of Count.</summary>
  public class DbUpdateExecuteScriptEventArgs : EventArgs
  {
    public DbUpdateExecuteScriptEventArgs(IDbUpdateEntry entry, int index, int count)
    {
      Entry = entry;
      Index = index;
      Count = count;
    }

    public IDbUpdateEntry Entry { get; }

    public int Index { get; }

    public int Count { get; }
  }
}
