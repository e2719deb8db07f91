/*
 * Shows a borderless prompt that asks whether to continue the installation or cancel it to make a
 * backup first, and returns the choice in DoNotCloseInstallerResult. The constructor builds the
 * controls, fills in the texts, scales the form and applies the mask colors. The mouse handlers
 * let the user drag the window by its background. The button handlers set the result before
 * closing.
 */
using FenbeVia.Common.Types;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenbeVia.Dialogs.WinForm
{
    public partial class BackupQuestionDialog : Form
    {
        /// <summary>
        /// True when "continue" is selected or X is pressed; false when the backup option is
        /// chosen.
        /// </summary>
        public bool DoNotCloseInstallerResult { get; private set; }
        private float scaleFactor = 1f;
        private bool leftMouseButtonDown;
        private Point dragStartPoint;

        public BackupQuestionDialog(float scaleF, string warningText, MaskObjects maskConf)
        {
            DoNotCloseInstallerResult = false;
            InitializeComponent();
            scaleFactor = scaleF;

            lbMessage.Text = string.Format("Wir empfehlen, vor der Installation eines Updates immer eine aktuelle Datensicherung durchzuführen!{0}Sofern Sie noch keine aktuelle Datensicherung erstellt haben, können Sie die Installation hier abbrechen. Erstellen Sie nun eine Datensicherung direkt über Ihr Programm und beginnen die Installation ihres Updates danach erneut.", Environment.NewLine);
            lbTitle.Text = warningText;
            // Runs after InitializeComponent so the designer layout is scaled, e.g. a factor of
            // 1.25 makes the 500-pixel width 625.
            this.Scale(new SizeF(scaleF, scaleF));

            this.BackColor = maskConf.MaskBackgroundColor;
            this.ForeColor = maskConf.MaskForeColor;
            foreach (Control f in this.Controls)
                Configuration.Utils.InternalUtils.SetControlTextColor(f, maskConf);
        }

        private void BackupQuestionDialog_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                leftMouseButtonDown = false;
            }
        }

        private void BackupQuestionDialog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                dragStartPoint = e.Location;
                leftMouseButtonDown = true;
            }
        }

        private void BackupQuestionDialog_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftMouseButtonDown)
            {
                // e.Location is relative to the form, so a 10-pixel move right shifts the form by
                // 10 and leaves the cursor at dragStartPoint again.
                int x = this.Location.X - (dragStartPoint.X - e.Location.X);
                int y = this.Location.Y - (dragStartPoint.Y - e.Location.Y);

                this.Location = new Point(x, y);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DoNotCloseInstallerResult = false;
            if (rbNoBackup.Checked)
            {
                DoNotCloseInstallerResult = true;
            }
            // Closing without a result keeps the false set here.
            this.Close();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // The X button counts as continuing, not as the backup choice.
            DoNotCloseInstallerResult = true;
            this.Close();
        }

        /// <summary>
        /// Only rbNoBackup is wired, but it fires when it is both checked and unchecked, so every
        /// radio change is covered.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNoBackup.Checked)
            {
                btnClose.Text = "Weiter";
            }
            else
            {
                btnClose.Text = "Abbruch";
            }
        }
    }
}
