using System;
using System.Linq;

/// <summary>Fixed-width records of the tests: each field padded to its width.</summary>
static class Records
{
  public static string Fields(params object[] valueAndWidth)
  {
    var text = "";
    for (int i = 0; i < valueAndWidth.Length; i += 2)
      text += ((string)valueAndWidth[i]).PadRight((int)valueAndWidth[i + 1]);
    return text;
  }

  // KE, procedure, sender, receiver, version, creation time, error flag and count (the EuBP head of the Deuev mapping)
  public static string Head(string ke, string version, int errors) =>
    Fields(ke, 4, "EUBP", 5, "12345678", 15, "66667777", 15, version, 2, "20240115103000000000", 20, errors > 0 ? "1" : "0", 1, errors.ToString(), 1);

  public static string Dbfe(string fe) => Fields("DBFE", 4, fe, 7, "", 65);

  public static string Vosz(string version, string akab = "", string bbnrvu = "") =>
    Fields("VOSZ", 4, "EUBP", 5, "12345678", 15, "66667777", 15, version, 2, "20240115103000", 14, "000001", 6, "Muster GmbH", 30)
    + (version == "01" ? "" : Fields(akab, 20, bbnrvu, 15));

  public static string Lines(params string[] lines) => string.Join("\r\n", lines) + "\r\n";
}
