/*
 * Reads every instance of a fixed list of WMI classes and turns each instance's properties into a
 * key/value text file, all grouped under a "classes" folder. A class that fails to read is
 * replaced by NotCollected, which exports nothing, so the other classes are still written.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management;
using Quanedex.Diagnostics.Collected;

namespace Quanedex.Diagnostics.Collector
{
    internal class WindowsExtendedSystemInformationCollector : WindowsCollector
    {
        public override string Description => "Erweiterte Hardware-Informationen (Windows)";
        public override int Order => 1;

        public override ICollected Collect(QuanedexPlatform platform)
        {
            var all =
                new[]
                    {
                        "Win32_ComputerSystem", 
                        "Win32_OperatingSystem", 
                        "Win32_Processor", 
                        "Win32_VideoController", 
                        "Win32_LogicalDisk", 
                        "Win32_PageFileUsage", 
                        "Win32_PhysicalMemory",
                        "Win32_Proxy"
                    }
                    .SelectMany(c =>
                    {
                        try
                        {
                            // ToList runs the iterator inside this try, so a ManagementException
                            // raised while enumerating is caught here. A lazy sequence would
                            // instead be enumerated later by CollectedGroups, outside the catch.
                            return CollectClass(c).ToList().AsEnumerable();
                        }
                        catch (ManagementException)
                        {
                            return NotCollected.Instances;
                        }
                    });
            return new CollectedGroups("classes", all);
        }

        private static IEnumerable<ICollected> CollectClass(string @class)
        {
            var readClass = new ManagementClass(@class);

            ManagementObjectCollection instances = null;
            // If GetInstances throws, instances stays null and the class yields a single
            // NotCollected.
            try
            {
                instances = readClass.GetInstances();
            }
            catch (ManagementException)
            {
                // ignore errors
            }
            if (instances == null)
            {
                yield return NotCollected.Instance;
                yield break;
            }

            // Property names come from the class definition and are looked up on each instance. A
            // null value stays null through the ?. chain and prints as empty.
            var props = readClass.Properties;
            var ctr = 0;
            foreach (var instance in instances)
            {
                var list = new List<KeyValuePair<string, string>>();

                foreach (var prop in props)
                {
                    list.Add(new KeyValuePair<string, string>(prop.Name, instance.Properties[prop.Name]?.Value?.ToString()));
                }

                // Instances are numbered per class from 0, so two processors give
                // Win32_Processor-0.txt and Win32_Processor-1.txt.
                yield return new CollectedKeyValues($"{@class}-{ctr++}", list);
            }
        }
    }
}
