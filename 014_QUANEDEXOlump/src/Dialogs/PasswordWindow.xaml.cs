/*
 * Asks for a password and hands it back as a SecureString; the caller reads DecryptedPassword only
 * after the dialog returns true.
 */
using System.Security;
using System.Windows;

namespace Quanedex.Oluemp.Dialogs
{
  /// <summary>Asks for a password; <see cref="DecryptedPassword"/> holds it after OK.</summary>
  public partial class PasswordWindow : Window
  {
    public PasswordWindow(string message, string title)
    {
      InitializeComponent();
      Title = title;
      txtMessage.Text = message;
      pwdPassword.Focus();
    }

    public SecureString DecryptedPassword { get; private set; }

    void BtnOkClick(object sender, RoutedEventArgs e)
    {
      DecryptedPassword = pwdPassword.SecurePassword;
      // Setting DialogResult closes the window and makes ShowDialog return true, so this works
      // only when the window was opened with ShowDialog.
      DialogResult = true;
    }
  }
}
