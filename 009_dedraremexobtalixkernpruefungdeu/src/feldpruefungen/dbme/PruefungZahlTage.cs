/*
 * Registers the checks for a day-count field. Locally, an empty or non-numeric value is reported
 * as DBME070. The constructor takes feldDSMEGd (ABGABEGRUND) and feldDSMEPersgr (PERSONENGRUPPE)
 * from the DSME block, and leaves both null when that block is null. The cross-block step runs
 * only if isPruefbar accepts both fields for DBME072 and DBME074. A PERSONENGRUPPE of "202" then
 * requires a value from MELD_074, and any other value adds an empty-or-numeric check reported as
 * DBME072.
 */
using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	public class PruefungZahlTage : AbstractFeldPruefung
	{
		private static java.util.List MELD_072 = java.util.Arrays.asList(new string[] { "92" });
		private static java.util.List MELD_074 = java.util.Arrays.asList(new string[] { "01", "02", "03", "04", "05", "06" });

		/// <summary>
		/// This is compared against the trimmed PERSONENGRUPPE value to choose between the DBME074
		/// and DBME072 branches.
		/// </summary>
		private const String KRZBESCH = "202";

		/// <summary>
		/// Excluded from runtime serialization, so both fields are null on a deserialized instance.
		/// </summary>
		[NonSerialized]
		private Feld feldDSMEGd;
		[NonSerialized]
		private Feld feldDSMEPersgr;

		public PruefungZahlTage(Feld feld, Baustein bausteinDSME) : base(feld)
		{
			if (bausteinDSME != null)
			{
				feldDSMEGd = bausteinDSME.getFeld(FeldNameDSME.ABGABEGRUND);
				feldDSMEPersgr = bausteinDSME.getFeld(FeldNameDSME.PERSONENGRUPPE);
			}
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// Both DSME fields are passed in, so neither branch runs unless isPruefbar accepts
			// them together.
			if (isPruefbar(java.util.Arrays.asList(new FehlerNummerDBME[] { FehlerNummerDBME.DBME072, FehlerNummerDBME.DBME074 }), feldDSMEPersgr, feldDSMEGd))
			{
				if (KRZBESCH.Equals(feldDSMEPersgr.getTrimmedValue()))
				{
					// With feldDSMEPersgr equal to "202", the field must be one of "01" to "06". A
					// leading zero is needed, so "1" fails with DBME074.
					PruefungInList pruefungInList = new PruefungInList(MELD_074, getFeld());
					addPruefungBausteinUebergreifend(pruefungInList, new Fehler(FehlerNummerDBME.DBME074));
				}
				else if (!KRZBESCH.Equals(feldDSMEPersgr.getTrimmedValue()) || MELD_072.contains(feldDSMEGd.getTrimmedValue()))
				{
					// Any PERSONENGRUPPE other than "202", such as "101", reaches this check.
					PruefungLeerNumerisch leerNumerisch = new PruefungLeerNumerisch(getFeld());
					addPruefungBausteinUebergreifend(leerNumerisch, new Fehler(FehlerNummerDBME.DBME072));
				}
			}
		}

		public override void initialisierePruefungen()
		{
			// Both format checks report DBME070, so an empty field and a non-numeric field give the
			// same error.
			PruefungNichtLeer nichtLeer = new PruefungNichtLeer(getFeld());
			addPruefung(nichtLeer, new Fehler(FehlerNummerDBME.DBME070));

			PruefungNumerisch numerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(numerisch, new Fehler(FehlerNummerDBME.DBME070));
		}
	}
}
