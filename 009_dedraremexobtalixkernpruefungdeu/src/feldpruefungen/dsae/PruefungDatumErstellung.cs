using System;
using Date = java.util.Date;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using PruefungDatumLogischRichtig = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig;
using PruefungDatumVorDatum = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum;
using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
using PruefungUhrzeitLogischRichtig = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungUhrzeitLogischRichtig;
using FeldPruefungErgebnis = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis;
using FehlerNummerDSAE = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSAE;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    /// <summary> Feldprüfung für das Feld: <br>
	/// DatumErstellung (Nr. 06) <br>
	/// 
	/// (Feldausfüllung: 8 Stellen numerisch (Format: JJJJMMTT), oder blank) <br>
	/// 
	/// ISO-Notation: 8 Stellen numerisch, Inhalt: JJJJMMTT
	/// </summary>
	public class PruefungDatumErstellung : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// The whole field must be 20 characters long. Characters 0 to 13 are date and time, and
		/// the remaining characters are not checked here.
		/// </summary>
		private const int LAENGE = 20;
		
		private const int INDEX_DATUM_START = 0;
		private const int INDEX_DATUM_ENDE = 8;
		private const int INDEX_UHRZEIT_START = 8;
		private const int INDEX_UHRZEIT_ENDE = 14;
		
		private const int INDEX_ZEITANGABEN_START = 0;
		private const int INDEX_ZEITANGABEN_ENDE = 6;
		
		private de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis ergebnis;
		
		private Date verarbeitungsDatum;
		
		private System.String zeitangaben;
		
		public PruefungDatumErstellung(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, Date verarbeitungsDatum, System.String zeitangaben)
			:base(feld)
		{
            this.verarbeitungsDatum = verarbeitungsDatum;
            this.zeitangaben = zeitangaben;
            // ergebnis stays empty unless initialisierePruefungen adds DSAE058 to it.
            this.ergebnis = new FeldPruefungErgebnis();  
		}

        /// <exception cref="de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"></exception>
        public override void initialisierePruefungen()
        {
            bool darfLeerSein = true;
            var pruefungNumerisch = new PruefungNumerisch(getFeld(), darfLeerSein);
            addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSAE.DSAE050));
            var pruefungLaenge = new PruefungLaenge(LAENGE, getFeld());
            addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSAE.DSAE052));
			// The date, time and comparison checks are added only when the trimmed value is
			// exactly LAENGE characters long. Otherwise the substrings below could run past the
			// end of the value. A wrong length is reported through DSAE052 by the length check above.
			if (getFeld().getTrimmedValue() != null && getFeld().getTrimmedValue().Length == LAENGE)
            {
                // The first 8 characters hold the date (JJJJMMTT). It must be a valid date and
                // must not lie after verarbeitungsDatum.
                var feldDatum = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(getFeld().getTrimmedValue().Substring(INDEX_DATUM_START, INDEX_DATUM_ENDE));
                var pruefungDatumLogischRichtig = new PruefungDatumLogischRichtig(feldDatum);
                // A logically wrong date is reported under the same code DSAE052 as a wrong length.
                addPruefung(pruefungDatumLogischRichtig, new Fehler(FehlerNummerDSAE.DSAE052));
                var pruefungNichtInFutur = new PruefungDatumVorDatum(feldDatum, verarbeitungsDatum);
                addPruefung(pruefungNichtInFutur, new Fehler(FehlerNummerDSAE.DSAE054));
                // Wenn die Uhrzeit keine Nummerische Eingabe ist soll eine Fehler geworfen werden
                var feldUhrzeit = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(getFeld().getTrimmedValue().Substring(INDEX_UHRZEIT_START, INDEX_UHRZEIT_ENDE - INDEX_UHRZEIT_START));
                var pruefungUhrzeitLogischRichtig = new PruefungUhrzeitLogischRichtig(feldUhrzeit);
                addPruefung(pruefungUhrzeitLogischRichtig, new Fehler(FehlerNummerDSAE.DSAE056));
                // Wenn die Datumsangaben falsch sind soll ein Fehler geworfen werden.
                var feldDatumZeit = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(getFeld().getTrimmedValue().Substring(INDEX_DATUM_START, INDEX_UHRZEIT_ENDE));
                // Uhrzeit + Datum fuer Zeitvergleich zusammenbauen
                var zeitangabeDatum = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.fuegeDatumUhrzeitHinzu(verarbeitungsDatum, zeitangaben.Substring(INDEX_ZEITANGABEN_START, INDEX_ZEITANGABEN_ENDE));
                // fuegeDatumUhrzeitHinzu may return something other than a Date. In that case no
                // time comparison is registered, and DSAE058 is stored in ergebnis so that pruefe can
                // report it.
                if (zeitangabeDatum is Date)
                {
                    var pruefungDatumNacheUhrzeit = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungUhrzeitNachUhrzeit(feldDatumZeit, zeitangabeDatum);
                    addPruefung(pruefungDatumNacheUhrzeit, new Fehler(FehlerNummerDSAE.DSAE058));
                }
                else
                {
                    ergebnis.addFehler(new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSAE.DSAE058));
                }
            }
        }
				
		/// <exception cref="de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"></exception>
		public override de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefe()
		{
			// If the registered checks found nothing (null or successful), the result from
			// ergebnis is returned instead. It carries DSAE058 only when the time comparison could not
			// be set up, and is otherwise empty.
			var fehler = base.pruefe();
			// Wenn keine Fehler gemeldet wird das der zeitliche Vergleich nicht
			// lief wird ein Fehler zurueckgegeben
			if (fehler == null || fehler.isErfolgreichInklHinweis())
			{
				fehler = ergebnis;
			}
			return fehler;
		}
	}
}
