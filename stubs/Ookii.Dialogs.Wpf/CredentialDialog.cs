// Stand-in for Ookii.Dialogs.Wpf's CredentialDialog (Windows' credential prompt, which is not to be had here): it
// shows nothing, so no user answers it and it is cancelled; it keeps what the program sets on it.
using System.ComponentModel;
using System.Net;
using System.Windows;

namespace Ookii.Dialogs.Wpf
{
    public class CredentialDialog : Component
    {
        public string Target { get; set; }

        public string WindowTitle { get; set; }

        public string MainInstruction { get; set; }

        public bool ShowUIForSavedCredentials { get; set; }

        public bool ShowSaveCheckBox { get; set; }

        public bool IsSaveChecked { get; set; }

        /// <summary>What the user entered; none here.</summary>
        public NetworkCredential Credentials { get; private set; }

        public bool ShowDialog(Window owner) => false;

        /// <summary>Only confirmed credentials would be saved; nothing was entered to save.</summary>
        public void ConfirmCredentials(bool confirm)
        {
        }
    }
}
