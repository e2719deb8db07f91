/*
 * Queries AntivirusProduct entries in two WMI security namespaces on the local machine. Each
 * product's MOF text is stored as its own file in an "antivirus" folder.
 */
using Quanedex.Diagnostics.Collected;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System;

namespace Quanedex.Diagnostics.Collector
{
    internal class WmiAntivirusCollector : WindowsCollector
    {
        public override string Description => "Informationen über installierte Antivirus-Software";
        public override int Order => 10;

        public override ICollected Collect(QuanedexPlatform platform)
        {
            var collected = new List<ICollected>();
            // AddRange enumerates each query at once, so the two namespaces' results are appended
            // in turn, and an exception from either query propagates out of Collect.
            collected.AddRange(GetSec("SecurityCenter"));
            collected.AddRange(GetSec("SecurityCenter2"));

            return new CollectedGroups("antivirus", collected);
        }

        private static IEnumerable<ICollected> GetSec(string wmiStr)
        {
            // Builds a path of the form \\MACHINE\root\SecurityCenter2 that names the local
            // machine explicitly.
            var searcher =
                new ManagementObjectSearcher("\\\\" + Environment.MachineName + $@"\root\{wmiStr}",
                                             "SELECT * FROM AntivirusProduct");
            var idx = 1;
            foreach (var product in
                        searcher.Get()
                                .OfType<ManagementObject>()
                                .Select(x => x.GetText(TextFormat.Mof)))
                        {
                            // Numbering starts at 1 per namespace, as in SecurityCenter2-1.txt.
                            // The prefix keeps the two namespaces' files apart.
                            yield return new CollectedPayload($"{wmiStr}-{idx++}.txt", product);
                        }
        }
    }
}
