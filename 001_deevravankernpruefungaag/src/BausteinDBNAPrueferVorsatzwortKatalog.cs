/*
 * A fixed list of name prefixes, single words and multi-word phrases, that a prefix field is
 * matched against.
 */
namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Name prefixes accepted in the VOSA field of the DBNA block (Anlage 6 Gemeinsames
	/// Rundschreiben). The checker compares them without regard to case.
	/// </summary>
	public interface BausteinDBNAPrueferVorsatzwortKatalog
	{
		/// <summary>
		/// Every entry is lower case, so a case-blind match accepts "Van" or "VON". Multi-word
		/// prefixes are single entries with one blank between words, so "von  und zu" with two
		/// blanks matches nothing. Forms with and without an apostrophe ("auf m", "auf'm") or a dot
		/// ("st", "st.") are listed separately.
		/// </summary>
		public static readonly string[] VORSATZWORTE = new string[]
		{
			"a", "aan de", "aan den", "aan der", "aan het", "aan t", "aan 't", "af", "al", "am", "an",
			"an de", "an den", "an der", "an het", "auf", "auf dem", "auf den", "auf der", "auf m", "auf'm",
			"aus", "aus dem", "aus den", "aus der", "aus m", "aus'm", "b", "be", "bei", "bei der", "beim",
			"ben", "bey", "bey der", "che", "cid", "d", "d'", "da", "da costa", "da las", "da silva", "dal",
			"dall", "dall'", "dalla", "dalle", "dallo", "das", "de", "de la", "de las", "de le", "de los",
			"degli", "dei", "del", "del coronel", "dell", "dell'", "della", "delle", "dello", "den", "der",
			"des", "di", "do", "don", "dos", "du", "e", "el", "en", "en de", "en der", "et", "gen", "het",
			"i", "im", "in", "in de", "in den", "in der", "in het", "l", "l'", "la", "las", "le", "les", "lo",
			"los", "mac", "mc", "o", "of", "op", "op de", "op den", "op der", "op gen", "op het", "op 't",
			"op ten", "oude", "pla", "s", "'s", "st", "st.", "ste", "ste.", "t", "'t", "te", "ten", "ter",
			"thi", "tho", "thom", "thor", "thum", "to", "toe", "tom", "tor", "tu", "tum", "unten", "unter",
			"unterm", "v", "v.", "v.d.", "v.dem", "v.den", "v.der", "van", "van de", "van dem", "van den",
			"van der", "van het", "van 't", "vande", "vandem", "vanden", "vander", "ver", "vom",
			"vom und zum", "von", "von dem", "von den", "von der", "von und zu", "von zu", "vor", "vor dem",
			"vor den", "vor der", "vorm", "vorn", "y", "y del", "zu", "zum", "zur"
		};
	}
}
