/*
 * Writes one string payload to a file named by Name, adding no extension and replacing no
 * characters.
 */
using System.IO;

namespace Quanedex.Diagnostics.Collected
{
    internal class CollectedPayload : ICollected
    {
        public CollectedPayload(string name, string payload)
        {
            Name = name;
            Payload = payload;
        }
        public string Name { get; }

        public string Payload { get; }

        public void ExportToDirectory(string directoryPath)
        {
            // WriteAllText overwrites an existing file of the same name.
            File.WriteAllText(Path.Combine(directoryPath, Name), Payload);
        }
    }
}
