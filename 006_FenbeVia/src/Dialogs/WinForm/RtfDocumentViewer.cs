/*
 * Loads an RTF file into a read-only RichTextBox on a borderless form centered on screen. The
 * single close button sets DialogResult to OK before closing, so a ShowDialog caller gets OK back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FenbeVia.Dialogs.WinForm
{
    public class RtfDocumentViewer : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public RtfDocumentViewer(string filepath)
        {
            InitializeComponent();

            // If the path does not exist, nothing is loaded and the viewer opens empty, with no
            // error.
            if (System.IO.File.Exists(filepath))
            {
                richTextBox1.LoadFile(filepath);
            }
        }

        private nKF.Controls.nKButton btnOk;

        private System.Windows.Forms.RichTextBox richTextBox1;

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
            nKF.Picture.nKImage focusedImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage mouseDownImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage mouseOverImage = new nKF.Picture.nKImage();
            nKF.Picture.nKImage normalImage = new nKF.Picture.nKImage();
            this.btnOk = new nKF.Controls.nKButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            focusedImage.BorderColor = System.Drawing.Color.White;
            focusedImage.BorderThickness = 1;
            focusedImage.FillColor = System.Drawing.Color.Transparent;
            focusedImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            focusedImage.LeftCapWidth = 3;
            focusedImage.Padding = new System.Windows.Forms.Padding(0);
            focusedImage.TopCapHeight = 4;
            this.btnOk.FocusedImage = focusedImage;
            this.btnOk.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.ForeColorFocused = System.Drawing.Color.White;
            this.btnOk.ForeColorMouseDown = System.Drawing.Color.Gray;
            this.btnOk.ForeColorMouseOver = System.Drawing.Color.Silver;
            this.btnOk.Image = null;
            this.btnOk.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btnOk.Location = new System.Drawing.Point(451, 729);
            mouseDownImage.BorderColor = System.Drawing.Color.Gray;
            mouseDownImage.BorderThickness = 1;
            mouseDownImage.FillColor = System.Drawing.Color.Transparent;
            mouseDownImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            mouseDownImage.LeftCapWidth = 3;
            mouseDownImage.Padding = new System.Windows.Forms.Padding(0);
            mouseDownImage.TopCapHeight = 4;
            this.btnOk.MouseDownImage = mouseDownImage;
            mouseOverImage.BorderColor = System.Drawing.Color.Silver;
            mouseOverImage.BorderThickness = 1;
            mouseOverImage.FillColor = System.Drawing.Color.Transparent;
            mouseOverImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            mouseOverImage.LeftCapWidth = 3;
            mouseOverImage.Padding = new System.Windows.Forms.Padding(0);
            mouseOverImage.TopCapHeight = 4;
            this.btnOk.MouseOverImage = mouseOverImage;
            this.btnOk.Name = "btnOk";
            normalImage.BorderColor = System.Drawing.Color.White;
            normalImage.BorderThickness = 1;
            normalImage.FillColor = System.Drawing.Color.Transparent;
            normalImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            normalImage.LeftCapWidth = 3;
            normalImage.Padding = new System.Windows.Forms.Padding(0);
            normalImage.TopCapHeight = 4;
            this.btnOk.NormalImage = normalImage;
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
            this.btnOk.Text = "Schließen";
            this.btnOk.TextPadding = new System.Windows.Forms.Padding(3);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(12, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(1000, 711);
            this.richTextBox1.TabIndex = 31;
            this.richTextBox1.Text = "";
            // 
            // RtfDocumentViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(111)))), ((int)(((byte)(201)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RtfDocumentViewer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Terminal Server Pfadabfrage";
            this.ResumeLayout(false);
        }
    }
}
