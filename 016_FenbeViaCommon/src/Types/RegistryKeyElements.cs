using System.Net.Mail;
using Microsoft.Win32;


namespace FenbeVia.Common.Types
{
    /// <summary>
    /// One registry value to read or write, with its data type and the value returned when it is
    /// missing.
    /// </summary>
    public class RegistryKeyElements
    {
        public string RegistryKey { get; set; }
        public string RegistryValueCaption { get; set; }
        public string RegistryValue { get; set; }
        public RegistryValueKind DataType { get; set; }
        public object RegistryDefaultReturnValue { get; set; }
        /// <summary>
        /// Marks a value that holds a local path.
        /// </summary>
        public bool IsAssociatedLocalPath { get; set; }

        public RegistryKeyElements()
        {
            // RegistryValue is text, so String is the kind Unknown would be taken as; Mono's registry
            // accepts no Unknown.
            DataType = RegistryValueKind.String;
        }
    }
}
