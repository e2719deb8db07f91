/*
 * Sets up the checks for a client-related switch field of a record. The optional-switch checks
 * tied to block DBBF are added first through the base class. Then, only for vfmm "AGDEU" or
 * "AGTRV", one more list check is added that pairs the field with the single value "N" and error
 * DSME657.
 */
using System;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

using System.Xml.Serialization;
using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	using System.Runtime.CompilerServices;
	using Arrays = java.util.Arrays;

	using List = java.util.List;

	using String = java.lang.String;

	/// <summary>
	/// Prüfvorschrift Prüfung Mandantenbezogener Schalter
	/// </summary>
	public class PruefungMmbf : AbstractPruefungSchalterleisteFeld
	{
		private string vfmm;
		/// <summary>
		/// Only these two vfmm values trigger the "N" check; for any other value, only the
		/// optional-switch checks apply.
		/// </summary>
		private static List VFMM_N = Arrays.asList("AGDEU", "AGTRV");
		private static List MUSS_N = Arrays.asList("N");


		public PruefungMmbf(Feld feld, Datensatz datensatz, string vfmm) : base(feld, datensatz)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// Adds the optional-switch checks tied to block DBBF, using error DSME655 and DSME942.
			addPruefungenOptional(FehlerNummerDSME.DSME655, FehlerNummerDSME.DSME942, BausteinName.DBBF);
			// SR 40720B03F1C03F1 SR 50630D5079E5079E
			if (VFMM_N.contains(vfmm))
			{
				AbstractPruefung p = new PruefungInList(MUSS_N, getFeld(), true);
				addPruefung(p, new Fehler(FehlerNummerDSME.DSME657));
			}
		}
	}
}
