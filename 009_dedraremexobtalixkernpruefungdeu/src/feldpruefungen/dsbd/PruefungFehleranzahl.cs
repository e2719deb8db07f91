namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
using FehlerNummerDSBD = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD;
using FeldNameDSBD = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD;
	using Arrays = global::java.util.Arrays;

	/// <summary>
	/// Atomare Prüfung des Feldes <seealso cref="FeldNameDSBD"/>. Das enthaltene Feld muss diesem Feldnamen entsprechen.
	/// </summary>
	public class PruefungFehleranzahl : AbstractFeldPruefung
	{

		private readonly Feld feldFehlerkennzeichnung;

		/// <summary>
		/// Erzeugt eine neue Prüfung für das Feld Fehleranzahl.
		/// Hat das Feld Fehlerkennzeichnung genau den Wert
		/// "0", muss auch die Fehleranzahl "0" sein. </summary>
		/// <param name="feld"> das Feld </param>
		public PruefungFehleranzahl(Feld feld, Feld feldFehlerkennzeichnung) : base(feld)
		{
			this.feldFehlerkennzeichnung = feldFehlerkennzeichnung;
		}

		public override void initialisierePruefungen()
		{
			// The numeric check runs regardless of the error-marking field.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);

			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSBD.DSBD120));

			// Ordinal comparison after trimming, so only an exact "0" in the error-marking field
			// adds the extra rule; " 0 " qualifies, "00" does not.
			if (string.CompareOrdinal(this.feldFehlerkennzeichnung.getTrimmedValue(), "0") == 0)
			{
				// With error marking "0" the count must be exactly the string "0", so "00" fails
				// here even though it passes the numeric check.
				PruefungInList pruefungInList = new PruefungInList(Arrays.asList("0"), getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSBD.DSBD122));
			}
		}
	}

}
