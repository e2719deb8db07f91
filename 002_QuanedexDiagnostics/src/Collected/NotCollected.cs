/*
 * Null-object item that stands for data that could not be gathered, and exporting it writes
 * nothing. It has one shared Instance, also wrapped as a one-item sequence for SelectMany.
 */
using System.Collections.Generic;

namespace Quanedex.Diagnostics.Collected
{
    internal sealed class NotCollected : ICollected
    {
        private NotCollected()
        {
        }

        public void ExportToDirectory(string directoryPath)
        {
            // do nothing here
        }

        public static readonly NotCollected Instance = new NotCollected();

        public static readonly IEnumerable<NotCollected> Instances = new[] { Instance };
    }
}
