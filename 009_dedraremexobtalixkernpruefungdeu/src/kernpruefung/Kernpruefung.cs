/*
 * Two-string entry contract; KernpruefungAufrufImpl takes the record first, then the VOSZ string.
 */
using IKVM.Attributes;

namespace kernpruefung
{
    public interface Kernpruefung
    {
        Rueckgabe pruefe(string str1, string str2);
    }
}
