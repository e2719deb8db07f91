/*
 * Template of the database manager product. It keeps the base template's registry layout and adds
 * its own colours and logo, one start-menu link, a database-alias step in place of the serial
 * step, and writing that alias after the install. Each override calls the base method first,
 * because the base creates the objects the override then changes. The full-install control map is
 * then replaced as a whole, while the patch map stays as the base built it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Controls;
using FenbeVia.Controls.ControlEventArgs;
using FenbeVia.Properties;
using Microsoft.Win32;

namespace FenbeVia.Configuration.Templates.WinForms
{
    /// <summary>
    /// Template of the QUANEDEX database manager ("DbManager" in install.py). Besides the data path it
    /// asks for the Firebird database alias and file, and writes the alias into the Firebird alias file
    /// (aliases.conf, "alias = path") in the install folder.
    /// </summary>
    internal class QuanedexDbMFormsTemplate : FormsTemplateBase
    {
        private const string CAliasFileName = "aliases.conf";

        public QuanedexDbMFormsTemplate()
        {
            // Runs after the base constructor has built all settings. AllowedMajorVersion keeps
            // the base value of -1.
            MinimalAllowedMajorVersion = 26;
        }

        protected override void SetMaskObjects()
        {
            base.SetMaskObjects();

            MaskObjects.Logo = Resources.LogoQuanedex;
            MaskObjects.DefaultDatabaseAliasName = "QUANEDEX";
            MaskObjects.DefaultDatabaseFileName = "QUANEDEX.FDB";
            // Copies the value DefaultDataPath already holds, the common application-data folder,
            // so the database defaults to the same root as the data. DefaultDatabaseFolder is the
            // relative folder under it.
            MaskObjects.DefaultDatabasePath = MaskObjects.DefaultDataPath;
            MaskObjects.DefaultDatabaseFolder = Path.Combine("QUANEDEX", ApplicationTitle, "Datenbank");
            MaskObjects.MaskForeColor = Color.White;
            MaskObjects.MaskForeColorFocused = Color.White;
            MaskObjects.MaskForeColorMouseDown = Color.Gray;
            MaskObjects.MaskForeColorMouseOver = Color.Silver;
            MaskObjects.MaskBackgroundColor = Color.FromArgb(255, 64, 64, 72);
            MaskObjects.ProgressBackgroundColor = Color.FromArgb(255, 110, 110, 120);
            MaskObjects.ProgressRunnerColor = Color.White;
            MaskObjects.FancyDotColor = Color.White;
            MaskObjects.LinkColor = Color.LawnGreen;
            MaskObjects.ActiveLinkColor = Color.Gainsboro;
            MaskObjects.VisitedLinkColor = Color.Gainsboro;
            MaskObjects.ProgressNumberColor = Color.Green;
        }

        protected override void SetControls()
        {
            base.SetControls();

            // Replacing the map drops the SerialControl the base lists, so a full install of this
            // product has no serial step. PatchInstallControls keeps ChangedControl and
            // LicenseControl from the base.
            FullInstallControls = new Dictionary<Type, Type>
            {
                { typeof(LicenseControl), typeof(LicenseConfirmEventArgs) },
                { typeof(DataPathControl), typeof(DataPathEventArgs) },
                { typeof(FirebirdAliasControl), typeof(FirebirdAliasEventArgs) },
                { typeof(SystemRequirementsControl), typeof(SystemRequirementEventArgs) }
            };
        }

        protected override void SetApplicationLinks()
        {
            base.SetApplicationLinks();

            // Add throws if the dictionary already holds a link with this name.
            Links.StartmenuLinks.Add("Quanedex DbManager.lnk", new LinkElement
            {
                RelativeStartPath = "DbManager.exe",
                SystemStartUpPathKey = GlobalParameters.ApplicationPackageKey
            });
        }

        /// <summary>
        /// Besides the base settings: the alias line in aliases.conf (an older line of the same alias is
        /// replaced) and alias and database file in the registry.
        /// </summary>
        public override List<SetupMessage> DoApplicationSettings(InstallParameter parameter)
        {
            var messages = base.DoApplicationSettings(parameter);
            // Both alias and file are required. If either is blank, only the base settings are
            // applied.
            if (string.IsNullOrWhiteSpace(parameter.DatabaseAlias) || string.IsNullOrWhiteSpace(parameter.DatabaseFilePath))
                return messages;

            // Creates only the folder that will hold the database file, not the file itself.
            Directory.CreateDirectory(Path.GetDirectoryName(parameter.DatabaseFilePath));
            var aliasFile = Path.Combine(parameter.InstallPath, CAliasFileName);
            var lines = File.Exists(aliasFile) ? File.ReadAllLines(aliasFile).ToList() : new List<string>();
            // Drops every line whose text before the first '=', trimmed, equals the alias
            // (ignoring case), so duplicates go as well. For example, with alias MAIN the line
            // "main = D:\old.fdb" is removed and "MAIN = <new path>" is appended. Lines for other
            // aliases stay where they were.
            lines.RemoveAll(x => x.Split('=')[0].Trim().Equals(parameter.DatabaseAlias, StringComparison.OrdinalIgnoreCase));
            lines.Add(string.Format("{0} = {1}", parameter.DatabaseAlias, parameter.DatabaseFilePath));
            // Rewrites the whole file, which needs the install folder to exist already.
            File.WriteAllLines(aliasFile, lines);
            Registry.SetValue(ApplicationDatabase.RegistryKey, "DatabaseAlias", parameter.DatabaseAlias);
            Registry.SetValue(ApplicationDatabase.RegistryKey, "DatabaseFile", parameter.DatabaseFilePath);
            messages.Add(new SetupMessage { MessageType = MessageTypes.Info, Message = string.Format("Datenbank-Alias {0} für {1} eingetragen", parameter.DatabaseAlias, parameter.DatabaseFilePath) });
            return messages;
        }

        /// <summary>
        /// The base constructor reads this, so changing it moves every registry key, default folder
        /// and the temporary folder name.
        /// </summary>
        public override string ApplicationTitle
        {
            get { return "QUANEDEX DbManager"; }
        }

        public override string ProgramMenuTitle
        {
            get { return "QUANEDEX Office"; }
        }
    }
}
