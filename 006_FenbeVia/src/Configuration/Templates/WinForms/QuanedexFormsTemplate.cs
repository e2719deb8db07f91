/*
 * Supplies product-specific settings for a WinForms installer template: a minimum major version,
 * the logo and colors of the installer's mask, a running process to shut down, and Start menu and
 * desktop shortcuts. Each override first calls its base implementation and then adds to or
 * overwrites what the base set, so base defaults stay unless replaced here.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Types;
using FenbeVia.Properties;

namespace FenbeVia.Configuration.Templates.WinForms
{
    internal class QuanedexFormsTemplate : FormsTemplateBase
    {
        public QuanedexFormsTemplate()
        {
            AllowedMajorVersion = -1;
            MinimalAllowedMajorVersion = 26;
        }

        protected override void SetMaskObjects()
        {
            // The base runs first so the assignments below overwrite its defaults instead of being
            // overwritten by them.
            base.SetMaskObjects();

            MaskObjects.Logo = Resources.LogoQuanedex;
            MaskObjects.MaskForeColor = Color.White;
            MaskObjects.MaskForeColorFocused = Color.White;
            MaskObjects.MaskForeColorMouseDown = Color.Gray;
            MaskObjects.MaskForeColorMouseOver = Color.Silver;
            // Both colors are fully opaque, and the progress background is a lighter shade of the
            // mask background.
            MaskObjects.MaskBackgroundColor = Color.FromArgb(255, 77, 111, 201);
            MaskObjects.ProgressBackgroundColor = Color.FromArgb(255, 120, 146, 214);
            MaskObjects.ProgressRunnerColor = Color.White;
            MaskObjects.FancyDotColor = Color.White;
            MaskObjects.LinkColor = Color.LawnGreen;
            MaskObjects.ActiveLinkColor = Color.Gainsboro;
            MaskObjects.VisitedLinkColor = Color.Gainsboro;
            MaskObjects.ProgressNumberColor = Color.Green;
        }

        protected override void SetRunningApplicationProcesses()
        {
            base.SetRunningApplicationProcesses();

            // The updater in the Start folder is shut down if it is running, and
            // StartAfterInstallation false means it is not restarted afterward.
            RunningApplicationProcesses.Add(new ApplicationProcess
            {
                ExecutableName = "Quanedex.Updater.Command.exe", 
                RelativeInstallFolderPath = "Start",
                ToDoIfRunning = ApplicationProcessStatus.ShutdownProcess,
                StartAfterInstallation = false
            });
        }

        protected override void SetApplicationLinks()
        {
            base.SetApplicationLinks();

            // All three shortcuts use the same package key, and only the configurator gets no
            // desktop shortcut.
            Links.StartmenuLinks.Add("Quanedex Konfigurator.lnk", new LinkElement
            {
                RelativeStartPath = @"Start\config.exe",
                SystemStartUpPathKey = GlobalParameters.ApplicationPackageKey
            });

            Links.StartmenuLinks.Add("Quanedex Office.lnk", new LinkElement
            {
                RelativeStartPath = @"Start\Start.exe",
                SystemStartUpPathKey = GlobalParameters.ApplicationPackageKey
            });
            Links.DesktopLinks.Add("Quanedex Office.lnk", new LinkElement
            {
                RelativeStartPath = @"Start\Start.exe",
                SystemStartUpPathKey = GlobalParameters.ApplicationPackageKey
            });
        }

        /// <summary>
        /// The window title and the program menu title return the same fixed text.
        /// </summary>
        public override string ApplicationTitle
        {
            get { return "QUANEDEX Office"; }
        }

        public override String ProgramMenuTitle
        {
            get { return "QUANEDEX Office"; }
        }
    }
}
