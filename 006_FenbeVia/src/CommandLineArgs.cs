using System.Collections.Generic;

namespace FenbeVia
{
    /// <summary>
    /// Switches of a silent install, as the template parsed them from the command line. Each switch may
    /// be given more than once; the dialogs take the first value.
    /// </summary>
    public class CommandLineArgs
    {
        public List<string> License { get; } = new List<string>();
        public List<string> InstallPath { get; } = new List<string>();
        public List<string> ConfigDataPath { get; } = new List<string>();
        public List<string> PowerShellScriptFile { get; } = new List<string>();
        public bool IsTerminalServer { get; set; }
    }
}
