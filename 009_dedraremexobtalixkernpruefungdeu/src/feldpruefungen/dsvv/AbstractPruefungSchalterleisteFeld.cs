using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{

    /// <summary>
    /// Basisklasse für Pruefung "Schalterleiste"
    /// </summary>
    public abstract class AbstractPruefungSchalterleisteFeld : AbstractFeldPruefung
    {




        // Wert, der eingetragen werden kann, um die ausgewählte Schalterleiste zu bestätigen
        internal const String WERT_J = "J";




        // Liste mit zulässigen Werten für WERT_J
        internal static readonly java.util.List ZULAESSIGE_WERTE_J = java.util.Arrays.asList(new string[] { WERT_J });

        /// <summary>
        /// Stored by the constructor for subclasses; no method of this class reads it.
        /// </summary>
        private Datensatz datensatz;


        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="feld"> Zu prüfendes <seealso cref="Feld"/> </param>
        public AbstractPruefungSchalterleisteFeld(Feld feld, Datensatz datensatz)
            : base(feld)
        {
            this.datensatz = datensatz;
        }


        /// <summary>
        /// fügt die optionalen Prüfungen hinzu
        /// </summary>
        /// <param name="unzulaessigerWert"> der unzulässige Wert, der später als Fehlermeldung dem Prüfungslauf hinzugefügt
        /// wird </param>
        protected internal virtual void addPruefungenOptional(FehlerNummer unzulaessigerWert)
        {
            // Prüfung: Inhalt nur in ZULAESSIGE_WERTE_J
            PruefungInList pruefungInlist = new PruefungInList(ZULAESSIGE_WERTE_J, getFeld(), true);
            // The failing list check is reported with the caller's error number.
            addPruefung(pruefungInlist, new Fehler(unzulaessigerWert));
        }
    }
}
