/*
 * Result of a Kernpruefung check: a numeric return code, its message strings, and a text form.
 */
namespace kernpruefung
{
	public interface Rueckgabe
	{
        int getReturnCode();

        string[] getRueckgabeMeldungen();

        string toString();
	}

}
