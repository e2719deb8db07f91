/*
 * Shows the license and terms acceptance step of the installer: a link label with the application
 * title filled in, and a checkbox whose state is passed on through ControlConditionChangedEvent as
 * LicenseConfirmEventArgs. The parameterized constructor stores the template and install
 * parameters, flags a critical error when any of them is missing, and builds the full RTF path
 * from the installer directory. On Load, the link colors come from the template, the box is reset
 * to unchecked and the current state is raised once. Clicking the link opens the RTF file in a
 * modal viewer, or shows an information message when that is not possible.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenbeVia.Common.Types;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Controls.ControlEventArgs;
using FenbeVia.Dialogs.WinForm;

namespace FenbeVia.Controls
{
    /// <summary>
    /// Lizenzvertragsinformationssteuerelement
    /// </summary>
    public partial class LicenseControl : UserControl, IInstallMaskControl
    {
        #region Öffentliches Ereignis

        /// <summary>
        /// Bedingung, Lizenzbestimmungen akzeptiert
        /// </summary>
        public event EventHandler<EventArgs> ControlConditionChangedEvent;

        #endregion

        #region Parameter

        /// <summary>
        /// Konstante, kein Template oder Parameter vorhanden
        /// </summary>
        private const string CNoTemplateOrParameter = "Es konnte keine Installationsinformationen geladen werden!";

        /// <summary>
        /// Konstante, keine Lizenzdatei verfügbar
        /// </summary>
        private const string CLicenseFileError = "Lizenzvertrag/AGB kann leider nicht angezeigt werden, keine Datei verfügbar!";

        #endregion

        /// <summary>
        /// Besitzer dieses Controls
        /// </summary>
        public Form Owner { get; set; }

        /// <summary>
        /// Skalierungsfaktor zur normalen Bildschirmauflösung
        /// </summary>
        public float ScaleFactor { get; set; }

        /// <summary>
        /// Kritischer Fehler?
        /// </summary>
        public bool HasCriticalError { get; private set; }

        /// <summary>
        /// Template
        /// </summary>
        private IWinFormsTemplate Template { get; set; }

        /// <summary>
        /// Installationsparameter
        /// </summary>
        private InstallParameter Parameter { get; set; }

        /// <summary>
        /// Ortsangabe
        /// </summary>
        public Point ControlLocation
        {
            get
            {
                return Location;
            }
            set
            {
                Location = value;
            }
        }

        /// <summary>
        /// Größenangabe
        /// </summary>
        public Size ControlSize
        {
            get
            {
                return Size;
            }
            set
            {
                Size = value;
            }
        }

        /// <summary>
        /// Ausrichtung
        /// </summary>
        public AnchorStyles ControlAnchor
        {
            get
            {
                return Anchor;
            }
            set
            {
                Anchor = value;
            }
        }

        /// <summary>
        /// Enthält den Dateinamen der rtf-Datei
        /// </summary>
        private string _rtfFile = string.Empty;

        #region Konstruktor

        /// <summary>
        /// Lizenzvertragsinformationssteuerelement; parameterlos
        /// </summary>
        public LicenseControl()
        {
            InitializeComponent();

            // Starts out as a critical error because no template is set yet; the parameterized
            // constructor runs this first and then overwrites the flag with its own check.
            HasCriticalError = true;
        }

        /// <summary>
        /// Lizenzvertragsinformationssteuerelement; parametrisiert
        /// </summary>
        /// <param name="template">Template</param>
        /// <param name="parameter">Parameter</param>
        internal LicenseControl(IWinFormsTemplate template, InstallParameter parameter) : this()
        {
            Template = template;
            Parameter = parameter;

            // Any missing piece counts as critical; for example, a non-null template and parameter
            // whose MaskObjects is null still yield true.
            HasCriticalError = Template == null || Parameter == null || Template.MaskObjects == null;

            // The path is built only when there is no critical error and a non-blank RTF name
            // exists; otherwise _rtfFile stays empty and OpenContract falls through to the error
            // message.
            if(!HasCriticalError && !string.IsNullOrWhiteSpace(Template.TermsAndConditionsRtfName))
            {
                _rtfFile = Path.Combine(Program.InstallerDir.FullName, Template.TermsAndConditionsRtfName);
            }
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// wenn Checkbox neu verändert wird
        /// </summary>
        /// <param name="sender">obj</param>
        /// <param name="e">event args</param>
        private void chk_AGB_CheckedChanged(object sender, EventArgs e)
        {
            // Without a template or parameters, checkbox changes are not passed on to listeners.
            if (Template == null || Parameter == null)
            {
                return;
            }

            if (ControlConditionChangedEvent != null)
            {
                // Listeners receive the box's current checked state, true meaning the terms were
                // accepted.
                ControlConditionChangedEvent(this, new LicenseConfirmEventArgs(chk_AGB.Checked));
            }
        }

        private void LicenseControl_Load(object sender, EventArgs e)
        {
            try
            {
                // If Template or MaskObjects is null, this throws and the catch applies the fixed
                // fallback color instead; any other exception here is handled the same way.
                lbl_AGB_Text.LinkColor = Template.MaskObjects.LinkColor;
                lbl_AGB_Text.VisitedLinkColor = Template.MaskObjects.VisitedLinkColor;
                lbl_AGB_Text.ActiveLinkColor = Template.MaskObjects.ActiveLinkColor;
            }
            catch
            {
                lbl_AGB_Text.LinkColor = Color.LawnGreen;
                lbl_AGB_Text.VisitedLinkColor = Color.LawnGreen;
                lbl_AGB_Text.ActiveLinkColor = Color.LawnGreen;
            }

            // Assigning false raises CheckedChanged only if the box was checked before, so this
            // line alone does not guarantee that listeners are notified.
            chk_AGB.Checked = false;

            // Replaces the {0} placeholder from the designer text with the application title, or
            // with an empty string when there is no template.
            lbl_AGB_Text.Text = string.Format(lbl_AGB_Text.Text, Template != null ? Template.ApplicationTitle : string.Empty);

            // Raised directly so listeners always start with the unchecked state, even when the
            // assignment above did not fire CheckedChanged.
            if(ControlConditionChangedEvent != null)
            {
                ControlConditionChangedEvent(this, new LicenseConfirmEventArgs(chk_AGB.Checked));
            }
        }

        /// <summary>
        /// Datei öffnen, wenn vorhanden
        /// </summary>
        private void OpenContract()
        {
            if (Template == null || Parameter == null)
            {
                return;
            }

            try
            {
                // All three conditions must hold: a non-blank path, an existing file, and an .rtf
                // extension compared in lower case, so "AGB.RTF" is accepted but "AGB.txt" shows
                // the message.
                if (!string.IsNullOrWhiteSpace(_rtfFile) && File.Exists(_rtfFile) && _rtfFile.ToLower().EndsWith(".rtf"))
                {
                    RtfDocumentViewer dialog = new RtfDocumentViewer(_rtfFile);
                    // Shown modally over Owner, so the installer window stays blocked until the
                    // viewer is closed.
                    dialog.ShowDialog(Owner);
                }
                else
                {
                    MessageBox.Show(Owner, CLicenseFileError, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch 
            {
                // Any exception while checking or showing the file produces the same message as a
                // missing file.
                MessageBox.Show(Owner, CLicenseFileError, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Medium öffnen
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Parameter</param>
        private void lbl_AGB_Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A click on the link area of the label opens the contract; the click arguments are
            // not used.
            OpenContract();
        }

        #endregion
    }
}
