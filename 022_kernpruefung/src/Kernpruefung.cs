/*
 * Defines a check over two strings whose result carries a return code and messages.
 */
namespace kernpruefung
{
    public interface Kernpruefung
    {
        Rueckgabe pruefe(string str1, string str2);
    }

    public interface Rueckgabe
    {
        int getReturnCode();

        string[] getRueckgabeMeldungen();

        string toString();
    }
}
