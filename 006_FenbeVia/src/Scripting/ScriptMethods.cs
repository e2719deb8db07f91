using FenbeVia.Common.Types;
using NLog;

namespace FenbeVia.Scripting
{
    /// <summary>
    /// What the install script's hooks can reach as ScriptMethods: the installer's log and the install
    /// parameters of the running installation.
    /// </summary>
    public static class ScriptMethods
    {
        public static Logger Log { get; set; }
        public static InstallParameter Parameter { get; set; }
    }
}
