/*
 * Carries the error message of a failed control validation to event handlers.
 */
using System;

namespace FenbeVia.Controls.ControlEventArgs
{
    public class ControlValidationErrorEventArgs : EventArgs
    {
        public string ErrorMessage { get; private set; }

        public ControlValidationErrorEventArgs(string errorMessage)
        {
            this.ErrorMessage = errorMessage;
        }
    }
}
