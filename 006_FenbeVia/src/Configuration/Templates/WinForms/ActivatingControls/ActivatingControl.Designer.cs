using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenbeVia.Configuration.Templates.WinForms.ActivatingControls
{
    partial class ActivatingControl
    {
        private IContainer components;

        private Label lbCNo;
        private Label lbMail;
        private TextBox tbMail;
        private nKF.Controls.nKButton btnOnline;
        private Label lbLicInsertCidNotFound;
        private TextBox tbCNo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.lbMail = new Label();
            this.tbMail = new TextBox();
            this.btnOnline = new nKF.Controls.nKButton();
            this.lbLicInsertCidNotFound = new Label();
            this.tbCNo = new TextBox();
            this.lbCNo = new Label();
            this.SuspendLayout();
            // 
            // lbMail
            // 
            this.lbMail.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbMail.ForeColor = Color.White;
            this.lbMail.Location = new Point(13, 121);
            this.lbMail.Name = "lbMail";
            this.lbMail.Size = new Size(104, 20);
            this.lbMail.TabIndex = 44;
            this.lbMail.Text = "E-Mail:";
            this.lbMail.TextAlign = ContentAlignment.MiddleLeft;
            this.lbMail.Visible = false;
            // 
            // tbMail
            // 
            this.tbMail.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbMail.Enabled = false;
            this.tbMail.Location = new Point(118, 121);
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new Size(213, 20);
            this.tbMail.TabIndex = 51;
            this.tbMail.Visible = false;
            this.tbMail.WordWrap = false;
            // 
            // btnOnline
            // 
            this.btnOnline.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btnOnline.Enabled = false;
            focusedImage.BorderColor = Color.White;
            focusedImage.BorderThickness = 1;
            focusedImage.FillColor = Color.Transparent;
            focusedImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            focusedImage.LeftCapWidth = 3;
            focusedImage.Padding = new Padding(0);
            focusedImage.TopCapHeight = 4;
            this.btnOnline.FocusedImage = focusedImage;
            this.btnOnline.Font = new Font("Segoe UI", 12F);
            this.btnOnline.ForeColor = Color.White;
            this.btnOnline.ForeColorFocused = Color.White;
            this.btnOnline.ForeColorMouseDown = Color.Gray;
            this.btnOnline.ForeColorMouseOver = Color.Silver;
            this.btnOnline.Image = null;
            this.btnOnline.ImagePadding = new Padding(3);
            this.btnOnline.Location = new Point(16, 0);
            mouseDownImage.BorderColor = Color.Gray;
            mouseDownImage.BorderThickness = 1;
            mouseDownImage.FillColor = Color.Transparent;
            mouseDownImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            mouseDownImage.LeftCapWidth = 3;
            mouseDownImage.Padding = new Padding(0);
            mouseDownImage.TopCapHeight = 4;
            this.btnOnline.MouseDownImage = mouseDownImage;
            mouseOverImage.BorderColor = Color.Silver;
            mouseOverImage.BorderThickness = 1;
            mouseOverImage.FillColor = Color.Transparent;
            mouseOverImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            mouseOverImage.LeftCapWidth = 3;
            mouseOverImage.Padding = new Padding(0);
            mouseOverImage.TopCapHeight = 4;
            this.btnOnline.MouseOverImage = mouseOverImage;
            this.btnOnline.Name = "btnOnline";
            normalImage.BorderColor = Color.White;
            normalImage.BorderThickness = 1;
            normalImage.FillColor = Color.Transparent;
            normalImage.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            normalImage.LeftCapWidth = 3;
            normalImage.Padding = new Padding(0);
            normalImage.TopCapHeight = 4;
            this.btnOnline.NormalImage = normalImage;
            this.btnOnline.ShadowColorFocused = Color.FromArgb(40, 0, 0, 0);
            this.btnOnline.ShadowColorMouseDown = Color.FromArgb(40, 0, 0, 0);
            this.btnOnline.ShadowColorMouseOver = Color.FromArgb(40, 0, 0, 0);
            this.btnOnline.ShadowColorNormal = Color.FromArgb(40, 0, 0, 0);
            this.btnOnline.ShadowOffsetFocused = new Point(0, 1);
            this.btnOnline.ShadowOffsetMouseDown = new Point(0, 1);
            this.btnOnline.ShadowOffsetMouseOver = new Point(0, 1);
            this.btnOnline.ShadowOffsetNormal = new Point(0, 1);
            this.btnOnline.Size = new Size(315, 30);
            this.btnOnline.TabIndex = 50;
            this.btnOnline.TabStop = false;
            this.btnOnline.Text = "Jetzt Online-Freischaltung anfordern...";
            this.btnOnline.TextPadding = new Padding(3);
            this.btnOnline.Visible = false;
            this.btnOnline.MouseClick += new MouseEventHandler(this.btnOnline_Click);
            // 
            // lbLicInsertCidNotFound
            // 
            this.lbLicInsertCidNotFound.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lbLicInsertCidNotFound.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbLicInsertCidNotFound.ForeColor = Color.White;
            this.lbLicInsertCidNotFound.Location = new Point(13, 41);
            this.lbLicInsertCidNotFound.Name = "lbLicInsertCidNotFound";
            this.lbLicInsertCidNotFound.Size = new Size(318, 53);
            this.lbLicInsertCidNotFound.TabIndex = 51;
            this.lbLicInsertCidNotFound.Text = "Ihre Kundennummer wurde nicht gefunden, bitte geben Sie Kundennummer und E-Mail-Adresse ein und klicken Sie erneut auf \"Jetzt Online-Freischaltung anfordern...\"\r\n\r\n";
            this.lbLicInsertCidNotFound.TextAlign = ContentAlignment.MiddleLeft;
            this.lbLicInsertCidNotFound.Visible = false;
            // 
            // tbCNo
            // 
            this.tbCNo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbCNo.Enabled = false;
            this.tbCNo.Location = new Point(118, 95);
            this.tbCNo.Name = "tbCNo";
            this.tbCNo.Size = new Size(213, 20);
            this.tbCNo.TabIndex = 52;
            this.tbCNo.Visible = false;
            this.tbCNo.WordWrap = false;
            // 
            // lbCNo
            // 
            this.lbCNo.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCNo.ForeColor = Color.White;
            this.lbCNo.Location = new Point(13, 95);
            this.lbCNo.Name = "lbCNo";
            this.lbCNo.Size = new Size(102, 20);
            this.lbCNo.TabIndex = 53;
            this.lbCNo.Text = "Kundennummer:";
            this.lbCNo.TextAlign = ContentAlignment.MiddleLeft;
            this.lbCNo.Visible = false;
            // 
            // ActivatingControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lbMail);
            this.Controls.Add(this.lbCNo);
            this.Controls.Add(this.tbCNo);
            this.Controls.Add(this.lbLicInsertCidNotFound);
            this.Controls.Add(this.tbMail);
            this.Controls.Add(this.btnOnline);
            this.Name = "ActivatingControl";
            this.Size = new Size(345, 155);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
