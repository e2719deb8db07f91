/*
 * A fixed list of name additions, mostly noble titles and their abbreviations, that a
 * name-addition field is matched against.
 */
namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Name additions accepted in the NAZU field of the DBNA block (Anlage 7 Gemeinsames
	/// Rundschreiben).
	/// </summary>
	public interface BausteinDBNAPrueferNamenszusatzKatalog
	{
		/// <summary>
		/// Spelling variants are separate entries, with and without a trailing dot ("Frf", "Frf.")
		/// and with ß or ss ("Großherzog", "Grossherzog"), so a new variant needs its own entry.
		/// </summary>
		public static readonly string[] NAMENSZUSAETZE = new string[]
		{
			"Bar", "Baron", "Baroness", "Baronesse", "Baronin", "Brand", "Burggraf", "Burggräfin", "Condesa",
			"Earl", "Edle", "Edler", "Erbgraf", "Erbgräfin", "Erbprinz", "Erbprinzessin", "Ffr", "Freifr",
			"Freifrau", "Freifräulein", "Freih", "Freiherr", "Freiin", "Frf", "Frf.", "Frfr", "Frfr.", "Frh",
			"Frh.", "Frhr", "Frhr.", "Fst", "Fst.", "Fstn", "Fstn.", "Fürst", "Fürstin", "Gr", "Graf",
			"Gräfin", "Grf", "Grfn", "Grossherzog", "Großherzog", "Grossherzogin", "Großherzogin", "Herzog",
			"Herzogin", "Jhr", "Jhr.", "Jonkheer", "Junker", "Landgraf", "Landgräfin", "Markgraf",
			"Markgräfin", "Marques", "Marquis", "Marschall", "Ostoja", "Prinz", "Prinzessin", "Przin", "Rabe",
			"Reichsgraf", "Reichsgräfin", "Ritter", "Rr", "Truchsess", "Truchseß"
		};
	}
}
