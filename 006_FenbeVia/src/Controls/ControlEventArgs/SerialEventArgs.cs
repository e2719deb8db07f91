/*
 * Carries an entered serial and the license validation status found for it.
 */
using System;
using FenbeVia.Enums;

namespace FenbeVia.Controls.ControlEventArgs
{
    public class SerialEventArgs : EventArgs
    {
        public string Serial { get; private set; }
        public LicenseValidationStatus Status { get; private set; }

        public SerialEventArgs(string serial, LicenseValidationStatus status)
        {
            Serial = serial;
            Status = status;
        }
    }
}
