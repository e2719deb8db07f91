using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenbeVia.Controls
{
    /// <summary>
    /// A step control that a template puts into the install or patch dialog (FullInstallControls,
    /// PatchInstallControls). The dialog creates it with (template, parameter) and listens to its changes.
    /// </summary>
    public interface IInstallMaskControl
    {
        Form Owner { get; set; }
        float ScaleFactor { get; set; }
        Size ControlSize { get; set; }
        Point ControlLocation { get; set; }
        AnchorStyles ControlAnchor { get; set; }
        bool HasCriticalError { get; }
        event EventHandler<EventArgs> ControlConditionChangedEvent;
    }
}
