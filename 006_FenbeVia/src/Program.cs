using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Configuration;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Dialogs.WinForm;
using FenbeVia.Types;
using Microsoft.Win32;

namespace FenbeVia
{
    /// <summary>
    /// Start of the setup: reads the switches, shows <see cref="InitForm"/> (which reads install.py
    /// beside the exe and opens the dialog for the mode) and holds what the dialogs share.
    /// Switches: /silent (silent install or update), /help (or /?: the template's command-line help),
    /// /terminalserver (terminal-server install); every switch also goes on to the template
    /// (<see cref="IWinFormsTemplate.GetCommandlineArguments"/>).
    /// </summary>
    internal static class Program
    {
        private static Guid _instanceId;
        private static string[] _arguments = new string[0];

        internal static DirectoryInfo InstallerDir { get; private set; }
        internal static InstallerMode InstallerMode { get; private set; }
        internal static IWinFormsTemplate ConfigurationTemplate { get; private set; }
        internal static SystemCheckResult CheckResult { get; private set; }

        /// <summary>Values of an existing installation found in the registry; null if there is none.</summary>
        internal static RegistryValues EssencialRegistryEntries { get; private set; }

        /// <summary>Processes started when the setup closes; a failed install clears the list.</summary>
        internal static List<ProcessElement> StartOnClose { get; private set; }

        internal static bool IsSilentInstall { get; private set; }
        internal static bool IsShowHelp { get; private set; }
        internal static bool IsTerminalServerInstall { get; private set; }

        [STAThread]
        internal static void Main(string[] args)
        {
            _arguments = args;
            IsSilentInstall = HasSwitch("/silent");
            IsShowHelp = HasSwitch("/help") || HasSwitch("/?");
            IsTerminalServerInstall = HasSwitch("/terminalserver");
            InstallerDir = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath));
            StartOnClose = new List<ProcessElement>();
            _instanceId = Guid.NewGuid();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new InitForm(_instanceId));

            StartOnClose.ForEach(x => Process.Start(x.Exe, x.Parameter ?? string.Empty));
        }

        private static bool HasSwitch(string name)
        {
            return _arguments.Any(x => x.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Sets the mode, then creates the template (its constructor reads the mode), checks the system
        /// against its requirements and reads an existing installation from the registry.
        /// </summary>
        internal static void SetConfigurationTemplate(Guid instanceId, string templateName, InstallerMode mode)
        {
            if (instanceId != _instanceId)
                throw new InvalidOperationException(templateName);
            InstallerMode = mode;
            ConfigurationTemplate = (IWinFormsTemplate)Activator.CreateInstance(GlobalParameters.Templates[templateName]);
            CheckResult = new SystemCheckResult(ConfigurationTemplate.ApplicationRequirements);
            EssencialRegistryEntries = ReadRegistryEntries(ConfigurationTemplate);
        }

        internal static CommandLineArgs GetSilentArguments(Guid instanceId)
        {
            if (instanceId != _instanceId)
                throw new InvalidOperationException();
            return ConfigurationTemplate.GetCommandlineArguments(_arguments);
        }

        private static RegistryValues ReadRegistryEntries(IWinFormsTemplate template)
        {
            var installPath = ReadValue(template.ApplicationInstallPath);
            if (string.IsNullOrWhiteSpace(installPath))
                return null;
            return new RegistryValues
            {
                InstallPathValue = installPath,
                PatchlevelValue = ReadValue(template.ApplicationVersion),
                DbPathValue = ReadValue(template.ApplicationDatabase)
            };
        }

        private static string ReadValue(RegistryKeyElements element)
        {
            return element == null ? null : Registry.GetValue(element.RegistryKey, element.RegistryValueCaption, element.RegistryDefaultReturnValue) as string;
        }
    }
}
