using System;

namespace Eve.Exception.Enum
{
    /// <summary>
    /// Values are spaced by ten and stored as a byte; keep existing numbers unchanged because
    /// serialised data uses them.
    /// </summary>
    [Serializable]
    public enum EMailAlertDescription : byte
    {
        /// <summary>Closemessage</summary>
        CloseNotify = 0,

        /// <summary>Unexpected message</summary>
        UnexpectedMessage = 10,

        /// <summary>Not unlocked</summary>
        LicenseError = 20,

        /// <summary>Attachment error</summary>
        AttachmentError = 30,

        /// <summary>Send error</summary>
        SendEmailError = 40,

        /// <summary>Receive error</summary>
        RecieveEmailError = 50
    }
}
