using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbso
{
	using Arrays = java.util.Arrays;
	using List = java.util.List;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using FehlerNummerDBSO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBSO;

	/// <summary>
	/// Die Klasse implementiert die Pruefung fuer das Datenelement Kennz_Storno
	/// </summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung </seealso>
	public class PruefungKennzStorno : AbstractFeldPruefung
	{
		/// <summary>
		/// Only "N" and "J" are valid cancellation flags.
		/// </summary>
		private static List ERLAUBTE_WERTE;

		static PruefungKennzStorno()
		{
			ERLAUBTE_WERTE = Arrays.asList("N", "J");
		}

		/// <summary>
		/// Standard Konstruktor.
		/// </summary>
		public PruefungKennzStorno(Feld feld) : base(feld)
		{
		}

		/* (non-Javadoc)
		
		 * @see de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung#initialisierePruefungen() */

		/// <summary>
		/// Die Methode initialisiert alle Pruefungen fuer das Datenelement Kennz_Storno
		/// <para> Feldart: Mussfeldart
		/// </para>
		/// </summary>
		/// <exception cref="UngueltigeDatenException"> the ungueltige daten exception </exception>
		public override void initialisierePruefungen()
		{
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			// Mandatory field; an empty value is reported under DBSO010.
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDBSO.DBSO010));

			PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_WERTE, getFeld(), true);
			// Uses the same DBSO010 code as the emptiness check, so an empty value and an unknown
			// value report the same error.
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBSO.DBSO010));
		}
	}

}
