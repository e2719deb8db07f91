/*
 * Carries whether the user confirmed the license to event handlers.
 */
using System;

namespace FenbeVia.Controls.ControlEventArgs
{
    public class LicenseConfirmEventArgs : EventArgs
    {
        public bool IsLicenseConfirmed { get; private set; }

        public LicenseConfirmEventArgs(bool isLicenseConfirmed)
        {
            IsLicenseConfirmed = isLicenseConfirmed;
        }
    }
}
