/*
 * Detects a PKCS#11 library first by bare file name, then under each configured subfolder of
 * Program Files. It returns the first path whose library reports active slots, or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FAXMLSharp.SmartCard.Pkcs11Drivers
{
  public class Pkcs11ProgramFilesDriver : Pkcs11Driver
  {
    public IEnumerable<string> Paths { get; private set; }
    public Pkcs11ProgramFilesDriver(string id, string fileName, params string[] subPaths)
      : base(id, fileName)
    {
      Paths = subPaths.ToList();
    }
    public override string Detect()
    {
      if (HasActiveSlots(FileName))
      {
        return FileName;
      }
      // A 32-bit process on 64-bit Windows searches ProgramFilesX86. Every other combination uses
      // ProgramFiles.
      var programFilesPath = Environment.GetFolderPath(Environment.Is64BitProcess ? Environment.SpecialFolder.ProgramFiles : Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles);

      foreach (var p in Paths)
      {
        var path = Path.Combine(programFilesPath, p, FileName);
        if (File.Exists(path) && HasActiveSlots(path))
        {
          return path;
        }
      }
      return null;
    }
  }
}
