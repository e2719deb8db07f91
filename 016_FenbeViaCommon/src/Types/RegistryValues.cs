/*
 * Registry value texts for install path, database path and patch level. InstallParameter carries
 * one as RegistrationValues.
 */
namespace FenbeVia.Common.Types
{
    public class RegistryValues
    {
        public string InstallPathValue { get; set; }
        public string DbPathValue { get; set; }
        public string PatchlevelValue { get; set; }
    }
}
