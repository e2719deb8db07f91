using System;
using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbna
{
	using Arrays = java.util.Arrays;
	using List = java.util.List;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNichtGleicherString = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtGleicherString;
	using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
	using FehlerNummerDBNA = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA;

	/// <summary>
	/// Die Klasse implementiert die Pruefung fuer das Datenelement Kennz_AEnd_Ber
	/// </summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	/// 
	/// </seealso>
	public class PruefungKennzAendBer : AbstractFeldPruefung
	{
		private static List ERLAUBTE_ZEICHEN_NA090;

		/// <summary>
		/// Excluded from serialization, so after deserialization this holds null and the Equals
		/// call below would throw.
		/// </summary>
		[NonSerialized]
		private readonly string vfmm;

		private const string VFMM = "AGDEU";

		static PruefungKennzAendBer()
		{
			ERLAUBTE_ZEICHEN_NA090 = Arrays.asList("A", "M");
		}

		/// <summary>
		/// Standard Konstruktor.
		/// 
		/// </summary>
		public PruefungKennzAendBer(Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		/* (non-Javadoc).

		 * @see de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung#initialisierePruefungen() */

		/// <summary>
		/// Die Methode initialisiert alle Pruefungen fuer das Datenelement Kennz_AEnd_Ber
		/// </summary>
		/// <exception cref="UngueltigeDatenException"> the ungueltige daten exception </exception>
		public override void initialisierePruefungen()
		{
			// With no field, or with a value that is empty after trimming, no check is registered,
			// so the empty value passes.
			if (getFeld() != null)
			{
				string trimmedValue = getFeld().getTrimmedValue();
				if (StringUtils.isNotEmpty(trimmedValue))
				{
					// absichtlich keine Pruefung auf nichtleer, da der Null-Wert fuer alle Vorgaenge ausser Umwandlung von GRV- in LV-Fall verwendet wird
					PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_ZEICHEN_NA090, getFeld(), true);
					// Only "A" and "M" are allowed; the boolean flag is passed through to
					// PruefungInList as given.
					addPruefung(pruefungInList, new Fehler(FehlerNummerDBNA.DBNA090));

					// beim Verfahrensmerkmal AGDEU ist der Wert M nicht zulaessig
					if (vfmm.Equals(VFMM))
					{
						// With AGDEU only "A" is left, and an "M" is reported under DBNA092.
						PruefungNichtGleicherString pruefungNichtGleicherString = new PruefungNichtGleicherString(getFeld(), "M");
						addPruefung(pruefungNichtGleicherString, new Fehler(FehlerNummerDBNA.DBNA092));
					}
				}
			}
		}
	}

}
