/*
 * Checks a postcode field against the country code held in a second field. initialisierePruefungen
 * registers a check against repeated hyphens for any non-blank value.
 * initialisiereFeldUebergreifendePruefungen then chooses checks by country code: a numeric
 * length-and-range check when the code is blank or D, and a letters, digits, hyphen and space
 * check for other codes except OFW. pruefeFeldUebergreifend runs those registered checks through
 * the base class and, only if they pass, applies hand-written format rules for a fixed set of
 * foreign codes. Both fields are read trimmed, so leading or trailing spaces never count toward a
 * length.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dban
{
	public class PruefungPLZ : AbstractFeldPruefung
	{
		/// <summary>
		/// Builds the lookup lists once per type: the hyphen for the repeated-character check,
		/// hyphen and space as extra characters allowed for foreign codes, and the CDN digit and
		/// letter positions.
		/// </summary>
		static PruefungPLZ()
		{
			MEHRFACH_BINDESTRICH = Arrays.asList(new Character[] { Sonderzeichen.BINDESTRICH });
			ERLAUBTE_ZEICHEN_AUSLAND = Arrays.asList(new Character[] { Sonderzeichen.BINDESTRICH, Sonderzeichen.LEERZEICHEN });
			// For a seven-character CDN value such as A1B 2C3, positions 1, 4 and 6 must be digits
			// and positions 0, 2 and 5 letters, with the blank at position 3.
			INDEX_CDN_NUMMER = Arrays.asList(new Integer[] { Integer.valueOf(1), Integer.valueOf(4), Integer.valueOf(6) });
			INDEX_CDN_BUCHSTABE = Arrays.asList(new Integer[] { Integer.valueOf(0), Integer.valueOf(2), Integer.valueOf(5) });
		}

		/// <summary>
		/// feldLdkz is the country code field whose trimmed value selects which postcode rules
		/// apply; this class only reads it.
		/// </summary>
		public PruefungPLZ(Feld feld, Feld feldLdkz)
			: base(feld)
		{
			this.feldLdkz = feldLdkz;
		}

		public override void initialisierePruefungen()
		{
			// Blank values skip this check; emptiness is handled by the cross-field PLZ_LEER check
			// when the country code requires a value.
			if (StringUtils.isNotBlank(CharSequence.Cast(getFeld().getTrimmedValue())))
			{
				PruefungMehrfachGleichesZeichen pruefungMehrfachGleichesZeichen = new PruefungMehrfachGleichesZeichen(getFeld(), MEHRFACH_BINDESTRICH);
				addPruefung(pruefungMehrfachGleichesZeichen, new Fehler(FehlerNummerDBAN.PLZ_MEHRFACH_BINDESTRICH));
			}
		}

		public override void initialisiereFeldUebergreifendePruefungen()
		{
			List fehlerNummern = new LinkedList();
			fehlerNummern.add(FehlerNummerDBAN.PLZ_LEER);
			fehlerNummern.add(FehlerNummerDBAN.PLZ_UNGUELTIGER_BEREICH);
			fehlerNummern.add(FehlerNummerDBAN.PLZ_UNGUELTIGE_ZEICHEN_AUSLAND);
			// If isPruefbar declines for these error numbers and the country code field, no
			// cross-field check is registered, and the base call in pruefeFeldUebergreifend has
			// nothing from here to run.
			if (isPruefbar(fehlerNummern, new Feld[] { feldLdkz }))
			{
				// A blank country code is treated like D, so the postcode is required in both
				// cases.
				if (StringUtils.isBlank(CharSequence.Cast(feldLdkz.getTrimmedValue())) || String.instancehelper_equals(LDKZ_D, feldLdkz.getTrimmedValue()))
				{
					PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
					addPruefungFeldUebergreifend(pruefungNichtLeer, new Fehler(FehlerNummerDBAN.PLZ_LEER));
				}
				if (StringUtils.isNotBlank(CharSequence.Cast(getFeld().getTrimmedValue())))
				{
					if (StringUtils.isBlank(CharSequence.Cast(feldLdkz.getTrimmedValue())) || String.instancehelper_equals(LDKZ_D, feldLdkz.getTrimmedValue()))
					{
						// For blank or D codes the value goes to PruefungZahlBereichUndLaenge with
						// PLZ_LAENGE, MIN_BEREICH and MAX_BEREICH.
						PruefungZahlBereichUndLaenge pruefungZahlBereichUndLaenge = new PruefungZahlBereichUndLaenge(getFeld(), PLZ_LAENGE, MIN_BEREICH, MAX_BEREICH);
						addPruefungFeldUebergreifend(pruefungZahlBereichUndLaenge, new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGER_BEREICH));
					}
					// Any other non-blank code except OFW allows letters, digits, hyphen and
					// space. OFW gets neither this check nor the range check, so only the
					// repeated-hyphen check applies to it.
					if (!StringUtils.isBlank(CharSequence.Cast(feldLdkz.getTrimmedValue())) && !String.instancehelper_equals(LDKZ_D, feldLdkz.getTrimmedValue()) && !String.instancehelper_equals(LDKZ_OFW, feldLdkz.getTrimmedValue()))
					{
						PruefungBuchstabenZiffernZeichen pruefungBuchstabenZiffernZeichen = new PruefungBuchstabenZiffernZeichen(ERLAUBTE_ZEICHEN_AUSLAND, getFeld());
						addPruefungFeldUebergreifend(pruefungBuchstabenZiffernZeichen, new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGE_ZEICHEN_AUSLAND));
					}
				}
			}
		}

		public override FeldPruefungErgebnis pruefeFeldUebergreifend()
		{
			// The checks registered in initialisiereFeldUebergreifendePruefungen run here. If any
			// of them fails, that result is returned unchanged, so the format rules below never
			// add a second error on top.
			FeldPruefungErgebnis feldPruefungErgebnis = base.pruefeFeldUebergreifend();
			if (!feldPruefungErgebnis.isErfolgreichInklHinweis())
			{
				return feldPruefungErgebnis;
			}
			// A separate isPruefbar gate for the format error, this time over both the postcode
			// field and the country code field.
			if (isPruefbar(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND, new Feld[] { getFeld(), feldLdkz }))
			{
				if (!StringUtils.isBlank(CharSequence.Cast(feldLdkz.getTrimmedValue())) && !String.instancehelper_equals(LDKZ_D, feldLdkz.getTrimmedValue()) && !String.instancehelper_equals(LDKZ_OFW, feldLdkz.getTrimmedValue()))
				{
					if (!StringUtils.isBlank(CharSequence.Cast(getFeld().getTrimmedValue())))
					{
						string plz = getFeld().getTrimmedValue();
						string ldkz = feldLdkz.getTrimmedValue();
						// Each country branch below adds at most one
						// PLZ_UNGUELTIGES_FORMAT_AUSLAND error and returns at its first failed
						// rule. Codes not listed here pass without any format check.
						if (String.instancehelper_equals(ldkz, LDKZ_A) || String.instancehelper_equals(ldkz, LDKZ_B) || String.instancehelper_equals(ldkz, LDKZ_CH) || String.instancehelper_equals(ldkz, LDKZ_DK) || String.instancehelper_equals(ldkz, LDKZ_L))
						{
							// Length is checked before parsing: for A, 1010 passes this step while
							// 10100 fails it.
							if (String.instancehelper_length(plz) != LAENGE_A_B_CH_DK_L)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							try
							{
								// Only whether the parse succeeds matters; the parsed number is
								// discarded.
								Integer.parseInt(plz);
							}
							catch (NumberFormatException)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
						}
						else if (String.instancehelper_equals(ldkz, LDKZ_CDN))
						{
							// The length check must come before the position checks, because
							// charAt on a shorter value would index out of range.
							if (String.instancehelper_length(plz) != LAENGE_NL_CDN)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							Iterator iterator = INDEX_CDN_BUCHSTABE.iterator();
							while (iterator.hasNext())
							{
								Integer index = (Integer)iterator.next();
								if (!Character.isLetter(String.instancehelper_charAt(plz, index.intValue())))
								{
									feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
									return feldPruefungErgebnis;
								}
							}
							iterator = INDEX_CDN_NUMMER.iterator();
							while (iterator.hasNext())
							{
								Integer index = (Integer)iterator.next();
								if (!Character.isDigit(String.instancehelper_charAt(plz, index.intValue())))
								{
									feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
									return feldPruefungErgebnis;
								}
							}
							// Character.isWhitespace accepts any whitespace at position 3, whereas
							// the NL and CZ branches compare against a plain space.
							if (!Character.isWhitespace(String.instancehelper_charAt(plz, INDEX_CDN_BLANK)))
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
						}
						else if (String.instancehelper_equals(ldkz, LDKZ_F))
						{
							if (String.instancehelper_length(plz) != LAENGE_F)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							try
							{
								Integer.parseInt(plz);
							}
							catch (NumberFormatException)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
						}
						else if (String.instancehelper_equals(ldkz, LDKZ_NL))
						{
							// The expected layout is four digits, a space and two letters, e.g.
							// 1234 AB. substring(0, 4) takes only the digits because its end index
							// is exclusive and the space sits at index 4.
							if (String.instancehelper_length(plz) != LAENGE_NL_CDN)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							try
							{
								Integer.parseInt(String.instancehelper_substring(plz, INDEX_NL_NUMMER_START, INDEX_NL_NUMMER_ENDE));
							}
							catch (NumberFormatException)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							if (String.instancehelper_charAt(plz, INDEX_NL_SPACE) != ' ' || !Character.isLetter(String.instancehelper_charAt(plz, INDEX_NL_BUCHSTABE_START)) || !Character.isLetter(String.instancehelper_charAt(plz, INDEX_NL_BUCHSTABE_ENDE)))
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
						}
						else if (String.instancehelper_equals(ldkz, LDKZ_PL))
						{
							// The expected layout is two digits, a hyphen at index 2 and three
							// digits, e.g. 12-345, parsed as substring(0, 2) and substring(3, 6).
							if (String.instancehelper_length(plz) != LAENGE_PL_CZ)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							if (String.instancehelper_charAt(plz, INDEX_PL_BINDESTRICH) != '-')
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							try
							{
								Integer.parseInt(String.instancehelper_substring(plz, INDEX_PL_NUMMER_START_A, INDEX_PL_NUMMER_ENDE_A));
								Integer.parseInt(String.instancehelper_substring(plz, INDEX_PL_NUMMER_START_B, INDEX_PL_NUMMER_ENDE_B));
							}
							catch (NumberFormatException)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
						}
						else if (String.instancehelper_equals(ldkz, LDKZ_CZ))
						{
							// The expected layout is three digits, a space at index 3 and two
							// digits, e.g. 123 45, parsed as substring(0, 3) and substring(4, 6).
							if (String.instancehelper_length(plz) != LAENGE_PL_CZ)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							if (String.instancehelper_charAt(plz, INDEX_CZ_SPACE) != ' ')
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
							try
							{
								Integer.parseInt(String.instancehelper_substring(plz, INDEX_CZ_NUMMER_START_A, INDEX_CZ_NUMMER_ENDE_A));
								Integer.parseInt(String.instancehelper_substring(plz, INDEX_CZ_NUMMER_START_B, INDEX_CZ_NUMMER_ENDE_B));
							}
							catch (NumberFormatException)
							{
								feldPruefungErgebnis.addFehler(new Fehler(FehlerNummerDBAN.PLZ_UNGUELTIGES_FORMAT_AUSLAND));
								return feldPruefungErgebnis;
							}
						}
					}
				}
			}
			// This is reached when no format rule applied or all of them passed, so the result
			// then holds only what the base checks recorded.
			return feldPruefungErgebnis;
		}

		/// <summary>
		/// Length and numeric range used for postcodes when the country code is blank or D.
		/// </summary>
		private const int PLZ_LAENGE = 5;

		private const int MIN_BEREICH = 1000;

		private const int MAX_BEREICH = 99999;

		private static readonly List MEHRFACH_BINDESTRICH;

		private static readonly List ERLAUBTE_ZEICHEN_AUSLAND;

		/// <summary>
		/// Country codes are compared exactly and case-sensitively against the trimmed value of
		/// feldLdkz.
		/// </summary>
		private const string LDKZ_D = "D";

		private const string LDKZ_OFW = "OFW";

		private const string LDKZ_A = "A";

		private const string LDKZ_B = "B";

		private const string LDKZ_CDN = "CDN";

		private const string LDKZ_CH = "CH";

		private const string LDKZ_DK = "DK";

		private const string LDKZ_F = "F";

		private const string LDKZ_NL = "NL";

		private const string LDKZ_PL = "PL";

		private const string LDKZ_CZ = "CZ";

		private const string LDKZ_L = "L";

		/// <summary>
		/// Expected lengths per country: NL and CDN share seven characters, and PL and CZ share
		/// six.
		/// </summary>
		private const int LAENGE_A_B_CH_DK_L = 4;

		private const int LAENGE_F = 5;

		private const int LAENGE_NL_CDN = 7;

		private const int LAENGE_PL_CZ = 6;

		private static readonly List INDEX_CDN_NUMMER;

		private static readonly List INDEX_CDN_BUCHSTABE;

		private const int INDEX_CDN_BLANK = 3;

		/// <summary>
		/// Substring end indices are exclusive, so an end of 4 covers indices 0 to 3 and leaves
		/// index 4 for the space.
		/// </summary>
		private const int INDEX_NL_NUMMER_START = 0;

		private const int INDEX_NL_NUMMER_ENDE = 4;

		private const int INDEX_NL_SPACE = 4;

		private const int INDEX_NL_BUCHSTABE_START = 5;

		private const int INDEX_NL_BUCHSTABE_ENDE = 6;

		private const int INDEX_PL_BINDESTRICH = 2;

		private const int INDEX_PL_NUMMER_START_A = 0;

		private const int INDEX_PL_NUMMER_ENDE_A = 2;

		private const int INDEX_PL_NUMMER_START_B = 3;

		private const int INDEX_PL_NUMMER_ENDE_B = 6;

		private const int INDEX_CZ_SPACE = 3;

		private const int INDEX_CZ_NUMMER_START_A = 0;

		private const int INDEX_CZ_NUMMER_ENDE_A = 3;

		private const int INDEX_CZ_NUMMER_START_B = 4;

		private const int INDEX_CZ_NUMMER_ENDE_B = 6;

		/// <summary>
		/// The country code field given to the constructor, read by both initialisation methods and
		/// by pruefeFeldUebergreifend.
		/// </summary>
		private readonly Feld feldLdkz;
	}
}
