/*
 * Checks the field against a version string read from the PARAMETER map of
 * WertelistenVerwaltungDeuev. PruefungNumerisch runs first, then PruefungInList with a one-element
 * list holding that string. The constructor reads the value and initialisierePruefungen wraps it
 * in the list, so the map must already hold the entry when an instance is created.
 */
#region Using Directives

using System;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using FeldNameDSKO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;
#endregion

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
    public class PruefungVersionsnummer : AbstractFeldPruefung
    {
        /// <summary>
        /// Enthaelt die Versionsnummer
        /// </summary>
        private string version;

        /// <summary>
        /// Im Konstruktor wird die Versionsnummer zur Beantragung der DSKO aus den Wertelisten gelesen.
        /// </summary>
        public PruefungVersionsnummer(Feld feld) : base(feld)
        {
            Map wertelisten = WertelistenVerwaltungDeuev.getInstance().getMap(MapTypDeuev.PARAMETER);
            // If the map has no "dsko.version" entry, get returns null and the cast leaves version
            // null. The list built in initialisierePruefungen would then hold null.
            version = (String) wertelisten.get("dsko.version");
        }

        public override void initialisierePruefungen()
        {
            addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDSKO.VERSIONSNUMMER_NICHT_NUMERISCH));
			// The list is built from the value version has at this call. For example, a configured
			// "01" makes "01" the only accepted value.
			addPruefung(new PruefungInList(Arrays.asList(new string[] { version })
					, getFeld()), new Fehler(FehlerNummerDSKO.VERSIONSNUMMER_UNZULAESSIG));
		}
    }
}
