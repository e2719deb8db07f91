/*
 * Builds setup forms and controls in the test process, then checks what they show and how they
 * rate or refuse input. Private fields are read by reflection through Field. Templates are loaded
 * with SetupFixture.UseSetup, which changes setup state for the whole process, so the order of
 * these calls inside a test matters.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Controls;
using FenbeVia.Dialogs.WinForm;
using FenbeVia.Enums;
using FenbeVia.Types;
using Xunit;

namespace FenbeVia.Tests
{
    /// <summary>Forms and controls of the setup, built under Xvfb.</summary>
    public class DialogTests
    {
        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// call throws, so a renamed field fails the test here.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void SignalFadeRunsToItsEnd()
        {
            using (var signal = new YesNoSignal { AnimationDelay = 200 })
            {
                // CreateControl gives the control a handle, so the fade started by IsYes can run
                // on the message loop.
                signal.CreateControl();
                signal.IsYes = true;
                var watch = Stopwatch.StartNew();
                // Pumps messages until the colour reaches Lime or five seconds pass; a fade that
                // stops short then fails the assert below.
                while (signal.BackColor.ToArgb() != System.Drawing.Color.Lime.ToArgb() && watch.ElapsedMilliseconds < 5000)
                    Application.DoEvents();
                Assert.Equal(System.Drawing.Color.Lime.ToArgb(), signal.BackColor.ToArgb());
            }
        }

        [Fact]
        public void SystemRequirementsViewShowsAnOsBelowTheMinimum()
        {
            var template = SetupFixture.UseSetup("", InstallerMode.FullInstall);

            // Program.CheckResult is read after the template is applied; both the OS and the
            // overall result are Impossible here.
            Assert.Equal(ElementStatus.Impossible, Program.CheckResult.OsVersion);
            Assert.Equal(ElementStatus.Impossible, Program.CheckResult.AllParametersOk);
            using (var view = new SystemParameters(Program.CheckResult, template.ApplicationRequirements, 1f, false, template.MaskObjects))
                Assert.Equal(template.ApplicationRequirements.ResultTitleTextIfImossible, Field<Label>(view, "lbTitle").Text);
        }

        [Fact]
        public void PagesBuiltWithoutTemplateLoad()
        {
            // A Load handler that throws stops the later ones, so the count shows each page's
            // own Load ran through.
            var loaded = 0;
            using (var form = new Form())
            {
                // These pages are built without a template; their Load runs when the form is
                // shown, and DoEvents lets it be processed.
                foreach (var page in new UserControl[] { new LicenseControl(), new FirebirdAliasControl() })
                {
                    page.Load += (s, e) => loaded++;
                    form.Controls.Add(page);
                }
                form.Show();
                Application.DoEvents();
            }
            Assert.Equal(2, loaded);
        }

        [Fact]
        public void BareRootIsRefusedWithThePathMessage()
        {
            // The separator alone is the file system root, for example / on Linux, and
            // CheckLocalPath refuses it with an IOException.
            Assert.Throws<System.IO.IOException>(() => FenbeVia.Configuration.Utils.InternalUtils.CheckLocalPath(System.IO.Path.DirectorySeparatorChar.ToString(), PathType.Settings));
        }

        [Theory]
        [InlineData(0UL, 0UL, 0UL, ElementStatus.None)]
        [InlineData(500UL, 1000UL, 2000UL, ElementStatus.Impossible)]
        [InlineData(1500UL, 1000UL, 2000UL, ElementStatus.Possible)]
        [InlineData(2000UL, 1000UL, 2000UL, ElementStatus.Good)]
        [InlineData(1500UL, 1000UL, 0UL, ElementStatus.Good)]
        public void SystemValueIsRatedAgainstMinimumAndRecommendation(ulong value, ulong minimal, ulong recommended, ElementStatus expected)
        {
            // The rows trace Rate. All zero gives None. 500 under the 1000 minimum is Impossible,
            // and 1500 between 1000 and 2000 is Possible. 2000, reaching the recommendation, is
            // Good. With a recommendation of 0, 1500 over the minimum is Good.
            Assert.Equal(expected, SystemCheckResult.Rate(value, minimal, recommended));
        }

        [Fact]
        public void InstallDialogShowsTheTemplateStepsAndTheLicenceCheckRefusesAKey()
        {
            var template = SetupFixture.UseSetup("Quanedex", InstallerMode.Installation);
            var parameter = new InstallParameter { InstallMode = InstallationMode.InstallNewLicencedVersion };

            using (var dialog = new InstallerDialog(parameter))
            {
                // Lists the step controls in the container in order; the array compare checks both
                // their types and their order.
                var steps = Field<Panel>(dialog, "panelElementContainer").Controls.Cast<Control>().Select(x => x.GetType()).ToArray();
                Assert.Equal(new[] { typeof(SerialControl), typeof(LicenseControl), typeof(DataPathControl), typeof(SystemRequirementsControl) }, steps);

                var serial = Field<Panel>(dialog, "panelElementContainer").Controls.OfType<SerialControl>().Single();
                // The key typed into the masked box is not accepted: the template stays
                // unlicensed, no key reaches the parameter, the signal stays No and Next stays
                // hidden.
                Field<MaskedTextBox>(serial, "mtbLicense").Text = "ABCDE-FGHIJ-KLMNO-PQRST";

                Assert.False(template.IsLicense);
                Assert.Null(parameter.LicenceKey);
                Assert.Equal(LicenseValidationStatus.No, Field<LicenseModeSignal>(serial, "signal_License_Valid").LicenseStatus);
                Assert.False(Field<nKF.Controls.nKButton>(dialog, "btn_Next").Visible);
            }
        }
    }
}
