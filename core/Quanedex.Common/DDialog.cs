using Microsoft.VisualBasic;

namespace Quanedex.Common
{
  public static class DDialog
  {
    /// <summary>Asks the user for a text of at most maxLength characters; empty when cancelled.</summary>
    public static string InputBox(string prompt, int maxLength)
    {
      var text = Interaction.InputBox(prompt, DOffice.Product);
      return text.Length > maxLength ? text.Substring(0, maxLength) : text;
    }
  }
}
