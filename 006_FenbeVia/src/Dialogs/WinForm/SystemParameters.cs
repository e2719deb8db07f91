using System;
using FenbeVia.Common.Types;
using FenbeVia.Configuration.Utils;
using FenbeVia.Controls;
using FenbeVia.Enums;
using FenbeVia.Properties;
using FenbeVia.Types;
using FenbeVia.Utils;
using System.Drawing;
using System.Windows.Forms;

namespace FenbeVia.Dialogs.WinForm
{
    public class SystemParameters : System.Windows.Forms.Form
    {
        #region Konstruktor
        public SystemParameters(SystemCheckResult result, SystemRequirements currentRequirements, float scaleF, bool iShureSystenResourcesAreSufficient, MaskObjects maskConf)
        {
            IShureSystenResourcesAreSufficient = iShureSystenResourcesAreSufficient;
            scaleFactor = scaleF;
            InitializeComponent();


            //Allow the user to either cancel the installation or proceed any way,
            //if the system resources are possibly insufficient for the product to run properly
            Size = new Size(575, 140);

            SetSignalsFromSystemParameters(result, currentRequirements);

            Scale(new SizeF(scaleF, scaleF));

            BackColor = maskConf.MaskBackgroundColor;
            ForeColor = maskConf.MaskForeColor;
            foreach (Control c in Controls)
            {
                InternalUtils.SetControlTextColor(c, maskConf);
            }
        }

        #endregion

        #region Properties

        private static readonly Point _startAt     = new Point(25, 85);
        private static readonly Size _lableSize    = new Size(500, 0);
        private static readonly Size _singnalSize  = new Size(30, 16);
        private static readonly Int32 _space       = 10;
        internal Boolean IShureSystenResourcesAreSufficient { get; private set; }
        private Int32 _nextstep                    = 25;
        private float scaleFactor                  = 1;
        #endregion

        private System.Windows.Forms.Label GetDefaultTextLabel(String text, Int32 newPosition)
        {
            System.Windows.Forms.Label returnValue = new System.Windows.Forms.Label();

            returnValue.Parent          = this;
            returnValue.MaximumSize     = new Size(400, 0);
            returnValue.AutoSize        = true;
            returnValue.Text            = text;
            returnValue.Width           = 400;
            _nextstep                   = returnValue.PreferredHeight;
            returnValue.Location        = new Point(_startAt.X, _startAt.Y + newPosition);

            return returnValue;
        }

        private ThreeStateSignal GetDefaultSingnal(ElementStatus status, Int32 newPosition)
        {
            ThreeStateSignal returnValue    = new ThreeStateSignal()
            {
                Parent                      = this,
                AutoSize                    = false,
                Size                        = _singnalSize,
                Location                    = new Point(_startAt.X + _lableSize.Width, _startAt.Y + newPosition),
                Status                      = status
            };



            return returnValue;
        }

        private void SetSignalsFromSystemParameters(SystemCheckResult result, SystemRequirements currentRequirements)
        {
            //Compute minimal required height of form from the single parameters

            if (result.AllParametersOk == 0)
            {
                return;
            }

            switch (result.AllParametersOk)
            {
                case ElementStatus.Good:
                    pb_Icon.BackgroundImage = Resources.ok;
                    lbTitle.Text = currentRequirements.ResultTitleTextIfPossible;
                    break;
                case ElementStatus.Possible:
                    pb_Icon.BackgroundImage = Resources.warning;
                    lbTitle.Text = currentRequirements.ResultTitleTextIfPossible;
                    break;
                default:
                    pb_Icon.BackgroundImage = Resources.stop;
                    lbTitle.Text = currentRequirements.ResultTitleTextIfImossible;
                    break;                   
            }

            Int32 position = 0;

            if (result.CpuSpeed != 0)
            {
                Controls.Add(GetDefaultTextLabel(currentRequirements.CpuLabelText, position));
                Controls.Add(GetDefaultSingnal(result.CpuSpeed, position));
                position += _nextstep + _space;
            }


            if (result.TotalPhysicalMemory != 0)
            {
                Controls.Add(GetDefaultTextLabel(currentRequirements.RamLabelText, position));
                Controls.Add(GetDefaultSingnal(result.TotalPhysicalMemory, position));
                position += _nextstep + _space;
            }

            if (result.DiskSpace != 0)
            {
                Controls.Add(GetDefaultTextLabel(currentRequirements.HddLabelText, position));
                Controls.Add(GetDefaultSingnal(result.DiskSpace, position));
                position += _nextstep + _space;
            }

            if (result.Resolution != 0 || result.ColorDepth != 0)
            {
                ElementStatus resulution = ElementStatus.Possible;
                if(result.Resolution == ElementStatus.Impossible || result.ColorDepth == ElementStatus.Impossible)
                {
                    resulution = ElementStatus.Impossible;
                }

                if ((result.Resolution == ElementStatus.Good && result.ColorDepth == ElementStatus.Good) || 
                    (result.Resolution == ElementStatus.Good && result.ColorDepth == 0) ||
                    (result.Resolution == 0 && result.ColorDepth == ElementStatus.Good)
                )
                {
                    resulution = ElementStatus.Good;
                }

                Controls.Add(GetDefaultTextLabel(currentRequirements.ResolutionAndColorLabelText, position));
                Controls.Add(GetDefaultSingnal(resulution, position));
                position += _nextstep + _space;
            }

            if (result.OsVersion != 0)
            {
                Controls.Add(GetDefaultTextLabel(currentRequirements.MinimalOsLabelText, position));
                Controls.Add(GetDefaultSingnal(result.OsVersion, position));
                position += _nextstep + _space;

                if (!currentRequirements.IsServerAllowed && GlobalUtils.IsServerVersion())
                {
                    var label = GetDefaultTextLabel(currentRequirements.MinimalOsLabelText, position);
                    label.ForeColor = Color.DarkRed;
                    Controls.Add(label);
                    position += _nextstep + _space;
                }
                    
            }


            Boolean isISureVisible  = (!IShureSystenResourcesAreSufficient && result.AllParametersOk == ElementStatus.Impossible) ? true : false;
            lbISureText.Visible     = isISureVisible;
            panelIShure.Visible     = isISureVisible;
            btnIShure.Visible       = isISureVisible;

            if (isISureVisible)
            {
                position += 50;
                panelIShure.Size = new Size(panelIShure.Width, 100);
                panelIShure.Location = new Point(panelIShure.Location.X, panelIShure.Location.Y - 100);
            }

            Size = new Size(Size.Width, Size.Height + panelIShure.Height + position);
        }

        #region Eventhandler
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnIShure_Click(object sender, EventArgs e)
        {
            IShureSystenResourcesAreSufficient = true;
            Close();
        }

        bool leftMouseButtonDown = false;
        Point dragStartPoint = Point.Empty;

        private void SystemParameters_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                dragStartPoint = e.Location;
                leftMouseButtonDown = true;
           
            }
        }

        private void SystemParameters_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                leftMouseButtonDown = false;
            }
        }

        private void SystemParameters_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftMouseButtonDown)
            {
                int thisX = Location.X;
                int thisY = Location.Y;

                int deltaX = dragStartPoint.X - e.Location.X;
                int deltaY = dragStartPoint.Y - e.Location.Y;

                thisX -= deltaX;
                thisY -= deltaY;

                Location = new Point(thisX, thisY);
            }
        }

        #endregion

        #region Designer Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            nKF.Picture.nKImage nkImage1 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage2 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage3 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage4 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage5 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage6 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage7 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage8 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage9 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage10 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage11 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nkImage12 = new nKF.Picture.nKImage();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemParameters));
            this.pb_Icon = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_Exit = new FenbeVia.Controls.AnimatingButton();
            this.btnClose = new FenbeVia.Controls.AnimatingButton();
            this.btnIShure = new FenbeVia.Controls.AnimatingButton();
            this.lbISureText = new System.Windows.Forms.Label();
            this.panelIShure = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Icon)).BeginInit();
            this.panelIShure.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_Icon
            // 
            this.pb_Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Icon.ErrorImage = null;
            this.pb_Icon.InitialImage = null;
            this.pb_Icon.Location = new System.Drawing.Point(22, 24);
            this.pb_Icon.Name = "pb_Icon";
            this.pb_Icon.Size = new System.Drawing.Size(32, 32);
            this.pb_Icon.TabIndex = 0;
            this.pb_Icon.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.Location = new System.Drawing.Point(60, 24);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(463, 32);
            this.lbTitle.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(19, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(203, 17);
            this.label13.TabIndex = 5;
            this.label13.Text = "Erforderliche System-Resourcen";
            // 
            // btn_Exit
            // 
            this.btn_Exit.AnimationDelay = 200;
            this.btn_Exit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nkImage1.BorderColor = System.Drawing.Color.Empty;
            nkImage1.FillColor = System.Drawing.Color.Empty;
            nkImage1.LeftCapWidth = 3;
            nkImage1.Padding = new System.Windows.Forms.Padding(0);
            nkImage1.TopCapHeight = 4;
            this.btn_Exit.FocusedImage = nkImage1;
            this.btn_Exit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.ForeColor = System.Drawing.Color.White;
            this.btn_Exit.ForeColorFocused = System.Drawing.Color.White;
            this.btn_Exit.ForeColorMouseDown = System.Drawing.Color.White;
            this.btn_Exit.ForeColorMouseOver = System.Drawing.Color.White;
            this.btn_Exit.HoldDownColor = System.Drawing.Color.Gray;
            this.btn_Exit.HoverColor = System.Drawing.Color.Silver;
            this.btn_Exit.Image = null;
            this.btn_Exit.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btn_Exit.Location = new System.Drawing.Point(529, 12);
            nkImage2.BorderColor = System.Drawing.Color.Empty;
            nkImage2.FillColor = System.Drawing.Color.Empty;
            nkImage2.LeftCapWidth = 3;
            nkImage2.Padding = new System.Windows.Forms.Padding(0);
            nkImage2.TopCapHeight = 4;
            this.btn_Exit.MouseDownImage = nkImage2;
            nkImage3.BorderColor = System.Drawing.Color.Empty;
            nkImage3.FillColor = System.Drawing.Color.Empty;
            nkImage3.LeftCapWidth = 3;
            nkImage3.Padding = new System.Windows.Forms.Padding(0);
            nkImage3.TopCapHeight = 4;
            this.btn_Exit.MouseOverImage = nkImage3;
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.NonHoverColor = System.Drawing.Color.White;
            nkImage4.BorderColor = System.Drawing.Color.Empty;
            nkImage4.FillColor = System.Drawing.Color.Empty;
            nkImage4.LeftCapWidth = 3;
            nkImage4.Padding = new System.Windows.Forms.Padding(0);
            nkImage4.TopCapHeight = 4;
            this.btn_Exit.NormalImage = nkImage4;
            this.btn_Exit.ShadowColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Exit.ShadowColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Exit.ShadowColorMouseOver = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Exit.ShadowColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Exit.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btn_Exit.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btn_Exit.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btn_Exit.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btn_Exit.Size = new System.Drawing.Size(34, 23);
            this.btn_Exit.TabIndex = 12;
            this.btn_Exit.Text = "X";
            this.btn_Exit.TextPadding = new System.Windows.Forms.Padding(3);
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btnClose
            // 
            this.btnClose.AnimationDelay = 300;
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            nkImage5.BorderColor = System.Drawing.Color.White;
            nkImage5.BorderThickness = 1;
            nkImage5.FillColor = System.Drawing.Color.Transparent;
            nkImage5.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nkImage5.LeftCapWidth = 3;
            nkImage5.Padding = new System.Windows.Forms.Padding(0);
            nkImage5.TopCapHeight = 4;
            this.btnClose.FocusedImage = nkImage5;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.ForeColorFocused = System.Drawing.Color.White;
            this.btnClose.ForeColorMouseDown = System.Drawing.Color.White;
            this.btnClose.ForeColorMouseOver = System.Drawing.Color.White;
            this.btnClose.HoldDownColor = System.Drawing.Color.Gray;
            this.btnClose.HoverColor = System.Drawing.Color.Silver;
            this.btnClose.Image = null;
            this.btnClose.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btnClose.Location = new System.Drawing.Point(22, 153);
            nkImage6.BorderColor = System.Drawing.Color.Gray;
            nkImage6.BorderThickness = 1;
            nkImage6.FillColor = System.Drawing.Color.Transparent;
            nkImage6.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nkImage6.LeftCapWidth = 3;
            nkImage6.Padding = new System.Windows.Forms.Padding(0);
            nkImage6.TopCapHeight = 4;
            this.btnClose.MouseDownImage = nkImage6;
            nkImage7.BorderColor = System.Drawing.Color.Silver;
            nkImage7.BorderThickness = 1;
            nkImage7.FillColor = System.Drawing.Color.Transparent;
            nkImage7.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nkImage7.LeftCapWidth = 3;
            nkImage7.Padding = new System.Windows.Forms.Padding(0);
            nkImage7.TopCapHeight = 4;
            this.btnClose.MouseOverImage = nkImage7;
            this.btnClose.Name = "btnClose";
            this.btnClose.NonHoverColor = System.Drawing.Color.White;
            nkImage8.BorderColor = System.Drawing.Color.White;
            nkImage8.BorderThickness = 1;
            nkImage8.FillColor = System.Drawing.Color.Transparent;
            nkImage8.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nkImage8.LeftCapWidth = 3;
            nkImage8.Padding = new System.Windows.Forms.Padding(0);
            nkImage8.TopCapHeight = 4;
            this.btnClose.NormalImage = nkImage8;
            this.btnClose.ShadowColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.ShadowColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.ShadowColorMouseOver = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.ShadowColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btnClose.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btnClose.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btnClose.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btnClose.Size = new System.Drawing.Size(524, 30);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Schließen";
            this.btnClose.TextPadding = new System.Windows.Forms.Padding(3);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnIShure
            // 
            this.btnIShure.AnimationDelay = 300;
            this.btnIShure.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            nkImage9.BorderColor = System.Drawing.Color.White;
            nkImage9.BorderThickness = 1;
            nkImage9.FillColor = System.Drawing.Color.Transparent;
            nkImage9.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nkImage9.LeftCapWidth = 3;
            nkImage9.Padding = new System.Windows.Forms.Padding(0);
            nkImage9.TopCapHeight = 4;
            this.btnIShure.FocusedImage = nkImage9;
            this.btnIShure.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnIShure.ForeColor = System.Drawing.Color.White;
            this.btnIShure.ForeColorFocused = System.Drawing.Color.White;
            this.btnIShure.ForeColorMouseDown = System.Drawing.Color.White;
            this.btnIShure.ForeColorMouseOver = System.Drawing.Color.White;
            this.btnIShure.HoldDownColor = System.Drawing.Color.Gray;
            this.btnIShure.HoverColor = System.Drawing.Color.Silver;
            this.btnIShure.Image = null;
            this.btnIShure.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btnIShure.Location = new System.Drawing.Point(23, 115);
            nkImage10.BorderColor = System.Drawing.Color.Gray;
            nkImage10.BorderThickness = 1;
            nkImage10.FillColor = System.Drawing.Color.Transparent;
            nkImage10.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nkImage10.LeftCapWidth = 3;
            nkImage10.Padding = new System.Windows.Forms.Padding(0);
            nkImage10.TopCapHeight = 4;
            this.btnIShure.MouseDownImage = nkImage10;
            nkImage11.BorderColor = System.Drawing.Color.Silver;
            nkImage11.BorderThickness = 1;
            nkImage11.FillColor = System.Drawing.Color.Transparent;
            nkImage11.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nkImage11.LeftCapWidth = 3;
            nkImage11.Padding = new System.Windows.Forms.Padding(0);
            nkImage11.TopCapHeight = 4;
            this.btnIShure.MouseOverImage = nkImage11;
            this.btnIShure.Name = "btnIShure";
            this.btnIShure.NonHoverColor = System.Drawing.Color.White;
            nkImage12.BorderColor = System.Drawing.Color.White;
            nkImage12.BorderThickness = 1;
            nkImage12.FillColor = System.Drawing.Color.Transparent;
            nkImage12.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nkImage12.LeftCapWidth = 3;
            nkImage12.Padding = new System.Windows.Forms.Padding(0);
            nkImage12.TopCapHeight = 4;
            this.btnIShure.NormalImage = nkImage12;
            this.btnIShure.ShadowColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnIShure.ShadowColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnIShure.ShadowColorMouseOver = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnIShure.ShadowColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnIShure.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btnIShure.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btnIShure.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btnIShure.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btnIShure.Size = new System.Drawing.Size(524, 30);
            this.btnIShure.TabIndex = 14;
            this.btnIShure.Text = "Ja, ich bin sicher dass die Leistungswerte meines PC ausreichen!";
            this.btnIShure.TextPadding = new System.Windows.Forms.Padding(3);
            this.btnIShure.Visible = false;
            this.btnIShure.Click += new System.EventHandler(this.btnIShure_Click);
            // 
            // lbISureText
            // 
            this.lbISureText.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lbISureText.ForeColor = System.Drawing.Color.DarkRed;
            this.lbISureText.Location = new System.Drawing.Point(0, 0);
            this.lbISureText.Name = "lbISureText";
            this.lbISureText.Size = new System.Drawing.Size(547, 13);
            this.lbISureText.TabIndex = 15;
            this.lbISureText.Text = resources.GetString("lbISureText.Text");
            // 
            // panelIShure
            // 
            this.panelIShure.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.panelIShure.Controls.Add(this.lbISureText);
            this.panelIShure.Location = new System.Drawing.Point(12, 99);
            this.panelIShure.Name = "panelIShure";
            this.panelIShure.Size = new System.Drawing.Size(550, 10);
            this.panelIShure.TabIndex = 16;
            this.panelIShure.Visible = false;
            // 
            // SystemParameters
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(111)))), ((int)(((byte)(201)))));
            this.ClientSize = new System.Drawing.Size(575, 195);
            this.Controls.Add(this.panelIShure);
            this.Controls.Add(this.btnIShure);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.pb_Icon);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemParameters";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SystemParameters_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SystemParameters_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SystemParameters_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Icon)).EndInit();
            this.panelIShure.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pb_Icon;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label label13;
        private AnimatingButton btn_Exit;
        private AnimatingButton btnClose;
        private AnimatingButton btnIShure;
        private System.Windows.Forms.Label lbISureText;
        private System.Windows.Forms.Panel panelIShure;

        #endregion
    }
}
