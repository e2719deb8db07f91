using kernpruefung.selretor;

namespace kernpruefung.bnz
{
	/// <summary>
	/// Checks one BW03 or DSKO record of the BNZ procedure (VFMM "BWBNV") against the VOSZ lead record
	/// before it, as KernpruefungSELRETORImpl does for SELRETOR. Without a record, without a VOSZ or for
	/// another record kind the result is an abort (code 4, no messages).
	/// </summary>
	public class KernpruefungBNZImpl : global::java.lang.Object, Kernpruefung
	{
		public virtual Rueckgabe pruefe(string datensatz, string vorlaufsatz)
		{
			RueckgabeSELRETORImpl rueckgabe = new RueckgabeSELRETORImpl();
			string kennung = datensatz == null || datensatz.Length < 4 ? null : global::java.lang.String.instancehelper_substring(datensatz, 0, 4);
			if ((kennung != "BW03" && kennung != "DSKO") || vorlaufsatz == null || vorlaufsatz.Length < 24 || !global::java.lang.String.instancehelper_startsWith(vorlaufsatz, "VOSZ"))
			{
				rueckgabe.setAbbruch();
				return rueckgabe;
			}
			// Characters 4..9 of the VOSZ are the VFMM, 9..24 the sender's number.
			string vfmm = global::java.lang.String.instancehelper_substring(vorlaufsatz, 4, 9);
			if (kennung == "DSKO")
			{
				new DSKO(datensatz, vfmm, "BWBNV").pruefe(rueckgabe);
			}
			else
			{
				new BW03(datensatz, vfmm, global::java.lang.String.instancehelper_substring(vorlaufsatz, 9, 24)).pruefe(rueckgabe);
			}
			return rueckgabe;
		}
	}
}
