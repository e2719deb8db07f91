/*
 * Carries the user's statement that system resources suffice, together with the checked element
 * status. Both values are fixed by the constructor.
 */
using System;
using FenbeVia.Enums;

namespace FenbeVia.Controls.ControlEventArgs
{
    public class SystemRequirementEventArgs : EventArgs
    {
        #region Properties

        public bool IShureSystenResourcesAreSufficient { get; private set; }
        public ElementStatus Status { get; private set; }

        #endregion Properties

        #region Construction

        public SystemRequirementEventArgs(bool iShureSystenResourcesAreSufficient, ElementStatus status)
        {
            IShureSystenResourcesAreSufficient = iShureSystenResourcesAreSufficient;
            Status = status;
        }

        #endregion Construction
    }
}
