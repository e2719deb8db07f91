namespace FenbeVia.Dialogs.WinForm
{
    partial class PatchInstallerDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            nKF.Picture.nKImage nKImage1 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage2 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage3 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage4 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage5 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage6 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage7 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage8 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage9 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage10 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage11 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage12 = new nKF.Picture.nKImage();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchInstallerDialog));
            nKF.Picture.nKImage nKImage13 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage14 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage15 = new nKF.Picture.nKImage();
            nKF.Picture.nKImage nKImage16 = new nKF.Picture.nKImage();
            this.tmp_Init = new System.Windows.Forms.Timer(this.components);
            this.btn_Next = new nKF.Controls.nKButton();
            this.panelPermanentHeader = new System.Windows.Forms.Panel();
            this.lb_SysCheck = new System.Windows.Forms.Label();
            this.btnMinimize = new FenbeVia.Controls.AnimatingButton();
            this.lbVersionText = new System.Windows.Forms.Label();
            this.btn_Exit = new FenbeVia.Controls.AnimatingButton();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panelProgressElements = new System.Windows.Forms.Panel();
            this.lbProgressText = new System.Windows.Forms.Label();
            this.lbProgressText2 = new System.Windows.Forms.Label();
            this.panel_Progressback2 = new System.Windows.Forms.Panel();
            this.panel_Progressbar2 = new System.Windows.Forms.Panel();
            this.panel_Progressback = new System.Windows.Forms.Panel();
            this.panel_Progressbar = new System.Windows.Forms.Panel();
            this.lbPercentU = new System.Windows.Forms.Label();
            this.lbPercentB = new System.Windows.Forms.Label();
            this.lbl_Progress = new System.Windows.Forms.Label();
            this.fpb_Progress = new FenbeVia.Controls.FancyProgressBar();
            this.panelFinished = new System.Windows.Forms.Panel();
            this.pb_Install_Completed = new System.Windows.Forms.PictureBox();
            this.lbRollback = new System.Windows.Forms.Label();
            this.btn_Finish_Installation = new nKF.Controls.nKButton();
            this.lbl_Install_Complete = new System.Windows.Forms.Label();
            this.panelElementContainer = new System.Windows.Forms.Panel();
            this.panelPermanentHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.panelProgressElements.SuspendLayout();
            this.panel_Progressback2.SuspendLayout();
            this.panel_Progressback.SuspendLayout();
            this.panel_Progressbar.SuspendLayout();
            this.panelFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Install_Completed)).BeginInit();
            this.SuspendLayout();
            // 
            // tmp_Init
            // 
            this.tmp_Init.Interval = 3000;
            this.tmp_Init.Tick += new System.EventHandler(this.tmp_Init_Tick);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            nKImage1.BorderColor = System.Drawing.Color.White;
            nKImage1.BorderThickness = 1;
            nKImage1.FillColor = System.Drawing.Color.Transparent;
            nKImage1.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nKImage1.LeftCapWidth = 3;
            nKImage1.Padding = new System.Windows.Forms.Padding(0);
            nKImage1.TopCapHeight = 4;
            this.btn_Next.FocusedImage = nKImage1;
            this.btn_Next.Font = new System.Drawing.Font("Segoe UI", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.btn_Next.ForeColor = System.Drawing.Color.White;
            this.btn_Next.ForeColorFocused = System.Drawing.Color.White;
            this.btn_Next.ForeColorMouseDown = System.Drawing.Color.Gray;
            this.btn_Next.ForeColorMouseOver = System.Drawing.Color.Silver;
            this.btn_Next.Image = null;
            this.btn_Next.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btn_Next.Location = new System.Drawing.Point(23, 411);
            nKImage2.BorderColor = System.Drawing.Color.Gray;
            nKImage2.BorderThickness = 1;
            nKImage2.FillColor = System.Drawing.Color.Transparent;
            nKImage2.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nKImage2.LeftCapWidth = 3;
            nKImage2.Padding = new System.Windows.Forms.Padding(0);
            nKImage2.TopCapHeight = 4;
            this.btn_Next.MouseDownImage = nKImage2;
            nKImage3.BorderColor = System.Drawing.Color.Silver;
            nKImage3.BorderThickness = 1;
            nKImage3.FillColor = System.Drawing.Color.Transparent;
            nKImage3.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nKImage3.LeftCapWidth = 3;
            nKImage3.Padding = new System.Windows.Forms.Padding(0);
            nKImage3.TopCapHeight = 4;
            this.btn_Next.MouseOverImage = nKImage3;
            this.btn_Next.Name = "btn_Next";
            nKImage4.BorderColor = System.Drawing.Color.White;
            nKImage4.BorderThickness = 1;
            nKImage4.FillColor = System.Drawing.Color.Transparent;
            nKImage4.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nKImage4.LeftCapWidth = 3;
            nKImage4.Padding = new System.Windows.Forms.Padding(0);
            nKImage4.TopCapHeight = 4;
            this.btn_Next.NormalImage = nKImage4;
            this.btn_Next.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Next.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Next.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Next.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Next.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btn_Next.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btn_Next.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btn_Next.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btn_Next.Size = new System.Drawing.Size(521, 42);
            this.btn_Next.TabIndex = 111;
            this.btn_Next.TabStop = false;
            this.btn_Next.Text = "Installation starten »";
            this.btn_Next.TextPadding = new System.Windows.Forms.Padding(3);
            this.btn_Next.Visible = false;
            this.btn_Next.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // panelPermanentHeader
            // 
            this.panelPermanentHeader.Controls.Add(this.lb_SysCheck);
            this.panelPermanentHeader.Controls.Add(this.btnMinimize);
            this.panelPermanentHeader.Controls.Add(this.lbVersionText);
            this.panelPermanentHeader.Controls.Add(this.btn_Exit);
            this.panelPermanentHeader.Controls.Add(this.pbLogo);
            this.panelPermanentHeader.Controls.Add(this.lbTitle);
            this.panelPermanentHeader.Location = new System.Drawing.Point(3, 2);
            this.panelPermanentHeader.Name = "panelPermanentHeader";
            this.panelPermanentHeader.Size = new System.Drawing.Size(560, 221);
            this.panelPermanentHeader.TabIndex = 36;
            // 
            // lb_SysCheck
            // 
            this.lb_SysCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_SysCheck.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_SysCheck.ForeColor = System.Drawing.Color.White;
            this.lb_SysCheck.Location = new System.Drawing.Point(3, 193);
            this.lb_SysCheck.Name = "lb_SysCheck";
            this.lb_SysCheck.Size = new System.Drawing.Size(550, 23);
            this.lb_SysCheck.TabIndex = 27;
            this.lb_SysCheck.Text = "Systemvoraussetzungen werden geprüft!";
            this.lb_SysCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_SysCheck.Visible = false;
            // 
            // btnMinimize
            // 
            this.btnMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimize.AnimationDelay = 200;
            nKImage5.BorderColor = System.Drawing.Color.Empty;
            nKImage5.FillColor = System.Drawing.Color.Empty;
            nKImage5.LeftCapWidth = 3;
            nKImage5.Padding = new System.Windows.Forms.Padding(0);
            nKImage5.TopCapHeight = 4;
            this.btnMinimize.FocusedImage = nKImage5;
            this.btnMinimize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMinimize.ForeColor = System.Drawing.Color.White;
            this.btnMinimize.ForeColorFocused = System.Drawing.Color.White;
            this.btnMinimize.ForeColorMouseDown = System.Drawing.Color.White;
            this.btnMinimize.ForeColorMouseOver = System.Drawing.Color.White;
            this.btnMinimize.HoldDownColor = System.Drawing.Color.Gray;
            this.btnMinimize.HoverColor = System.Drawing.Color.Silver;
            this.btnMinimize.Image = null;
            this.btnMinimize.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btnMinimize.Location = new System.Drawing.Point(477, 3);
            nKImage6.BorderColor = System.Drawing.Color.Empty;
            nKImage6.FillColor = System.Drawing.Color.Empty;
            nKImage6.LeftCapWidth = 3;
            nKImage6.Padding = new System.Windows.Forms.Padding(0);
            nKImage6.TopCapHeight = 4;
            this.btnMinimize.MouseDownImage = nKImage6;
            nKImage7.BorderColor = System.Drawing.Color.Empty;
            nKImage7.FillColor = System.Drawing.Color.Empty;
            nKImage7.LeftCapWidth = 3;
            nKImage7.Padding = new System.Windows.Forms.Padding(0);
            nKImage7.TopCapHeight = 4;
            this.btnMinimize.MouseOverImage = nKImage7;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.NonHoverColor = System.Drawing.Color.White;
            nKImage8.BorderColor = System.Drawing.Color.Empty;
            nKImage8.FillColor = System.Drawing.Color.Empty;
            nKImage8.LeftCapWidth = 3;
            nKImage8.Padding = new System.Windows.Forms.Padding(0);
            nKImage8.TopCapHeight = 4;
            this.btnMinimize.NormalImage = nKImage8;
            this.btnMinimize.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btnMinimize.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btnMinimize.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btnMinimize.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btnMinimize.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btnMinimize.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btnMinimize.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btnMinimize.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btnMinimize.Size = new System.Drawing.Size(34, 23);
            this.btnMinimize.TabIndex = 34;
            this.btnMinimize.Text = "_";
            this.btnMinimize.TextPadding = new System.Windows.Forms.Padding(3);
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // lbVersionText
            // 
            this.lbVersionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVersionText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersionText.ForeColor = System.Drawing.Color.White;
            this.lbVersionText.Location = new System.Drawing.Point(3, 122);
            this.lbVersionText.Name = "lbVersionText";
            this.lbVersionText.Size = new System.Drawing.Size(550, 23);
            this.lbVersionText.TabIndex = 33;
            this.lbVersionText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbVersionText.Visible = false;
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.AnimationDelay = 200;
            nKImage9.BorderColor = System.Drawing.Color.Empty;
            nKImage9.FillColor = System.Drawing.Color.Empty;
            nKImage9.LeftCapWidth = 3;
            nKImage9.Padding = new System.Windows.Forms.Padding(0);
            nKImage9.TopCapHeight = 4;
            this.btn_Exit.FocusedImage = nKImage9;
            this.btn_Exit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.ForeColor = System.Drawing.Color.White;
            this.btn_Exit.ForeColorFocused = System.Drawing.Color.White;
            this.btn_Exit.ForeColorMouseDown = System.Drawing.Color.White;
            this.btn_Exit.ForeColorMouseOver = System.Drawing.Color.White;
            this.btn_Exit.HoldDownColor = System.Drawing.Color.Gray;
            this.btn_Exit.HoverColor = System.Drawing.Color.Silver;
            this.btn_Exit.Image = null;
            this.btn_Exit.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btn_Exit.Location = new System.Drawing.Point(517, 3);
            nKImage10.BorderColor = System.Drawing.Color.Empty;
            nKImage10.FillColor = System.Drawing.Color.Empty;
            nKImage10.LeftCapWidth = 3;
            nKImage10.Padding = new System.Windows.Forms.Padding(0);
            nKImage10.TopCapHeight = 4;
            this.btn_Exit.MouseDownImage = nKImage10;
            nKImage11.BorderColor = System.Drawing.Color.Empty;
            nKImage11.FillColor = System.Drawing.Color.Empty;
            nKImage11.LeftCapWidth = 3;
            nKImage11.Padding = new System.Windows.Forms.Padding(0);
            nKImage11.TopCapHeight = 4;
            this.btn_Exit.MouseOverImage = nKImage11;
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.NonHoverColor = System.Drawing.Color.White;
            nKImage12.BorderColor = System.Drawing.Color.Empty;
            nKImage12.FillColor = System.Drawing.Color.Empty;
            nKImage12.LeftCapWidth = 3;
            nKImage12.Padding = new System.Windows.Forms.Padding(0);
            nKImage12.TopCapHeight = 4;
            this.btn_Exit.NormalImage = nKImage12;
            this.btn_Exit.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Exit.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Exit.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Exit.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Exit.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btn_Exit.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btn_Exit.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btn_Exit.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btn_Exit.Size = new System.Drawing.Size(34, 23);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "X";
            this.btn_Exit.TextPadding = new System.Windows.Forms.Padding(3);
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.Location = new System.Drawing.Point(86, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(376, 119);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.Font = new System.Drawing.Font("Arial Black", 26F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(1, 145);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(550, 46);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelProgressElements
            // 
            this.panelProgressElements.Controls.Add(this.lbProgressText);
            this.panelProgressElements.Controls.Add(this.lbProgressText2);
            this.panelProgressElements.Controls.Add(this.panel_Progressback2);
            this.panelProgressElements.Controls.Add(this.panel_Progressback);
            this.panelProgressElements.Controls.Add(this.lbl_Progress);
            this.panelProgressElements.Location = new System.Drawing.Point(3, 237);
            this.panelProgressElements.Name = "panelProgressElements";
            this.panelProgressElements.Size = new System.Drawing.Size(561, 148);
            this.panelProgressElements.TabIndex = 37;
            // 
            // lbProgressText
            // 
            this.lbProgressText.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProgressText.Location = new System.Drawing.Point(20, 34);
            this.lbProgressText.Name = "lbProgressText";
            this.lbProgressText.Size = new System.Drawing.Size(520, 16);
            this.lbProgressText.TabIndex = 18;
            this.lbProgressText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbProgressText.Visible = false;
            // 
            // lbProgressText2
            // 
            this.lbProgressText2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProgressText2.Location = new System.Drawing.Point(20, 83);
            this.lbProgressText2.Name = "lbProgressText2";
            this.lbProgressText2.Size = new System.Drawing.Size(520, 16);
            this.lbProgressText2.TabIndex = 20;
            this.lbProgressText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbProgressText2.Visible = false;
            // 
            // panel_Progressback2
            // 
            this.panel_Progressback2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(146)))), ((int)(((byte)(214)))));
            this.panel_Progressback2.Controls.Add(this.panel_Progressbar2);
            this.panel_Progressback2.Location = new System.Drawing.Point(20, 102);
            this.panel_Progressback2.Name = "panel_Progressback2";
            this.panel_Progressback2.Size = new System.Drawing.Size(525, 30);
            this.panel_Progressback2.TabIndex = 19;
            this.panel_Progressback2.Tag = "ProgressBack";
            this.panel_Progressback2.Visible = false;
            // 
            // panel_Progressbar2
            // 
            this.panel_Progressbar2.BackColor = System.Drawing.Color.White;
            this.panel_Progressbar2.ForeColor = System.Drawing.Color.White;
            this.panel_Progressbar2.Location = new System.Drawing.Point(0, 0);
            this.panel_Progressbar2.Name = "panel_Progressbar2";
            this.panel_Progressbar2.Size = new System.Drawing.Size(10, 30);
            this.panel_Progressbar2.TabIndex = 16;
            this.panel_Progressbar2.Tag = "ProgressFront";
            this.panel_Progressbar2.Visible = false;
            // 
            // panel_Progressback
            // 
            this.panel_Progressback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(146)))), ((int)(((byte)(214)))));
            this.panel_Progressback.Controls.Add(this.panel_Progressbar);
            this.panel_Progressback.Controls.Add(this.lbPercentB);
            this.panel_Progressback.Location = new System.Drawing.Point(20, 51);
            this.panel_Progressback.Name = "panel_Progressback";
            this.panel_Progressback.Size = new System.Drawing.Size(525, 30);
            this.panel_Progressback.TabIndex = 17;
            this.panel_Progressback.Tag = "ProgressBack";
            this.panel_Progressback.Visible = false;
            // 
            // panel_Progressbar
            // 
            this.panel_Progressbar.BackColor = System.Drawing.Color.White;
            this.panel_Progressbar.Controls.Add(this.lbPercentU);
            this.panel_Progressbar.ForeColor = System.Drawing.Color.White;
            this.panel_Progressbar.Location = new System.Drawing.Point(0, 0);
            this.panel_Progressbar.Name = "panel_Progressbar";
            this.panel_Progressbar.Size = new System.Drawing.Size(10, 30);
            this.panel_Progressbar.TabIndex = 16;
            this.panel_Progressbar.Tag = "ProgressFront";
            this.panel_Progressbar.Visible = false;
            // 
            // lbPercentU
            // 
            this.lbPercentU.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
            this.lbPercentU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbPercentU.Location = new System.Drawing.Point(212, 1);
            this.lbPercentU.Name = "lbPercentU";
            this.lbPercentU.Size = new System.Drawing.Size(100, 25);
            this.lbPercentU.TabIndex = 18;
            this.lbPercentU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPercentU.Visible = false;
            // 
            // lbPercentB
            // 
            this.lbPercentB.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
            this.lbPercentB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lbPercentB.Location = new System.Drawing.Point(212, 1);
            this.lbPercentB.Name = "lbPercentB";
            this.lbPercentB.Size = new System.Drawing.Size(100, 25);
            this.lbPercentB.TabIndex = 17;
            this.lbPercentB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Progress
            // 
            this.lbl_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Progress.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Progress.ForeColor = System.Drawing.Color.White;
            this.lbl_Progress.Location = new System.Drawing.Point(17, 1);
            this.lbl_Progress.Name = "lbl_Progress";
            this.lbl_Progress.Size = new System.Drawing.Size(523, 33);
            this.lbl_Progress.TabIndex = 15;
            this.lbl_Progress.Text = "Installation wird vorbereitet...";
            // 
            // fpb_Progress
            // 
            this.fpb_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpb_Progress.DotColor = System.Drawing.Color.White;
            this.fpb_Progress.Duration = ((long)(3000));
            this.fpb_Progress.Location = new System.Drawing.Point(-5, 459);
            this.fpb_Progress.Name = "fpb_Progress";
            this.fpb_Progress.Size = new System.Drawing.Size(570, 23);
            this.fpb_Progress.TabIndex = 6;
            this.fpb_Progress.TabStop = false;
            this.fpb_Progress.Text = "fancyProgressBar1";
            // 
            // panelFinished
            // 
            this.panelFinished.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFinished.Controls.Add(this.pb_Install_Completed);
            this.panelFinished.Controls.Add(this.lbRollback);
            this.panelFinished.Controls.Add(this.btn_Finish_Installation);
            this.panelFinished.Controls.Add(this.lbl_Install_Complete);
            this.panelFinished.Location = new System.Drawing.Point(7, 248);
            this.panelFinished.Name = "panelFinished";
            this.panelFinished.Size = new System.Drawing.Size(556, 166);
            this.panelFinished.TabIndex = 38;
            this.panelFinished.Visible = false;
            // 
            // pb_Install_Completed
            // 
            this.pb_Install_Completed.Image = ((System.Drawing.Image)(resources.GetObject("pb_Install_Completed.Image")));
            this.pb_Install_Completed.Location = new System.Drawing.Point(220, 31);
            this.pb_Install_Completed.Name = "pb_Install_Completed";
            this.pb_Install_Completed.Size = new System.Drawing.Size(115, 80);
            this.pb_Install_Completed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Install_Completed.TabIndex = 19;
            this.pb_Install_Completed.TabStop = false;
            this.pb_Install_Completed.Visible = false;
            // 
            // lbRollback
            // 
            this.lbRollback.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRollback.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRollback.ForeColor = System.Drawing.Color.White;
            this.lbRollback.Location = new System.Drawing.Point(10, 35);
            this.lbRollback.Name = "lbRollback";
            this.lbRollback.Size = new System.Drawing.Size(527, 21);
            this.lbRollback.TabIndex = 30;
            this.lbRollback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRollback.Visible = false;
            // 
            // btn_Finish_Installation
            // 
            nKImage13.BorderColor = System.Drawing.Color.White;
            nKImage13.BorderThickness = 1;
            nKImage13.FillColor = System.Drawing.Color.Transparent;
            nKImage13.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nKImage13.LeftCapWidth = 3;
            nKImage13.Padding = new System.Windows.Forms.Padding(0);
            nKImage13.TopCapHeight = 4;
            this.btn_Finish_Installation.FocusedImage = nKImage13;
            this.btn_Finish_Installation.Font = new System.Drawing.Font("Segoe UI", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.btn_Finish_Installation.ForeColor = System.Drawing.Color.White;
            this.btn_Finish_Installation.ForeColorFocused = System.Drawing.Color.White;
            this.btn_Finish_Installation.ForeColorMouseDown = System.Drawing.Color.Gray;
            this.btn_Finish_Installation.ForeColorMouseOver = System.Drawing.Color.Silver;
            this.btn_Finish_Installation.Image = null;
            this.btn_Finish_Installation.ImagePadding = new System.Windows.Forms.Padding(3);
            this.btn_Finish_Installation.Location = new System.Drawing.Point(19, 114);
            nKImage14.BorderColor = System.Drawing.Color.Gray;
            nKImage14.BorderThickness = 1;
            nKImage14.FillColor = System.Drawing.Color.Transparent;
            nKImage14.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nKImage14.LeftCapWidth = 3;
            nKImage14.Padding = new System.Windows.Forms.Padding(0);
            nKImage14.TopCapHeight = 4;
            this.btn_Finish_Installation.MouseDownImage = nKImage14;
            nKImage15.BorderColor = System.Drawing.Color.Silver;
            nKImage15.BorderThickness = 1;
            nKImage15.FillColor = System.Drawing.Color.Transparent;
            nKImage15.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nKImage15.LeftCapWidth = 3;
            nKImage15.Padding = new System.Windows.Forms.Padding(0);
            nKImage15.TopCapHeight = 4;
            this.btn_Finish_Installation.MouseOverImage = nKImage15;
            this.btn_Finish_Installation.Name = "btn_Finish_Installation";
            nKImage16.BorderColor = System.Drawing.Color.White;
            nKImage16.BorderThickness = 1;
            nKImage16.FillColor = System.Drawing.Color.Transparent;
            nKImage16.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
            nKImage16.LeftCapWidth = 3;
            nKImage16.Padding = new System.Windows.Forms.Padding(0);
            nKImage16.TopCapHeight = 4;
            this.btn_Finish_Installation.NormalImage = nKImage16;
            this.btn_Finish_Installation.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Finish_Installation.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Finish_Installation.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Finish_Installation.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.btn_Finish_Installation.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
            this.btn_Finish_Installation.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
            this.btn_Finish_Installation.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
            this.btn_Finish_Installation.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
            this.btn_Finish_Installation.Size = new System.Drawing.Size(507, 41);
            this.btn_Finish_Installation.TabIndex = 29;
            this.btn_Finish_Installation.TabStop = false;
            this.btn_Finish_Installation.Text = "Fertig";
            this.btn_Finish_Installation.TextPadding = new System.Windows.Forms.Padding(3);
            this.btn_Finish_Installation.Visible = false;
            this.btn_Finish_Installation.Click += new System.EventHandler(this.btn_Finish_Installation_Click);
            // 
            // lbl_Install_Complete
            // 
            this.lbl_Install_Complete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Install_Complete.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Install_Complete.ForeColor = System.Drawing.Color.White;
            this.lbl_Install_Complete.Location = new System.Drawing.Point(12, 8);
            this.lbl_Install_Complete.Name = "lbl_Install_Complete";
            this.lbl_Install_Complete.Size = new System.Drawing.Size(530, 27);
            this.lbl_Install_Complete.TabIndex = 18;
            this.lbl_Install_Complete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Install_Complete.Visible = false;
            // 
            // panelElementContainer
            // 
            this.panelElementContainer.Location = new System.Drawing.Point(3, 221);
            this.panelElementContainer.Name = "panelElementContainer";
            this.panelElementContainer.Size = new System.Drawing.Size(560, 10);
            this.panelElementContainer.TabIndex = 39;
            this.panelElementContainer.Visible = false;
            // 
            // PatchInstallerDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(111)))), ((int)(((byte)(201)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(560, 495);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.fpb_Progress);
            this.Controls.Add(this.panelProgressElements);
            this.Controls.Add(this.panelElementContainer);
            this.Controls.Add(this.panelPermanentHeader);
            this.Controls.Add(this.panelFinished);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::FenbeVia.Properties.Resources.Quanedex;
            this.Name = "PatchInstallerDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fenbeVia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallerDialog_FormClosing);
            this.Load += new System.EventHandler(this.StartDialog_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PatchInstallerDialog_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PatchInstallerDialog_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PatchInstallerDialog_MouseUp);
            this.panelPermanentHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.panelProgressElements.ResumeLayout(false);
            this.panel_Progressback2.ResumeLayout(false);
            this.panel_Progressback.ResumeLayout(false);
            this.panel_Progressbar.ResumeLayout(false);
            this.panelFinished.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Install_Completed)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmp_Init;
        private System.Windows.Forms.Panel panelPermanentHeader;
        private System.Windows.Forms.Label lb_SysCheck;
        private FenbeVia.Controls.AnimatingButton btnMinimize;
        private System.Windows.Forms.Label lbVersionText;
        private FenbeVia.Controls.AnimatingButton btn_Exit;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Panel panelProgressElements;
        private System.Windows.Forms.Label lbProgressText;
        private System.Windows.Forms.Panel panel_Progressback;
        private System.Windows.Forms.Panel panel_Progressbar;
        private System.Windows.Forms.Label lbPercentU;
        private System.Windows.Forms.Label lbPercentB;
        private FenbeVia.Controls.FancyProgressBar fpb_Progress;
        private System.Windows.Forms.Label lbl_Progress;
        private System.Windows.Forms.Panel panelFinished;
        private nKF.Controls.nKButton btn_Finish_Installation;
        private System.Windows.Forms.PictureBox pb_Install_Completed;
        private System.Windows.Forms.Label lbl_Install_Complete;
        private nKF.Controls.nKButton btn_Next;
        private System.Windows.Forms.Label lbRollback;
        private System.Windows.Forms.Label lbProgressText2;
        private System.Windows.Forms.Panel panel_Progressback2;
        private System.Windows.Forms.Panel panel_Progressbar2;
        private System.Windows.Forms.Panel panelElementContainer;
    }
}
