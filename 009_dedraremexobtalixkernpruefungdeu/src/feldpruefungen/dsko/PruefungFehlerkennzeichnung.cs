/*
 * Validates the field with two checks, registered in order. PruefungNumerisch reports
 * FEHLERKENNZEICHNUNG_NICHT_NUMERISCH, and PruefungInList against "0" and "1" reports
 * FEHLERKENNZEICHNUNG_UNZULAESSIG.
 */
#region Using Directives

using System.Collections.Generic;
using java.util;

using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;

using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using FeldNameDSKO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;
#endregion

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
    public class PruefungFehlerkennzeichnung : AbstractFeldPruefung
    {
		static List ZULAESSIGE_WERTE = Arrays.asList(new string[] { "0", "1" });
        
		public PruefungFehlerkennzeichnung(Feld feld) : base(feld)
		{
		}
      
        public override void initialisierePruefungen()
        {
            addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDSKO.FEHLERKENNZEICHNUNG_NICHT_NUMERISCH));
			// PruefungInList takes the list first and the field second, the reverse of the other
			// checks. For example, "1" is in ZULAESSIGE_WERTE, while "2" is numeric but not
			// listed.
			addPruefung(new PruefungInList(ZULAESSIGE_WERTE, getFeld()), new Fehler(FehlerNummerDSKO.FEHLERKENNZEICHNUNG_UNZULAESSIG));
		}
    }
}
