/*
 * Collects either a license key or the choice of a restricted test installation. Each text change
 * passes the key and the install parameters to the template's CheckLicenseKey, maps the outcome
 * and InstallMode to the three-state signal, and raises ControlConditionChangedEvent with
 * SerialEventArgs carrying the template's current key and that status. Toggling the test-version
 * checkbox switches Parameter.InstallMode, enables or disables the key box and shows the warning
 * text, then runs the same check again. The template holds the current license between calls, and
 * it is cleared before every check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Controls.ControlEventArgs;
using FenbeVia.Dialogs.WinForm;
using FenbeVia.Enums;

namespace FenbeVia.Controls
{
    /// <summary>
    /// Seriennummerneingabesteuerelement
    /// </summary>
    public partial class SerialControl : UserControl, IInstallMaskControl
    {
        #region Öffentliches Ereignis

        /// <summary>
        /// Bedingung, eine gültige Seriennummer
        /// </summary>
        public event EventHandler<EventArgs> ControlConditionChangedEvent;

        #endregion

        #region Parameter

        /// <summary>
        /// Konstante, kein Template oder Parameter vorhanden
        /// </summary>
        private const string CNoTemplateOrParameter = "Es konnte keine Installationsinformationen geladen werden!";

        #endregion

        /// <summary>
        /// Besitzer dieses Control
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

        #region Konstruktor

        /// <summary>
        /// Seriennummerneingabesteuerelement; parameterlos
        /// </summary>
        public SerialControl()
        {
            InitializeComponent();

            // Counts as a critical error until the parameterized constructor has checked the
            // template and parameters.
            HasCriticalError = true;
        }

        /// <summary>
        /// Seriennummerneingabesteuerelement; parametrisiert
        /// </summary>
        /// <param name="template">Template</param>
        /// <param name="parameter">Parameter</param>
        internal SerialControl(IWinFormsTemplate template, InstallParameter parameter) : this()
        {
            Template = template;
            Parameter = parameter;

            // True when the template, the parameters or the template's MaskObjects are missing.
            HasCriticalError = Template == null || Parameter == null || Template.MaskObjects == null;
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Lizenzinformation anzeigen
        /// </summary>
        /// <param name="sender">Owner</param>
        /// <param name="e">EventArgs</param>
        private void btn_Licence_Info_Click(object sender, EventArgs e)
        {
            // The info dialog is shown only when the template reports a license and has license
            // information to display.
            if (Template == null || !Template.IsLicense || Template.LicenseInformation == null)
            {
                return;
            }

            // The using block disposes the dialog after ShowDialog returns.
            using (LicenseInfoDialog dialog = new LicenseInfoDialog(ScaleFactor, Template.LicenseInformation, Template.MaskObjects))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Seriennummer eingegeben (Änderung)
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void tb_Licence_TextChanged(object sender, EventArgs e)
        {
            // Clears the template's current license first, so the check below starts from the
            // reset state and not from the result of an earlier key.
            Template.ClearCurrentLicense();

            string key = mtbLicense.Text;

            CheckLicense(key);

            if(ControlConditionChangedEvent != null)
            {
                // The event carries the template's CurrentLicenseKey after the check, not the raw
                // text from the box.
                ControlConditionChangedEvent(this, new SerialEventArgs(Template.CurrentLicenseKey, signal_License_Valid.LicenseStatus));
            }
        }

        /// <summary>
        /// Lizenzinformationen prüfen
        /// </summary>
        /// <param name="key">Eingabe</param>
        private void CheckLicense(string key)
        {
            // The template evaluates the key against the parameters; IsLicense and
            // LicenseInformation are read from the template afterwards.
            Template.CheckLicenseKey(key, Parameter);

            // Status mapping: no license in test mode gives Test, and a license in licensed mode
            // gives Yes. Any mismatch gives No, for example a valid key while test mode is
            // selected, or an invalid key in licensed mode.
            if(!Template.IsLicense && Parameter.InstallMode == InstallationMode.InstallNewTestVersion)
            {
                signal_License_Valid.LicenseStatus = LicenseValidationStatus.Test;
            }
            else if(Template.IsLicense && Parameter.InstallMode == InstallationMode.InstallNewLicencedVersion)
            {
                signal_License_Valid.LicenseStatus = LicenseValidationStatus.Yes;
            }
            else
            {
                signal_License_Valid.LicenseStatus = LicenseValidationStatus.No;
            }

            // The info button is enabled only for status Yes when license information is present.
            btn_Licence_Info.Enabled = signal_License_Valid.LicenseStatus == LicenseValidationStatus.Yes && Template.LicenseInformation != null;
        }

        /// <summary>
        /// Serial_Control neu laden
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Parameter</param>
        private void SerialControl_Load(object sender, EventArgs e)
        {
            // Without a template or parameters, the mask, the reset and the initial event are all
            // skipped.
            if(Template == null || Parameter == null)
            {
                return;
            }

            // The input mask for the key comes from the template's MaskObjects.
            mtbLicense.Mask = Template.MaskObjects.MaskTextboxLicenseMask;

            // Unchecking raises CheckedChanged only if the box was checked before.
            chkTestVersion.Checked = false;

            signal_License_Valid.LicenseStatus = LicenseValidationStatus.No;

            if (ControlConditionChangedEvent != null)
            {
                // Reports the starting status No to listeners, together with the template's
                // current key.
                ControlConditionChangedEvent(this, new SerialEventArgs(Template.CurrentLicenseKey, signal_License_Valid.LicenseStatus));
            }
        }

        /// <summary>
        /// Check-State hat sich geändert
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Parameter</param>
        private void chkTestVersion_CheckedChanged(object sender, EventArgs e)
        {
            Template.ClearCurrentLicense();

            if (chkTestVersion.Checked == true)
            {
                mtbLicense.Enabled = false;
                // Switching mode here changes the outcome of the mapping in CheckLicense, because
                // Yes and Test each require the matching InstallMode.
                Parameter.InstallMode = InstallationMode.InstallNewTestVersion;
                lbTestText.Visible = true;
            }
            else
            {
                mtbLicense.Enabled = true;
                Parameter.InstallMode = InstallationMode.InstallNewLicencedVersion;
                lbTestText.Visible = false;
            }

            // Writes the template's key, as it stands after clearing, back into the key box; if
            // this changes the text, TextChanged runs the check as well.
            mtbLicense.Text = Template.CurrentLicenseKey;

            // The direct call runs the check and raises the event with the new InstallMode even
            // when the assignment above leaves the text unchanged and TextChanged does not fire.
            tb_Licence_TextChanged(sender, e);
        }

        #endregion
    }
}
