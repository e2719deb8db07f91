using System;

namespace Quanedex.Common.FbUtils
{
  public static partial class FbUtil
  {
    /// <summary>Folder of the Firebird client library: the program's own folder.</summary>
    public static string FbClientDllDirectory => AppDomain.CurrentDomain.BaseDirectory;
  }
}
