using System.Windows;

namespace Quanedex.TempClasses
{
  /// <summary>The news dialog shown at the start, with the choice to hide it in future.</summary>
  public class NewsWindow : Window
  {
    public bool IsHideDialogInFutureChecked { get; set; }
  }
}
