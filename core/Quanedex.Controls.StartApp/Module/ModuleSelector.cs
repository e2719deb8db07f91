using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Quanedex.Controls.StartApp.Module
{
  /// <summary>A module button of the start screen, with a marker for new notifications.</summary>
  public class ImageRadioButton : RadioButton
  {
    public int ModuleId { get; set; }

    public BitmapImage Image { get; set; }

    public BitmapImage ActiveImage { get; set; }

    public BitmapImage DisabledImage { get; set; }

    public bool IsNotification { get; set; }

    public List<string> NotificationQueries { get; set; }
  }

  /// <summary>The start screen's column of module buttons.</summary>
  public class ModuleSelector : StackPanel
  {
    public ImageRadioButton AddModule(int moduleId, string description, BitmapImage image, BitmapImage activeImage, BitmapImage disabledImage, string altText, bool isNotification, List<string> notificationQueries)
    {
      var button = new ImageRadioButton
      {
        ModuleId = moduleId,
        Content = description,
        ToolTip = altText,
        Image = image,
        ActiveImage = activeImage,
        DisabledImage = disabledImage,
        IsNotification = isNotification,
        NotificationQueries = notificationQueries,
      };
      Children.Add(button);
      return button;
    }
  }

  /// <summary>The start screen's list of the functions of the chosen module.</summary>
  public class FunctionSelector : StackPanel
  {
  }
}
