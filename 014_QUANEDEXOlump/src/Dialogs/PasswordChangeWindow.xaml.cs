using System.Security;
using System.Windows;
using Eve.Crypt;
using Quanedex.Entities;

namespace Quanedex.Oluemp.Dialogs
{
  /// <summary>
  /// Asks for the old password of a certificate entry and a new one, twice; OK only when the old one is the entry's
  /// and both new ones agree. <see cref="DecryptedNewPassword"/> holds the new one after OK.
  /// </summary>
  public partial class PasswordChangeWindow : Window
  {
    readonly EveCertStore _certEntry;

    public PasswordChangeWindow(string message, EveCertStore certEntry)
    {
      InitializeComponent();
      _certEntry = certEntry;
      txtMessage.Text = message;
      pwdOld.Focus();
    }

    public SecureString DecryptedNewPassword { get; private set; }

    void BtnOkClick(object sender, RoutedEventArgs e)
    {
      if (CertStoreDatabase.EncryptPassword(pwdOld.SecurePassword) != _certEntry.CertStorePwd)
        txtError.Text = "Das alte Passwort ist falsch.";
      else if (pwdNew.Password.Length == 0 || pwdNew.Password != pwdRepeat.Password)
        txtError.Text = "Die neuen Passwörter stimmen nicht überein.";
      else
      {
        DecryptedNewPassword = pwdNew.SecurePassword;
        DialogResult = true;
      }
    }
  }
}
