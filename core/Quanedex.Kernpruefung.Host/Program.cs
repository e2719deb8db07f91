using System;
using System.Collections.Generic;

namespace Quanedex.Kernpruefung.Host
{
  /// <summary>
  /// Holds the core checkers by procedure and checks one record a line from standard input: "procedure TAB record TAB
  /// header record". Answers one line: the return code, then the checker's messages, tab-separated. The first line it
  /// writes names the checkers it holds; an empty line or the end of input ends it.
  /// </summary>
  static class Program
  {
    static int Main()
    {
      var checkers = new Dictionary<string, kernpruefung.Kernpruefung>
      {
        { "AAG", de.evravan.kernpruefung.aag.KernpruefungAAGImpl.getInstance() },
        { "DEUEV", new de.draremex.obtalix.kernpruefung.adapter.impl.KernpruefungAufrufImpl() },
        { "SELRETOR", new kernpruefung.selretor.KernpruefungSELRETORImpl() },
        { "BNZ", new kernpruefung.bnz.KernpruefungBNZImpl() },
      };
      Console.Out.WriteLine(string.Join("\t", checkers.Keys));
      Console.Out.Flush();
      string line;
      while (!string.IsNullOrEmpty(line = Console.In.ReadLine()))
      {
        var fields = line.Split('\t');
        string answer;
        kernpruefung.Kernpruefung checker;
        if (fields.Length != 3 || !checkers.TryGetValue(fields[0], out checker))
        {
          answer = "-1\tUnbekanntes Verfahren oder Format: " + fields[0];
        }
        else
        {
          try
          {
            var result = checker.pruefe(fields[1], fields[2]);
            var messages = result.getRueckgabeMeldungen() ?? new string[0];
            answer = result.getReturnCode() + (messages.Length > 0 ? "\t" + string.Join("\t", messages) : string.Empty);
          }
          catch (Exception e)
          {
            answer = "-1\t" + e.GetType().Name + ": " + e.Message.Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' ');
          }
        }
        Console.Out.WriteLine(answer);
        Console.Out.Flush();
      }
      return 0;
    }
  }
}
