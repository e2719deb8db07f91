using System;
using System.IO;
using System.Linq;

namespace Quanedex.Common
{
  public static partial class DOffice
  {
    /// <summary>
    /// The full path of a helper program: from the program's folder, else from the search path (there also without
    /// ".exe" where programs have none); the bare name when none is found.
    /// </summary>
    public static string FindPathFor(string fileName)
    {
      var names = new[] { fileName, Path.GetFileNameWithoutExtension(fileName) }.Distinct();
      var folders = new[] { AppDomain.CurrentDomain.BaseDirectory }
        .Concat((Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator));
      return folders.Where(x => x.Length > 0).SelectMany(x => names.Select(n => Path.Combine(x, n))).FirstOrDefault(File.Exists) ?? fileName;
    }
  }
}
