namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbso
{
	using Date = java.util.Date;
	using GregorianCalendar = java.util.GregorianCalendar;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using PruefungDatumLogischRichtig = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig;
	using PruefungDatumNachDatum = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FehlerNummerDBSO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO;

	/// <summary>
	/// Die Klasse implementiert die Pruefung fuer das Datenelement Zeitraum_Beginn_Sofort
	/// </summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	/// </seealso>
	public class PruefungZeitraumBeginnSofort : AbstractFeldPruefung
	{
		public PruefungZeitraumBeginnSofort(Feld feld) : base(feld)
		{
		}

		// erlauben nur Datumsangaben ab 2009.
		private static Date ANFANG_2009 = (new GregorianCalendar(2009, 1 - 1, 1)).getTime();

		/* (non-Javadoc)
		 
		 * @see de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung#initialisierePruefungen() */

		/// <summary>
		/// erstellt alle Pruefungen fuer Zeitraum_Beginn_Sofort
		/// </summary>
		/// <exception cref="UngueltigeDatenException"> the ungueltige daten exception </exception>
		public override void initialisierePruefungen()
		{
			// Wert muss Numerisch sein
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			// The flag is passed to PruefungNumerisch as given; the date checks that follow also
			// need a numeric value.
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBSO.DBSO020));

			// das Datum muss der Form JJJJMMTT entsprechen
			PruefungDatumLogischRichtig pruefungDatumLogischRichtig = new PruefungDatumLogischRichtig(getFeld());
			// A value such as 20090230 is numeric but not a real date, and is reported under DBSO022.
			addPruefung(pruefungDatumLogischRichtig, new Fehler(FehlerNummerDBSO.DBSO022));
			// erlauben nur Datumsangaben ab 2009.
			PruefungDatumNachDatum pruefungDatumNachDatum = new PruefungDatumNachDatum(getFeld(), ANFANG_2009);
			// Whether 20090101 itself is accepted depends on how PruefungDatumNachDatum compares
			// with this midnight value.
			addPruefung(pruefungDatumNachDatum, new Fehler(FehlerNummerDBSO.DBSO024));
		}
	}

}
