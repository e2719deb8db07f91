namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbrg
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungInterval = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FehlerNummerDBRG = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBRG;

	/// <summary>
	/// Die Klasse implementiert die Pruefung fuer das Datenelement Zaehler
	/// 
	/// </summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	/// </seealso>
	public class PruefungZaehler : AbstractFeldPruefung
	{
		/// <summary>
		/// At most two characters, so a three-digit value is reported under DBRG310 even when its
		/// number would fit.
		/// </summary>
		private const int LAENGE = 2;
		private const int INTERVAL_MIN = 1;
		/// <summary>
		/// Inclusive range 1 to 46; "00" has the right length but fails here.
		/// </summary>
		private const int INTERVAL_MAX = 46;

		/// <summary>
		/// Standard Konstruktor.
		/// 
		/// </summary>
		public PruefungZaehler(Feld feld) : base(feld)
		{
		}

		/* (non-Javadoc)

		 * @see de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung#initialisierePruefungen() */

		/// <summary>
		/// Die Methode initialisiert alle Pruefungen fuer das Datenelement ZAehler
		/// </summary>
		/// <exception cref="UngueltigeDatenException"> the ungueltige daten exception </exception>
		public override void initialisierePruefungen()
		{
			/* Zaehler muss zwischen 1 und 46 liegen */

			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			// Registered before the length and range checks, so a value like "A1" is reported
			// under DBRG300 first.
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBRG.DBRG300));

			PruefungLaenge pruefungLaenge = new PruefungLaenge(LAENGE, getFeld());
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDBRG.DBRG310));

			PruefungInterval pruefungInterval = new PruefungInterval(INTERVAL_MIN, INTERVAL_MAX, getFeld());
			// Uses the same code as the length check, so a value that is too long and one out of
			// range both report DBRG310.
			addPruefung(pruefungInterval, new Fehler(FehlerNummerDBRG.DBRG310));
		}
	}

}
