// Stand-in for the Windows Script Host shortcut writer (COM IWshRuntimeLibrary, Windows only): a shortcut
// is saved as a small text file holding its target and icon.
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    public class WshShortcut
    {
        public WshShortcut(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }
        public string TargetPath { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            File.WriteAllLines(FullName, new[] { "[Shortcut]", "TargetPath=" + TargetPath, "IconLocation=" + IconLocation });
        }
    }
}
