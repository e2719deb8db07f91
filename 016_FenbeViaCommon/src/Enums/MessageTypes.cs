namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// Enumeration MessageTypes
    /// </summary>    
    public enum MessageTypes
    {
        /// <summary>
        /// Severity of a setup message.
        /// </summary>
        Info = 0,
        Warn = 1,
        Error = 2
    }
}
