/*
 * Exception raised when a setup step fails, carrying a message and an optional inner cause.
 */
using System;

namespace FenbeVia.Common.Exceptions
{
    /// <summary>
    /// Exception f黵 den Setup-Error
    /// </summary>
    public class QuanedexSetupException : Exception
    {
        /// <summary>
        /// innerException defaults to null, so a message alone is enough.
        /// </summary>
        public QuanedexSetupException(string message, Exception innerException = null)
            : base(message, innerException)
        {

        }
    }
}
