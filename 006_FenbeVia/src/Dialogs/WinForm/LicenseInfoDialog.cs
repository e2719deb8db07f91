/*
 * Borderless, modal info window built entirely in code. A label sums up the licence, a details
 * list shows one row per module, and a button closes the window. All controls are placed in
 * unscaled coordinates and scaled once at the end, and the colours come from the template's mask
 * settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenbeVia.Common.Types;
using FenbeVia.Configuration.Utils;

namespace FenbeVia.Dialogs.WinForm
{
    /// <summary>
    /// Shows the licence of the entered key: overall state (seats, network, time limit) and one row per
    /// module with its licence state. Opened by the info button of the serial control.
    /// </summary>
    public class LicenseInfoDialog : Form
    {
        private readonly Label lbTitle = new Label();
        private readonly ListView lvModules = new ListView();
        private readonly nKF.Controls.nKButton btnOk = new nKF.Controls.nKButton();

        /// <summary>
        /// info must not be null, because its fields are read directly. A null Modules list just
        /// leaves the list empty.
        /// </summary>
        public LicenseInfoDialog(float scaleF, LicensedModulesInfo info, MaskObjects maskConf)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Font = new Font("Segoe UI", 9.75F);
            ClientSize = new Size(480, 360);

            lbTitle.Location = new Point(12, 12);
            lbTitle.Size = new Size(456, 60);
            // The label has three lines: the edition, then seats and network capability, then the
            // time limit. The end date is shown only when IsTimeRestricted is set and a date is
            // present.
            lbTitle.Text = string.Format("Lizenz: {0}{1}Arbeitsplätze: {2}, netzwerkfähig: {3}{1}{4}",
                                         info.IsUserLicensed ? "Vollversion" : "Testversion", Environment.NewLine, info.UserLicenseCount,
                                         info.IsNetworkCapable ? "ja" : "nein",
                                         info.IsTimeRestricted && info.RestrictedTime.HasValue ? "Befristet bis " + info.RestrictedTime.Value.ToShortDateString() : "Unbefristet");

            lvModules.Location = new Point(12, 80);
            lvModules.Size = new Size(456, 230);
            lvModules.View = View.Details;
            lvModules.FullRowSelect = true;
            lvModules.Columns.Add("Modul", 240);
            lvModules.Columns.Add("Lizenziert", 90);
            lvModules.Columns.Add("Befristet bis", 110);
            if (info.Modules != null)
            {
                foreach (var module in info.Modules)
                {
                    // One cell per column header. An empty third cell means the module has no time
                    // limit.
                    lvModules.Items.Add(new ListViewItem(new[]
                    {
                        module.ModuleName,
                        module.IsLicensed ? "ja" : "nein",
                        module.IsTimeRestricted && module.RestrictedTime.HasValue ? module.RestrictedTime.Value.ToShortDateString() : string.Empty
                    }));
                }
            }

            btnOk.Location = new Point(12, 322);
            btnOk.Size = new Size(456, 27);
            btnOk.Text = "Schließen";
            btnOk.NormalImage = new nKF.Picture.nKImage { BorderColor = Color.White, BorderThickness = 1 };
            // The window has no border or title bar, so it has no caption buttons, and this button
            // is what closes it.
            btnOk.Click += (s, e) => Close();

            Controls.AddRange(new Control[] { lbTitle, lvModules, btnOk });
            BackColor = maskConf.MaskBackgroundColor;
            ForeColor = maskConf.MaskForeColor;
            // Runs after AddRange, so every control just added gets the mask's text colour.
            foreach (Control ctrl in Controls)
                ctrl.SetControlTextColor(maskConf);
            // Comes last, so every size and location set above is scaled exactly once. With scaleF
            // 1.5, the button at (12, 322) moves to (18, 483).
            Scale(new SizeF(scaleF, scaleF));
        }
    }
}
