using System.Windows;

namespace QUANEDEX.Olump.ConfigPage
{
  /// <summary>The window of the configuration pages: shows a page on the configuration data (its data context).</summary>
  public partial class ConfigWindow : Window
  {
    public ConfigWindow(ConfigData config, FrameworkElement page)
    {
      InitializeComponent();
      Config = config;
      DataContext = config;
      PageHost.Content = page;
    }

    public ConfigData Config { get; }
  }
}
