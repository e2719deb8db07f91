using System.Windows.Controls;

namespace Quanedex.Controls.StartApp.NotificationCenter
{
  /// <summary>The info center of the start screen; its widgets read the database, so they are set up after its init.</summary>
  public class Dashboard : UserControl
  {
    public void InitWidgets()
    {
      Content = new StackPanel();
    }
  }
}
