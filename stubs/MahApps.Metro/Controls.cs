// Stand-in for MahApps.Metro's controls (not served; WPF does not run here): the Metro-styled window and
// animated tab control that 027's MainWindow.xaml names, as WPF's plain Window and TabControl.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    public class MetroWindow : Window
    {
    }

    public class MetroAnimatedTabControl : TabControl
    {
    }
}
