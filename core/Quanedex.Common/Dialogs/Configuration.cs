using System.Windows.Media;

namespace Quanedex.Common.Dialogs
{
  /// <summary>
  /// The look that the program's dialogs share.
  /// </summary>
  public class Configuration
  {
    /// <summary>The background of the dialogs: the light grey of Windows dialogs.</summary>
    public Color DefaultDialogBackgroundColor
    {
      get { return Color.FromRgb(240, 240, 240); }
    }
  }
}
