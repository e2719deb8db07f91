using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Quanedex.Common
{
  /// <summary>
  /// The database files of a data folder. DataDirVersion: 0 no files, 1 table files only, 3 a
  /// Firebird database (office.fdb).
  /// </summary>
  public class DFileCollection
  {
    readonly List<string> _files = new List<string>();

    public int DataDirVersion { get; private set; }

    /// <summary>Adds the database files of the data folder.</summary>
    public void AddDynDbs(bool includeSubdirectories)
    {
      AddDynDbs(DConfiguration.SysDbDir, includeSubdirectories);
    }

    public void AddDynDbs(string directory, bool includeSubdirectories)
    {
      if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
        return;

      var files = Directory.GetFiles(directory, "*", includeSubdirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
      _files.AddRange(files);
      var version = files.Any(x => string.Equals(Path.GetFileName(x), "office.fdb", StringComparison.OrdinalIgnoreCase)) ? 3 : (files.Length > 0 ? 1 : 0);
      DataDirVersion = Math.Max(DataDirVersion, version);
    }

    public IEnumerable<string> GetFiles() => _files;
  }
}
