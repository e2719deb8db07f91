using FenbeVia.Common.Enums;

namespace FenbeVia.Common.Types
{
    /// <summary>
    /// Informations-Objekt f黵 die MessageBox-Vorg鋘ge
    /// </summary>
    public class SetupMessage
    {
        /// <summary>
        /// One message for the setup message box and its severity.
        /// </summary>
        public MessageTypes MessageType { get; set; }

        public string Message { get; set; }
    }
}
