using System;
using System.Linq;

namespace QUANEDEX.Olump.Utils
{
  /// <summary>Error texts shown to the user.</summary>
  public static class ErrorMessageCleanup
  {
    static readonly string[] ChilkatContextKeys = { "DllDate:", "ChilkatVersion:", "UnlockPrefix:", "Username:", "Architecture:", "Language:", "VerboseLogging:", "Component:", "osVersion:" };

    /// <summary>
    /// The messages of a Chilkat error log ("ChilkatLog:" with its nested method sections) without the sections'
    /// frames and the library's context lines; any other text as it is.
    /// </summary>
    public static string CleanupChilkatErrorLog(string errorLog)
    {
      if (errorLog == null || !errorLog.TrimStart().StartsWith("ChilkatLog:", StringComparison.Ordinal))
        return errorLog;
      var lines = errorLog.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim())
        .Where(x => x.Length > 0 && !x.StartsWith("--", StringComparison.Ordinal) && !(x.EndsWith(":", StringComparison.Ordinal) && !x.Contains(" ")))
        .Where(x => !ChilkatContextKeys.Any(key => x.StartsWith(key, StringComparison.Ordinal)));
      return string.Join(Environment.NewLine, lines);
    }
  }
}
