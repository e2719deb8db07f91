/*
 * Reports the running program's file version, read from the entry assembly's file, or else from
 * its assembly version number.
 */
using System.Diagnostics;
using System.Reflection;

namespace Quanedex.Common
{
  public static class DSystem
  {
    /// <summary>The file version of the running program.</summary>
    public static string Fileversion
    {
      get
      {
        // Without an entry assembly, such as under a host that starts in unmanaged code, this
        // library's own assembly is used instead.
        var assembly = Assembly.GetEntryAssembly() ?? typeof(DSystem).Assembly;
        return FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion ?? assembly.GetName().Version.ToString();
      }
    }
  }
}
