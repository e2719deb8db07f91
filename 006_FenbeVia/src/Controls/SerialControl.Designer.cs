namespace FenbeVia.Controls
{
    partial class SerialControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox chkTestVersion;
        private System.Windows.Forms.MaskedTextBox mtbLicense;
        private System.Windows.Forms.Label lbl_Licence;
        private nKF.Controls.nKButton btn_Licence_Info;
        private System.Windows.Forms.Label lbTestText;
        private LicenseModeSignal signal_License_Valid;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            nKF.Picture.nKImage focusedImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage mouseDownImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage mouseOverImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage normalImage = new nKF.Picture.nKImage();
            this.chkTestVersion = new System.Windows.Forms.CheckBox();
            this.mtbLicense = new System.Windows.Forms.MaskedTextBox();
            this.lbl_Licence = new System.Windows.Forms.Label();
            this.btn_Licence_Info = new nKF.Controls.nKButton();
            this.lbTestText = new System.Windows.Forms.Label();
            this.signal_License_Valid = new LicenseModeSignal();
            this.SuspendLayout();
            // 
            // chkTestVersion
            // 
            this.chkTestVersion.AutoSize = true;
            this.chkTestVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTestVersion.Location = new System.Drawing.Point(147, 0);
            this.chkTestVersion.Name = "chkTestVersion";
            this.chkTestVersion.Size = new System.Drawing.Size(266, 21);
            this.chkTestVersion.TabIndex = 113;
            this.chkTestVersion.Text = "Nein, eingeschränkte Version installieren ";
            this.chkTestVersion.UseVisualStyleBackColor = true;
            this.chkTestVersion.CheckedChanged += new System.EventHandler(this.chkTestVersion_CheckedChanged);
            // 
            // mtbLicense
            // 
            this.mtbLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mtbLicense.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.mtbLicense.Location = new System.Drawing.Point(23, 25);
            this.mtbLicense.Name = "mtbLicense";
            this.mtbLicense.Size = new System.Drawing.Size(421, 29);
            this.mtbLicense.TabIndex = 111;
            this.mtbLicense.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtbLicense.TextChanged += new System.EventHandler(this.tb_Licence_TextChanged);
            // 
            // lbl_Licence
            // 
            this.lbl_Licence.AutoSize = true;
            this.lbl_Licence.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Licence.ForeColor = System.Drawing.Color.White;
            this.lbl_Licence.Location = new System.Drawing.Point(23, 0);
            this.lbl_Licence.Name = "lbl_Licence";
            this.lbl_Licence.Size = new System.Drawing.Size(118, 21);
            this.lbl_Licence.TabIndex = 112;
            this.lbl_Licence.Text = "Lizenzschlüssel:";
            // 
            // btn_Licence_Info
            // 
            this.btn_Licence_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Licence_Info.Enabled = false;
            focusedImage.BorderColor = System.Drawing.Color.White;
            focusedImage.BorderThickness = 1;
            focusedImage.FillColor = System.Drawing.Color.Transparent;
            focusedImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            focusedImage.LeftCapWidth = 3;
            focusedImage.Padding = new System.Windows.Forms.Padding(0);
            focusedImage.TopCapHeight = 4;
            this.btn_Licence_Info.FocusedImage = focusedImage;
            this.btn_Licence_Info.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_Licence_Info.ForeColor = System.Drawing.Color.White;
            this.btn_Licence_Info.ForeColorFocused = System.Drawing.Color.White;
            this.btn_Licence_Info.ForeColorMouseDown = System.Drawing.Color.Gray;
            this.btn_Licence_Info.ForeColorMouseOver = System.Drawing.Color.Silver;
            this.btn_Licence_Info.Image = null;
            this.btn_Licence_Info.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btn_Licence_Info.Location = new System.Drawing.Point(490, 28);
            mouseDownImage.BorderColor = System.Drawing.Color.Gray;
            mouseDownImage.BorderThickness = 1;
            mouseDownImage.FillColor = System.Drawing.Color.Transparent;
            mouseDownImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            mouseDownImage.LeftCapWidth = 3;
            mouseDownImage.Padding = new System.Windows.Forms.Padding(0);
            mouseDownImage.TopCapHeight = 4;
            this.btn_Licence_Info.MouseDownImage = mouseDownImage;
            mouseOverImage.BorderColor = System.Drawing.Color.Silver;
            mouseOverImage.BorderThickness = 1;
            mouseOverImage.FillColor = System.Drawing.Color.Transparent;
            mouseOverImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            mouseOverImage.LeftCapWidth = 3;
            mouseOverImage.Padding = new System.Windows.Forms.Padding(0);
            mouseOverImage.TopCapHeight = 4;
            this.btn_Licence_Info.MouseOverImage = mouseOverImage;
            this.btn_Licence_Info.Name = "btn_Licence_Info";
            normalImage.BorderColor = System.Drawing.Color.White;
            normalImage.BorderThickness = 1;
            normalImage.FillColor = System.Drawing.Color.Transparent;
            normalImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            normalImage.LeftCapWidth = 3;
            normalImage.Padding = new System.Windows.Forms.Padding(0);
            normalImage.TopCapHeight = 4;
            this.btn_Licence_Info.NormalImage = normalImage;
            this.btn_Licence_Info.ShadowColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Licence_Info.ShadowColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Licence_Info.ShadowColorMouseOver = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Licence_Info.ShadowColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btn_Licence_Info.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btn_Licence_Info.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btn_Licence_Info.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btn_Licence_Info.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btn_Licence_Info.Size = new System.Drawing.Size(29, 22);
            this.btn_Licence_Info.TabIndex = 109;
            this.btn_Licence_Info.TabStop = false;
            this.btn_Licence_Info.Text = "Info";
            this.btn_Licence_Info.TextPadding = new System.Windows.Forms.Padding(3);
            this.btn_Licence_Info.Click += new System.EventHandler(this.btn_Licence_Info_Click);
            // 
            // lbTestText
            // 
            this.lbTestText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTestText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTestText.ForeColor = System.Drawing.Color.DarkRed;
            this.lbTestText.Location = new System.Drawing.Point(3, 57);
            this.lbTestText.Name = "lbTestText";
            this.lbTestText.Size = new System.Drawing.Size(538, 37);
            this.lbTestText.TabIndex = 114;
            this.lbTestText.Text = "Sie haben keinen Lizenzschlüssel eingegeben, die Anwendung ist in diesem Fall nur als Testversion bzw. eingeschränkte Version verfügbar!";
            this.lbTestText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTestText.Visible = false;
            // 
            // signal_License_Valid
            // 
            this.signal_License_Valid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.signal_License_Valid.AnimationDelay = 300;
            this.signal_License_Valid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.signal_License_Valid.LicenseStatus = FenbeVia.Enums.LicenseValidationStatus.No;
            this.signal_License_Valid.Location = new System.Drawing.Point(455, 25);
            this.signal_License_Valid.Name = "signal_License_Valid";
            this.signal_License_Valid.Size = new System.Drawing.Size(28, 28);
            this.signal_License_Valid.TabIndex = 115;
            this.signal_License_Valid.TabStop = false;
            // 
            // SerialControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.signal_License_Valid);
            this.Controls.Add(this.chkTestVersion);
            this.Controls.Add(this.mtbLicense);
            this.Controls.Add(this.lbl_Licence);
            this.Controls.Add(this.btn_Licence_Info);
            this.Controls.Add(this.lbTestText);
            this.Name = "SerialControl";
            this.Size = new System.Drawing.Size(544, 99);
            this.Load += new System.EventHandler(this.SerialControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
