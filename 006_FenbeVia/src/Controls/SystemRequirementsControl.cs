/*
 * Row of the install mask that shows the result of the system check and opens a detail dialog. On
 * load it maps the overall check result onto the LicenseModeSignal colour light. The Info button
 * shows the SystemParameters dialog modally over Owner, passing it the template's requirements and
 * mask objects. Only the constructor that takes a template and parameter enables the button and
 * can clear HasCriticalError.
 */
using nKF.Animation;
using nKF.Controls;
using nKF.Picture;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenbeVia.Configuration;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Controls.ControlEventArgs;
using FenbeVia.Dialogs.WinForm;
using FenbeVia.Enums;
using FenbeVia.Types;
using FenbeVia.Common.Types;

namespace FenbeVia.Controls
{
    public class SystemRequirementsControl : UserControl, IInstallMaskControl
    {
        #region Variables

        const string CNoTemplateOrParameter = "Es konnte keine Installationsinformationen geladen werden!";

        private IContainer components = null;
        private LicenseModeSignal Signal_System_Info;
        private nKButton btn_System_Info;
        private Label lbSystem;

        #endregion Variables

        #region Properties

        private IWinFormsTemplate Template { get; set; }
        private InstallParameter Parameter { get; set; }
        public Form Owner { get; set; }
        public float ScaleFactor { get; set; }
        /// <summary>
        /// True after the parameterless constructor; false only when template, parameter and the
        /// template's MaskObjects are all present.
        /// </summary>
        public bool HasCriticalError { get; private set; }

        #endregion Properties

        #region Interface

        public event EventHandler<EventArgs> ControlConditionChangedEvent;

        /// <summary>
        /// The IInstallMaskControl layout members pass straight through to the control's own
        /// Location, Size and Anchor.
        /// </summary>
        public Point ControlLocation { get { return Location; } set { Location = value; } }

        public Size ControlSize { get { return Size; } set { Size = value; } }

        public AnchorStyles ControlAnchor { get { return Anchor; } set { Anchor = value; } }

        #endregion Interface

        #region Construction

        public SystemRequirementsControl()
        {
            InitializeComponent();

            this.HasCriticalError = true;
        }

        internal SystemRequirementsControl(IWinFormsTemplate template, InstallParameter parameter) :
            this()
        {
            this.Template = template;
            this.Parameter = parameter;

            // The designer code disables the button, so only this constructor makes it clickable.
            btn_System_Info.Enabled = true;

            this.HasCriticalError = Template == null || Parameter == null
                || Template.MaskObjects == null;
        }

        #endregion Constructor

        #region Events

        private void btn_System_Info_Click(object sender, EventArgs e)
        {
            // Without a template or parameter the dialog cannot be built, so the click is ignored.
            if (this.Template == null || Parameter == null)
                return;

            bool iShureEverythingIsOk = false;

            using (SystemParameters systemParametersForm = new SystemParameters(Program.CheckResult,
                                                                                Template.ApplicationRequirements,
                                                                                ScaleFactor,
                                                                                iShureEverythingIsOk,
                                                                                Template.MaskObjects))
            {
                // Blocks until the dialog closes; Owner may be null, in which case no owner form
                // is set.
                systemParametersForm.ShowDialog(Owner);

                iShureEverythingIsOk = systemParametersForm.IShureSystenResourcesAreSufficient;
            }
        }

        private void SystemRequirementsControl_Load(object sender, EventArgs e)
        {
            // Maps Good to 1, Possible to 2 and any other status to 0, then casts that number to
            // LicenseValidationStatus.
            Signal_System_Info.LicenseStatus = (LicenseValidationStatus)(Program.CheckResult.AllParametersOk == ElementStatus.Good
                        ? 1
                            : Program.CheckResult.AllParametersOk == ElementStatus.Possible
                                  ? 2
                                      : 0);
        }

        #endregion Events

        #region Component

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            nKImage focusedImage = new nKImage();
            nKImage mouseDownImage = new nKImage();
            nKImage mouseOverImage = new nKImage();
            nKImage normalImage = new nKImage();
            this.Signal_System_Info = new LicenseModeSignal();
            this.btn_System_Info = new nKButton();
            this.lbSystem = new Label();
            this.SuspendLayout();
            // 
            // Signal_System_Info
            // 
            this.Signal_System_Info.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Signal_System_Info.AnimationDelay = 300;
            this.Signal_System_Info.BackColor = Color.FromArgb(139, 0, 0);
            this.Signal_System_Info.LicenseStatus = LicenseValidationStatus.No;
            this.Signal_System_Info.Location = new Point(455, 0);
            this.Signal_System_Info.Name = "Signal_System_Info";
            this.Signal_System_Info.Size = new Size(28, 28);
            this.Signal_System_Info.TabIndex = 112;
            this.Signal_System_Info.TabStop = false;
            // 
            // btn_System_Info
            // 
            this.btn_System_Info.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_System_Info.Enabled = false;
            focusedImage.BorderColor = Color.White;
            focusedImage.BorderThickness = 1;
            focusedImage.FillColor = Color.Transparent;
            focusedImage.ImageMode = nKImage.ImageModes.Fill;
            focusedImage.LeftCapWidth = 3;
            focusedImage.Padding = new Padding(0);
            focusedImage.TopCapHeight = 4;
            this.btn_System_Info.FocusedImage = focusedImage;
            this.btn_System_Info.Font = new Font("Segoe UI", 9F);
            this.btn_System_Info.ForeColor = Color.White;
            this.btn_System_Info.ForeColorFocused = Color.White;
            this.btn_System_Info.ForeColorMouseDown = Color.Gray;
            this.btn_System_Info.ForeColorMouseOver = Color.Silver;
            this.btn_System_Info.Image = null;
            this.btn_System_Info.ImagePadding = new Padding(3);
            this.btn_System_Info.Location = new Point(490, 3);
            mouseDownImage.BorderColor = Color.Gray;
            mouseDownImage.BorderThickness = 1;
            mouseDownImage.FillColor = Color.Transparent;
            mouseDownImage.ImageMode = nKImage.ImageModes.Fill;
            mouseDownImage.LeftCapWidth = 3;
            mouseDownImage.Padding = new Padding(0);
            mouseDownImage.TopCapHeight = 4;
            this.btn_System_Info.MouseDownImage = mouseDownImage;
            mouseOverImage.BorderColor = Color.Silver;
            mouseOverImage.BorderThickness = 1;
            mouseOverImage.FillColor = Color.Transparent;
            mouseOverImage.ImageMode = nKImage.ImageModes.Fill;
            mouseOverImage.LeftCapWidth = 3;
            mouseOverImage.Padding = new Padding(0);
            mouseOverImage.TopCapHeight = 4;
            this.btn_System_Info.MouseOverImage = mouseOverImage;
            this.btn_System_Info.Name = "btn_System_Info";
            normalImage.BorderColor = Color.White;
            normalImage.BorderThickness = 1;
            normalImage.FillColor = Color.Transparent;
            normalImage.ImageMode = nKImage.ImageModes.Fill;
            normalImage.LeftCapWidth = 3;
            normalImage.Padding = new Padding(0);
            normalImage.TopCapHeight = 4;
            this.btn_System_Info.NormalImage = normalImage;
            this.btn_System_Info.ShadowColorFocused = Color.FromArgb(40, 0, 0, 0);
            this.btn_System_Info.ShadowColorMouseDown = Color.FromArgb(40, 0, 0, 0);
            this.btn_System_Info.ShadowColorMouseOver = Color.FromArgb(40, 0, 0, 0);
            this.btn_System_Info.ShadowColorNormal = Color.FromArgb(40, 0, 0, 0);
            this.btn_System_Info.ShadowOffsetFocused = new Point(0, 1);
            this.btn_System_Info.ShadowOffsetMouseDown = new Point(0, 1);
            this.btn_System_Info.ShadowOffsetMouseOver = new Point(0, 1);
            this.btn_System_Info.ShadowOffsetNormal = new Point(0, 1);
            this.btn_System_Info.Size = new Size(29, 22);
            this.btn_System_Info.TabIndex = 110;
            this.btn_System_Info.TabStop = false;
            this.btn_System_Info.Text = "Info";
            this.btn_System_Info.TextPadding = new Padding(3);
            this.btn_System_Info.Click += new EventHandler(this.btn_System_Info_Click);
            // 
            // lbSystem
            // 
            this.lbSystem.AutoSize = true;
            this.lbSystem.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbSystem.ForeColor = Color.White;
            this.lbSystem.Location = new Point(23, 3);
            this.lbSystem.Name = "lbSystem";
            this.lbSystem.Size = new Size(182, 21);
            this.lbSystem.TabIndex = 111;
            this.lbSystem.Text = "Systemvoraussetzungen:";
            // 
            // SystemRequirementsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Signal_System_Info);
            this.Controls.Add(this.btn_System_Info);
            this.Controls.Add(this.lbSystem);
            this.Name = "SystemRequirementsControl";
            this.Size = new Size(544, 33);
            this.Load += new EventHandler(this.SystemRequirementsControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component
    }
}
