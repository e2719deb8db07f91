/*
 * Detects a PKCS#11 library by bare file name first. Otherwise it reads install directories from
 * HKEY_LOCAL_MACHINE values named by SearchInfos, appends an optional subdirectory and the file
 * name, and returns the first existing path with active slots, or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace FAXMLSharp.SmartCard.Pkcs11Drivers
{
  public class Pkcs11RegistryInstallPathDriver : Pkcs11Driver
  {
    /// <summary>
    /// Names a key path below Software, the value holding an install directory, and an optional
    /// subdirectory under it. The two-argument constructor leaves SubDirectory null, which skips
    /// it.
    /// </summary>
    public class SearchInfo
    {
      public SearchInfo(string regPath, string regKey)
        : this(regPath, regKey, null)
      {
      }
      public SearchInfo(string regPath, string regKey, string subDir)
      {
        RegistrySoftwarePath = regPath;
        RegistrySoftwareKey = regKey;
        SubDirectory = subDir;
      }

      public string RegistrySoftwarePath { get; private set; }
      public string RegistrySoftwareKey { get; private set; }
      public string SubDirectory { get; private set; }
    }

    public IEnumerable<SearchInfo> SearchInfos { get; private set; }

    public Pkcs11RegistryInstallPathDriver(string id, string fileName, IEnumerable<SearchInfo> searchInfos)
      : base(id, fileName)
    {
      SearchInfos = searchInfos.ToList();
    }

    public override string Detect()
    {
      if (HasActiveSlots(FileName))
      {
        return FileName;
      }

      foreach (var si in SearchInfos)
      {
        // 32 oder 64 bit Zweig für Suche?
        var path = string.Format(@"{0}\{1}", Environment.Is64BitProcess || !Environment.Is64BitOperatingSystem ? "Software" : @"Software\Wow6432Node", si.RegistrySoftwarePath);

        using (var regKey = Registry.LocalMachine.OpenSubKey(path))
        {
          if (regKey == null)
          {
            continue;
          }

          // A missing value yields null and the entry is skipped. A value that is not a string
          // makes this cast throw.
          string pathRoot = (string)regKey.GetValue(si.RegistrySoftwareKey);
          if (string.IsNullOrEmpty(pathRoot))
          {
            continue;
          }
          if (!string.IsNullOrEmpty(si.SubDirectory))
          {
            pathRoot = Path.Combine(pathRoot, si.SubDirectory);
          }
          path = Path.Combine(pathRoot, FileName);
          if (!File.Exists(path))
          {
            continue;
          }
          if (HasActiveSlots(path))
          {
            return path;
          }
        }
      }

      return null;
    }
  }
}
