using System;

namespace FenbeVia.Common.Exceptions
{
    /// <summary>
    /// Setup-Exception -> ausgel鰏t, wenn der User das Setup-Vorgang abbrechen will
    /// </summary>
    public class SetupCanceledByUserException : Exception
    {
        /// <summary>
        /// Raised when the user aborts setup, so callers can tell a cancel apart from a failure.
        /// </summary>
        public SetupCanceledByUserException(string message, Exception innerException = null)
            : base(message, innerException)
        {

        }
    }
}
