namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using PruefungEmail = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungEmail;
using PruefungPatternZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungPatternZeichen;
using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
using Sonderzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen;
using Zeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Zeichen;
using FehlerNummerDSBD = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD;
using FeldNameDSBD = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD;
	using Character = global::java.lang.Character;
	using CharSequence = global::java.lang.CharSequence;
	using StringBuilder = global::java.lang.StringBuilder;
	using Arrays = global::java.util.Arrays;
	using List = global::java.util.List;

	/// <summary>
	/// Atomare Prüfung des Feldes <seealso cref="FeldNameDSBD"/>. Das enthaltene Feld muss diesem Feldnamen entsprechen.
	/// </summary>
	public class PruefungEmailAnsprechpartner : AbstractFeldPruefung
	{

		private static readonly List ZULAESSIGE_ZEICHEN;

		static PruefungEmailAnsprechpartner()
		{
			// Special characters accepted in the address besides letters and digits; the character
			// check reads this list.
			ZULAESSIGE_ZEICHEN = Arrays.asList(Sonderzeichen.UNTERSTRICH, Sonderzeichen.SPACE, Sonderzeichen.AUSRUFEZEICHEN, Sonderzeichen.DOUBLE_QUOTE, Sonderzeichen.DOLLAR, Sonderzeichen.PROZENT, Sonderzeichen.AMPERSAND, Sonderzeichen.APOSTROPH, Sonderzeichen.ASTERISK, Sonderzeichen.PLUS, Sonderzeichen.COMMA, Sonderzeichen.MINUS, Sonderzeichen.DOT, Sonderzeichen.SLASH, Sonderzeichen.COLON, Sonderzeichen.DOPPEL_PUNKT, Sonderzeichen.SEMICOLON, Sonderzeichen.LESS, Sonderzeichen.EQUALS, Sonderzeichen.GREATER, Sonderzeichen.QUESTIONMARK, Sonderzeichen.AT, Sonderzeichen.BACKSLASH, Sonderzeichen.CARET, Sonderzeichen.RAUTE, Sonderzeichen.TILDE);
		}

		/// <summary>
		/// Erzeugt eine neue Prüfung für das Feld E-Mail des Ansprechpartners. </summary>
		/// <param name="feld"> das Feld, mit dem die Prüfung ausgeführt werden soll. </param>
		public PruefungEmailAnsprechpartner(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{

			// Leading and trailing blanks are removed before the blank test, so a field of spaces
			// only counts as empty and gets no checks at all.
			string wert = getFeld().getTrimmedValue();
			if (StringUtils.isNotBlank(wert))
			{

				// Each character must be an ASCII letter, a German umlaut in either case, a digit,
				// or one of the listed special characters; ß is not in the class.
				PruefungPatternZeichen pruefungZeichen = new PruefungPatternZeichen(getFeld(), "[A-Z" + Zeichen.GROSS_AE + Zeichen.GROSS_OE + Zeichen.GROSS_UE + "a-z" + Zeichen.KLEIN_AE + Zeichen.KLEIN_OE + Zeichen.KLEIN_UE + "0-9]", ZULAESSIGE_ZEICHEN);
				// Character check and format check are registered separately, so one value can
				// raise both DSBD580 and DSBD582.
				addPruefung(pruefungZeichen, new Fehler(FehlerNummerDSBD.DSBD580));
				PruefungEmail pruefung = new PruefungEmail(getFeld());
				addPruefung(pruefung, new Fehler(FehlerNummerDSBD.DSBD582));
			}
		}
	}

}
