/*
 * Adds three format checks to a house-number field, but only when its trimmed value is not blank,
 * so an empty field never produces DBKA200, DBKA202 or DBKA204. The checks are registered in a
 * fixed order: first repeated special or blank characters, then the allowed character set, and
 * last the first and last character.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbka
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungBeginntEndetBuchstabeZiffer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntEndetBuchstabeZiffer;
	using PruefungBuchstabenZiffernZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZiffernZeichen;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungMehrfachGleichesSonderOderLeerzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen;
	using Sonderzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen;
	using FehlerNummerDBKA = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKA;

	/// <summary>
	/// House number of the differing address (HNR): no repeated special characters or blanks,
	/// only letters, digits, hyphen, full stop and slash signs, beginning and ending with a letter
	/// or digit; a blank field is not checked.
	/// </summary>
	public class PruefungHausnummer : AbstractFeldPruefung
	{
		/// <summary>
		/// Characters accepted besides letters and digits. Besides hyphen, full stop and slash the
		/// list also holds the blank, so a single blank inside the number is an allowed character
		/// for DBKA202. Doubled blanks are left to the DBKA200 check.
		/// </summary>
		private static readonly java.util.List ERLAUBTE_ZEICHEN = java.util.Arrays.asList(new java.lang.Character[] { Sonderzeichen.BINDESTRICH, Sonderzeichen.PUNKT, Sonderzeichen.SCHRAEGSTRICH, Sonderzeichen.LEERZEICHEN });

		public PruefungHausnummer(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// The test runs on the trimmed value, so a field of only spaces counts as blank and
			// gets no check at all.
			if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(getFeld().getTrimmedValue()))
			{
				addPruefung(new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld()), new Fehler(FehlerNummerDBKA.DBKA200));
				// The character list is passed in by reference. Changing ERLAUBTE_ZEICHEN
				// therefore changes what DBKA202 accepts for every house number.
				addPruefung(new PruefungBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, getFeld()), new Fehler(FehlerNummerDBKA.DBKA202));
				addPruefung(new PruefungBeginntEndetBuchstabeZiffer(getFeld()), new Fehler(FehlerNummerDBKA.DBKA204));
			}
		}
	}
}
