namespace FenbeVia.Controls
{
    partial class LicenseControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox chk_AGB;
        private System.Windows.Forms.LinkLabel lbl_AGB_Text;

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
            this.chk_AGB = new System.Windows.Forms.CheckBox();
            this.lbl_AGB_Text = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // chk_AGB
            // 
            this.chk_AGB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_AGB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AGB.Location = new System.Drawing.Point(23, 42);
            this.chk_AGB.Name = "chk_AGB";
            this.chk_AGB.Size = new System.Drawing.Size(500, 21);
            this.chk_AGB.TabIndex = 116;
            this.chk_AGB.Text = "Ja, ich akzeptiere die Lizenzbestimmungen/AGBs";
            this.chk_AGB.UseVisualStyleBackColor = true;
            this.chk_AGB.CheckedChanged += new System.EventHandler(this.chk_AGB_CheckedChanged);
            // 
            // lbl_AGB_Text
            // 
            this.lbl_AGB_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_AGB_Text.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AGB_Text.ForeColor = System.Drawing.Color.White;
            this.lbl_AGB_Text.LinkArea = new System.Windows.Forms.LinkArea(15, 31);
            this.lbl_AGB_Text.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbl_AGB_Text.Location = new System.Drawing.Point(23, 0);
            this.lbl_AGB_Text.Name = "lbl_AGB_Text";
            this.lbl_AGB_Text.Size = new System.Drawing.Size(500, 39);
            this.lbl_AGB_Text.TabIndex = 110;
            this.lbl_AGB_Text.TabStop = true;
            this.lbl_AGB_Text.Text = "Sie müssen den Lizenzbestimmungen und den AGBs zustimmen, bevor Sie {0} installieren können.";
            this.lbl_AGB_Text.UseCompatibleTextRendering = true;
            this.lbl_AGB_Text.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_AGB_Text_LinkClicked);
            // 
            // LicenseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_AGB);
            this.Controls.Add(this.lbl_AGB_Text);
            this.Name = "LicenseControl";
            this.Size = new System.Drawing.Size(544, 70);
            this.Load += new System.EventHandler(this.LicenseControl_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
