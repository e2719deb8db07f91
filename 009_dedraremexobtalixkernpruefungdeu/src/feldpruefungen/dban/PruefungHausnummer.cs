namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dban
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungBeginntEndetBuchstabeZiffer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntEndetBuchstabeZiffer;
	using PruefungBuchstabenZiffernZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZiffernZeichen;
	using PruefungMehrfachGleichesSonderOderLeerzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using Sonderzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen;
	using FeldNameDBAN = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAN;
	using FehlerNummerDBAN = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAN;
	using Character = java.lang.Character;
	using Arrays = java.util.Arrays;
	using List = java.util.List;

	/// <summary>
	/// Prueft das Feld 'Hausnummer' (DBAN)
	/// </summary>
	public class PruefungHausnummer : AbstractFeldPruefung
	{
		/// <summary>
		/// The only special characters allowed besides letters and digits in a house number.
		/// </summary>
		private static readonly List ERLAUBTE_ZEICHEN = Arrays.asList(new Character[] { Sonderzeichen.comma, Sonderzeichen.space, Sonderzeichen.hyphenMinus, Sonderzeichen.solidus, Sonderzeichen.fullStop });

		/// <summary>
		/// Erstellt den Pruefungs-Baustein. </summary>
		/// <param name="feld"> Feld aus einem Baustein, auf welches die uebergebenen Pruefungen angewendet werden, nicht {@code null} </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungHausnummer(Feld feld) : base(feld)
		{
		}

		/// <summary>
		/// Gibt die durchzuführenden Pruefungen fuer ein Feld zurueck.
		/// Falsche Reihenfolge führt zu fehlerhaften Ergebnissen! 
		/// </summary>
		/// <exception cref="UngueltigeDatenException"> falls fehlerhafte Daten vorkommen. </exception>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// An empty or blank house number gets no checks at all, so it produces none of these
			// three errors.
			if (getFeld().getTrimmedValue().Length > 0)
			{
				// The order matters: repeated special characters or blanks are checked first, then
				// the allowed character set, then the characters at the start and the end.
				PruefungMehrfachGleichesSonderOderLeerzeichen pG = new PruefungMehrfachGleichesSonderOderLeerzeichen(getFeld());
				addPruefung(pG, new Fehler(FehlerNummerDBAN.DBAN170));

				// Characters outside ERLAUBTE_ZEICHEN, other than letters and digits, raise DBAN174.
				PruefungBuchstabenZiffernZeichen buchstabenZiffern = new PruefungBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN, getFeld());
				addPruefung(buchstabenZiffern, new Fehler(FehlerNummerDBAN.DBAN174));

				// The first and last characters must be a letter or a digit, so a value such as a
				// leading hyphen raises DBAN176.
				PruefungBeginntEndetBuchstabeZiffer beginntUEndetMitZiffer = new PruefungBeginntEndetBuchstabeZiffer(getFeld());
				addPruefung(beginntUEndetMitZiffer, new Fehler(FehlerNummerDBAN.DBAN176));
			}
		}
	}

}
