/*
 * Result contract: an int code, message strings and a string form.
 */
using IKVM.Attributes;

namespace kernpruefung
{
    public interface Rueckgabe
    {
        int getReturnCode();

        string[] getRueckgabeMeldungen();

        string toString();
    }
}
