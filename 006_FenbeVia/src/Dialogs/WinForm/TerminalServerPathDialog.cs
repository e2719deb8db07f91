/*
 * Asks for a folder path, which the user types into a text box or picks through a
 * FolderBrowserDialog. The caller reads it from SelectedPath after the dialog closes. The
 * constructor applies the MaskObjects colors after InitializeComponent, so they replace the
 * designer colors. The OK button sets DialogResult and closes the form; the path is not checked
 * first.
 */
using FenbeVia.Common.Types;
using FenbeVia.Configuration.Utils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenbeVia.Dialogs.WinForm
{
    public class TerminalServerPathDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reads the text box at the moment of the call, so the result may be empty or a path that
        /// was typed by hand.
        /// </summary>
        public string SelectedPath { get { return tb_Path.Text; } }
        public TerminalServerPathDialog(MaskObjects maskConf)
        {
            this.InitializeComponent();

            this.BackColor = maskConf.MaskBackgroundColor;
            this.ForeColor = maskConf.MaskForeColor;

            // Only the form's direct children are visited, which here are all five controls.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.SetControlTextColor(maskConf);
            }
        }

        private nKF.Controls.nKButton btn_Path;

        private System.Windows.Forms.TextBox tb_Path;

        private System.Windows.Forms.Label lbl_Path;

        private System.Windows.Forms.Label label1;

        private nKF.Controls.nKButton btnOk;

        private void btn_Path_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // If the browser is cancelled, the text already in the box stays unchanged.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                tb_Path.Text = fbd.SelectedPath;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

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
            nKF.Picture.nKImage pathFocusedImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage pathMouseDownImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage pathMouseOverImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage pathNormalImage = new nKF.Picture.nKImage();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalServerPathDialog));
            nKF.Picture.nKImage okFocusedImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage okMouseDownImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage okMouseOverImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage okNormalImage = new nKF.Picture.nKImage();
            this.btn_Path = new nKF.Controls.nKButton();
            this.tb_Path = new System.Windows.Forms.TextBox();
            this.lbl_Path = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new nKF.Controls.nKButton();
            this.SuspendLayout();
            // 
            // btn_Path
            // 
            pathFocusedImage.BorderColor = System.Drawing.Color.White;
            pathFocusedImage.BorderThickness = 1;
            pathFocusedImage.FillColor = System.Drawing.Color.Transparent;
            pathFocusedImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            pathFocusedImage.LeftCapWidth = 3;
            pathFocusedImage.Padding = new System.Windows.Forms.Padding(0);
            pathFocusedImage.TopCapHeight = 4;
            this.btn_Path.FocusedImage = pathFocusedImage;
            this.btn_Path.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn_Path.ForeColor = System.Drawing.Color.White;
            this.btn_Path.ForeColorFocused = System.Drawing.Color.White;
            this.btn_Path.ForeColorMouseDown = System.Drawing.Color.Gray;
            this.btn_Path.ForeColorMouseOver = System.Drawing.Color.Silver;
            this.btn_Path.Image = null;
            this.btn_Path.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btn_Path.Location = new System.Drawing.Point(482, 208);
            pathMouseDownImage.BorderColor = System.Drawing.Color.Gray;
            pathMouseDownImage.BorderThickness = 1;
            pathMouseDownImage.FillColor = System.Drawing.Color.Transparent;
            pathMouseDownImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            pathMouseDownImage.LeftCapWidth = 3;
            pathMouseDownImage.Padding = new System.Windows.Forms.Padding(0);
            pathMouseDownImage.TopCapHeight = 4;
            this.btn_Path.MouseDownImage = pathMouseDownImage;
            pathMouseOverImage.BorderColor = System.Drawing.Color.Silver;
            pathMouseOverImage.BorderThickness = 1;
            pathMouseOverImage.FillColor = System.Drawing.Color.Transparent;
            pathMouseOverImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            pathMouseOverImage.LeftCapWidth = 3;
            pathMouseOverImage.Padding = new System.Windows.Forms.Padding(0);
            pathMouseOverImage.TopCapHeight = 4;
            this.btn_Path.MouseOverImage = pathMouseOverImage;
            this.btn_Path.Name = "btn_Path";
            pathNormalImage.BorderColor = System.Drawing.Color.White;
            pathNormalImage.BorderThickness = 1;
            pathNormalImage.FillColor = System.Drawing.Color.Transparent;
            pathNormalImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            pathNormalImage.LeftCapWidth = 3;
            pathNormalImage.Padding = new System.Windows.Forms.Padding(0);
            pathNormalImage.TopCapHeight = 4;
            this.btn_Path.NormalImage = pathNormalImage;
            this.btn_Path.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Path.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Path.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Path.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Path.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btn_Path.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btn_Path.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btn_Path.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btn_Path.Size = new System.Drawing.Size(29, 20);
            this.btn_Path.TabIndex = 13;
            this.btn_Path.Text = "...";
            this.btn_Path.TextPadding = new System.Windows.Forms.Padding(3);
            this.btn_Path.Click += new System.EventHandler(this.btn_Path_Click);
            // 
            // tb_Path
            // 
            this.tb_Path.Location = new System.Drawing.Point(16, 208);
            this.tb_Path.Name = "tb_Path";
            this.tb_Path.Size = new System.Drawing.Size(460, 20);
            this.tb_Path.TabIndex = 12;
            // 
            // lbl_Path
            // 
            this.lbl_Path.AutoSize = true;
            this.lbl_Path.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Path.ForeColor = System.Drawing.Color.White;
            this.lbl_Path.Location = new System.Drawing.Point(12, 184);
            this.lbl_Path.Name = "lbl_Path";
            this.lbl_Path.Size = new System.Drawing.Size(213, 21);
            this.lbl_Path.TabIndex = 11;
            this.lbl_Path.Text = "Pfad für Konfigurationsdaten:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(503, 147);
            this.label1.TabIndex = 14;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // btnOk
            // 
            okFocusedImage.BorderColor = System.Drawing.Color.White;
            okFocusedImage.BorderThickness = 1;
            okFocusedImage.FillColor = System.Drawing.Color.Transparent;
            okFocusedImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            okFocusedImage.LeftCapWidth = 3;
            okFocusedImage.Padding = new System.Windows.Forms.Padding(0);
            okFocusedImage.TopCapHeight = 4;
            this.btnOk.FocusedImage = okFocusedImage;
            this.btnOk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.ForeColorFocused = System.Drawing.Color.White;
            this.btnOk.ForeColorMouseDown = System.Drawing.Color.Gray;
            this.btnOk.ForeColorMouseOver = System.Drawing.Color.Silver;
            this.btnOk.Image = null;
            this.btnOk.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btnOk.Location = new System.Drawing.Point(377, 250);
            okMouseDownImage.BorderColor = System.Drawing.Color.Gray;
            okMouseDownImage.BorderThickness = 1;
            okMouseDownImage.FillColor = System.Drawing.Color.Transparent;
            okMouseDownImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            okMouseDownImage.LeftCapWidth = 3;
            okMouseDownImage.Padding = new System.Windows.Forms.Padding(0);
            okMouseDownImage.TopCapHeight = 4;
            this.btnOk.MouseDownImage = okMouseDownImage;
            okMouseOverImage.BorderColor = System.Drawing.Color.Silver;
            okMouseOverImage.BorderThickness = 1;
            okMouseOverImage.FillColor = System.Drawing.Color.Transparent;
            okMouseOverImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            okMouseOverImage.LeftCapWidth = 3;
            okMouseOverImage.Padding = new System.Windows.Forms.Padding(0);
            okMouseOverImage.TopCapHeight = 4;
            this.btnOk.MouseOverImage = okMouseOverImage;
            this.btnOk.Name = "btnOk";
            okNormalImage.BorderColor = System.Drawing.Color.White;
            okNormalImage.BorderThickness = 1;
            okNormalImage.FillColor = System.Drawing.Color.Transparent;
            okNormalImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            okNormalImage.LeftCapWidth = 3;
            okNormalImage.Padding = new System.Windows.Forms.Padding(0);
            okNormalImage.TopCapHeight = 4;
            this.btnOk.NormalImage = okNormalImage;
            this.btnOk.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btnOk.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btnOk.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btnOk.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btnOk.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btnOk.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btnOk.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btnOk.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btnOk.Size = new System.Drawing.Size(134, 27);
            this.btnOk.TabIndex = 30;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.TextPadding = new System.Windows.Forms.Padding(3);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // TerminalServerPathDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(111)))), ((int)(((byte)(201)))));
            this.ClientSize = new System.Drawing.Size(532, 289);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Path);
            this.Controls.Add(this.tb_Path);
            this.Controls.Add(this.lbl_Path);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TerminalServerPathDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminal Server Pfadabfrage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
