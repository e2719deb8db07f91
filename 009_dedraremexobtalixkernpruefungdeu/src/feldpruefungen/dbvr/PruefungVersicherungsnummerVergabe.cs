using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbvr
{


	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungGrossbuchstabe = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGrossbuchstabe;
	using PruefungBuchstabeAZazZiffernZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabeAZazZiffernZeichen;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungInterval = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using Pruefziffer = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Pruefziffer;
	using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
	using FehlerNummerDBVR = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBVR;
	using FeldNameDBVR = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR;
	using PruefungVersicherungsnummerGeburtsdatum = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungVersicherungsnummerGeburtsdatum;
	using ListenTypDeuev = de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev;
	using WertelistenVerwaltungDeuev = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev;
	using Arrays = java.util.Arrays;
	using ArrayList = java.util.ArrayList;
	using LinkedList = java.util.LinkedList;
	using List = java.util.List;

	/// <summary>
	/// Checks the issued insurance number (DBVR2) against the reporting reason in DBVR1: reasons
	/// 01, 04, 80 and 99 require an empty field, 02, 03, 10 and 11 require a valid number, and 05
	/// checks a number only when one is present. Any other reason adds no check.
	/// </summary>
	public class PruefungVersicherungsnummerVergabe : AbstractFeldPruefung
	{
		/// <summary>
		/// Wertelisten
		/// </summary>
		private static readonly List GD_GRUNDSTELLUNG = Arrays.asList(new object[] { "01", "04", "80", "99" });
		private static readonly List GD_VSNR = Arrays.asList(new object[] { "02", "03", "10", "11" });

		// Länge VSNR
		private const int LAENGE_VSNR = 12;

		// Indices VSNR
		private const int INDEX_NUMERISCH1_BEGINN = 0;
		/// <summary>
		/// Layout of the 12 characters: positions 0-7 are digits, position 8 is a letter and
		/// positions 9-11 are digits. Example: in "12345678A123" the letter is 'A'.
		/// </summary>
		private const int INDEX_NUMERISCH1_ENDE = 8;
		private const int INDEX_BUCHSTABE_BEGINN = INDEX_NUMERISCH1_ENDE;
		private const int INDEX_BUCHSTABE_ENDE = INDEX_BUCHSTABE_BEGINN + 1;
		private const int INDEX_NUMERISCH2_BEGINN = INDEX_BUCHSTABE_ENDE;
		private const int INDEX_NUMERISCH2_ENDE = LAENGE_VSNR;
		/// <summary>
		/// Birth date section is positions 2-7, six digits, following the two-digit area number at
		/// 0-1.
		/// </summary>
		private const int INDEX_GEBURTSDATUM_BEGINN = 2;
		private const int INDEX_GEBURTSDATUM_ENDE = INDEX_NUMERISCH1_ENDE;

		private readonly Feld feldAbgabegrund;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="feld">der DBVR2-Inhalt</param>
		/// <param name="feldAbgabegrund">der DBVR1-Inhalt</param>
		public PruefungVersicherungsnummerVergabe(Feld feld, Feld feldAbgabegrund) : base(feld)
		{
			// Reporting-reason field (DBVR1); it decides which checks apply to this field.
			this.feldAbgabegrund = feldAbgabegrund;
		}

		/// <summary>
		/// Überschreiben der Basisklasse
		/// </summary>
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			List fehlerNummern = new LinkedList();
			fehlerNummern.add(FehlerNummerDBVR.DBVR080);
			fehlerNummern.add(FehlerNummerDBVR.DBVR082);
			fehlerNummern.add(FehlerNummerDBVR.DBVR083);

			// Reason-dependent checks run only when the reason field itself can be checked against
			// errors DBVR080, DBVR082 and DBVR083.
			if (isPruefbar(fehlerNummern, new Feld[] { feldAbgabegrund }))
			{
				if (GD_GRUNDSTELLUNG.contains(feldAbgabegrund.getTrimmedValue()))
				{
					// Prüfung feld.   DBVR2 muss leer sein.
					addPruefungFeldUebergreifend(new PruefungLaenge(0, this.getFeld()), new Fehler(FehlerNummerDBVR.DBVR080));
				}
				else if (GD_VSNR.contains(feldAbgabegrund.getTrimmedValue()))
				{
					// Prüfung aufbau
					pruefeKorrekterAufbauUndInhalt(new Fehler(FehlerNummerDBVR.DBVR082));
				}
				else if ("05".Equals(feldAbgabegrund.getTrimmedValue()))
				{
					// For reason 05 the number is optional, so an empty or blank field produces no
					// error.
					if (StringUtils.isNotBlank(java.lang.CharSequence.Cast(getFeld().getTrimmedValue())))
					{
						// Prüfung aufbau
						pruefeKorrekterAufbauUndInhalt(new Fehler(FehlerNummerDBVR.DBVR083));
					}
				}
			}
		}

		/// <summary>
		/// DBVR2 muss korrekten Aufbau und Inhalt haben: 
		/// 1_8 + 9 + 12 = VSNR (1)
		/// </summary>
		private void pruefeKorrekterAufbauUndInhalt(Fehler fehler)
		{
			// Prüfung feld.  DBVR2 muss in VSNR-Format vorliegen
			if (LAENGE_VSNR != getFeld().getTrimmedValue().Length)
			{
				// Wrong length reports the error directly; the substring steps below assume
				// exactly 12 characters and would fail on a shorter value.
				PruefungFuegeFehlerHinzu pruefungFuegeFehlerHinzu = new PruefungFuegeFehlerHinzu(getFeld());
				this.addPruefungFeldUebergreifend(pruefungFuegeFehlerHinzu, fehler);
				// Wenn VSNR nicht in korrekter Länge, ist früher Rückprung hier legitim
				return;
			}
			// 1. numerische Ziffern 1_8 (Geburtsdatum + lfd Nr)
			Feld feldVsnrTeil1 = new Feld(getFeld().getTrimmedValue().Substring(INDEX_NUMERISCH1_BEGINN, INDEX_NUMERISCH1_ENDE - INDEX_NUMERISCH1_BEGINN));
			// All partial checks are registered with the same error, so any structural fault
			// reports DBVR082 or DBVR083 according to the reason.
			PruefungNumerisch pruefungVsnrTeil1 = new PruefungNumerisch(feldVsnrTeil1, true);
			this.addPruefungFeldUebergreifend(pruefungVsnrTeil1, fehler);

			// 2. der 9.Buchstabe an Stelle 9 (Durch Geburtsdatum vergebener Vokal)
			Feld feldVsnrTeil2 = new Feld(getFeld().getTrimmedValue().Substring(INDEX_BUCHSTABE_BEGINN, INDEX_BUCHSTABE_ENDE - INDEX_BUCHSTABE_BEGINN));
			// The letter position is checked twice, as an uppercase letter and against the allowed
			// character set with no extra characters.
			PruefungGrossbuchstabe pruefungVsnrTeil2 = new PruefungGrossbuchstabe(feldVsnrTeil2);
			this.addPruefungFeldUebergreifend(pruefungVsnrTeil2, fehler);
			PruefungBuchstabeAZazZiffernZeichen pruefungVsnrTeil2_2 = new PruefungBuchstabeAZazZiffernZeichen(feldVsnrTeil2, new ArrayList());
			this.addPruefungFeldUebergreifend(pruefungVsnrTeil2_2, fehler);

			// 3. numerische Ziffern 9_12  (Buchstabenkennzeichen + Prüfziffer)
			Feld feldVsnrTeil3 = new Feld(getFeld().getTrimmedValue().Substring(INDEX_NUMERISCH2_BEGINN, INDEX_NUMERISCH2_ENDE - INDEX_NUMERISCH2_BEGINN));
			PruefungNumerisch pruefungVsnrTeil3 = new PruefungNumerisch(feldVsnrTeil3, true);
			this.addPruefungFeldUebergreifend(pruefungVsnrTeil3, fehler);

			// 4. Bereichsnummer in DBVR2 muss bekannte Vergabeanstalt sein
			List bereiche = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.BEREICHE_VERGABEANSTALTEN);
			// The first two digits form the issuing area number; an unknown area reports DBVR084 and
			// not the structural error.
			Feld feldBereichsnummer = new Feld(getFeld().getTrimmedValue().Substring(INDEX_NUMERISCH1_BEGINN, 2));
			PruefungInList pruefungBereichsnummer = new PruefungInList(bereiche, feldBereichsnummer);
			this.addPruefungFeldUebergreifend(pruefungBereichsnummer, new Fehler(FehlerNummerDBVR.DBVR084));

			// 5. logische Prüfung des Geburtsdatums
			Feld feldVsnrGeburtsdatum = new Feld(getFeld().getTrimmedValue().Substring(INDEX_GEBURTSDATUM_BEGINN, INDEX_GEBURTSDATUM_ENDE - INDEX_GEBURTSDATUM_BEGINN));
			// Positions 2-7, for example "345678" from "12345678A123", are checked as a birth
			// date.
			PruefungVersicherungsnummerGeburtsdatum pruefungVersicherungsnummerGeburtsdatum = new PruefungVersicherungsnummerGeburtsdatum(feldVsnrGeburtsdatum);
			this.addPruefungFeldUebergreifend(pruefungVersicherungsnummerGeburtsdatum, new Fehler(FehlerNummerDBVR.DBVR086));

			// 6.  Prüfung der Prüfziffer
			int berechnePruefzifferDerVersicherungsnummer = Pruefziffer.berechnePruefzifferDerVersicherungsnummer(getFeld().getTrimmedValue());
			// The computed digit is turned into a one-field value so the same list and interval
			// checks can compare it with the last character.
			Feld feldVsnrPruefziffer = new Feld("" + berechnePruefzifferDerVersicherungsnummer);
			// A computed value outside 0-9 means no valid check digit exists and reports DBVR088.
			PruefungInterval pruefungInterval = new PruefungInterval(0, 9, feldVsnrPruefziffer);
			this.addPruefungFeldUebergreifend(pruefungInterval, new Fehler(FehlerNummerDBVR.DBVR088));

			// 7. 12. Stelle ist Prüfziffer
			List prueflist = new ArrayList();
			// Takes position 11, the last character, which must equal the computed check digit.
			// Both checks here report DBVR088.
			prueflist.add(getFeld().getTrimmedValue().Substring(INDEX_NUMERISCH2_ENDE - 1, 1));
			PruefungInList pruefung11Stelle = new PruefungInList(prueflist, feldVsnrPruefziffer);
			this.addPruefungFeldUebergreifend(pruefung11Stelle, new Fehler(FehlerNummerDBVR.DBVR088));

		}

	}

}
