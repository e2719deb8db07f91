/*
 * Builds one fixed, ordered list of PKCS#11 driver descriptions in the static constructor and
 * exposes it as an enumerable. Callers walk it and call Detect on each entry to find a library
 * that reports active slots.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32;
using FAXMLSharp.SmartCard.Pkcs11Drivers;

namespace FAXMLSharp.SmartCard
{
  public static class Drivers
  {
    /// <summary>
    /// Filled once before first use. Enumeration follows insertion order, so a caller that stops at
    /// the first successful Detect picks the earliest matching entry.
    /// </summary>
    static readonly List<Pkcs11Driver> _drivers = new List<Pkcs11Driver>();

    static Drivers()
    {
      // Most entries are plain library names, probed only by name.
      _drivers.Add(new Pkcs11SystemFileDriver("aetpkssw", "aetpkssw.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("aetpkss1", "aetpkss1.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("kpkcs11hash", "kpkcs11hash.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("PKCS11API", "PKCS11API.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("dvccsap11002", "dvccsap11002.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("dvccsap11sige2002", "dvccsap11sige2002.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("SmartP11", "SmartP11.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("opensc-pkcs11", "opensc-pkcs11.dll"));
      // The install directory comes from the InstallDir value under the given software key, with
      // no subdirectory.
      _drivers.Add(new Pkcs11RegistryInstallPathDriver("siqp11", "siqp11.dll", new List<Pkcs11RegistryInstallPathDriver.SearchInfo> { new Pkcs11RegistryInstallPathDriver.SearchInfo(@"SignCubes", "InstallDir") }));
      _drivers.Add(new Pkcs11SystemFileDriver("starsignpkcs11_w32", "starsignpkcs11_w32.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("starsignpkcs11_w64", "starsignpkcs11_w64.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("Personal", "Personal.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("siecap11", "siecap11.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("P11TCOS3Elster", "P11TCOS3Elster.dll"));
      _drivers.Add(new Pkcs11SystemFileDriver("pkcs#11", "pkcs#11.dll"));
      // Probed by name first, then in this subfolder of the Program Files folder.
      _drivers.Add(new Pkcs11ProgramFilesDriver("G&D StarSign USB Token", "gdpkcs11.dll", @"SECUNET\GuDStarSignUSBTokenFuerELSTER"));
    }

    public static IEnumerable<Pkcs11Driver> Pkcs11Drivers
    {
      get { return _drivers; }
    }
  }
}
