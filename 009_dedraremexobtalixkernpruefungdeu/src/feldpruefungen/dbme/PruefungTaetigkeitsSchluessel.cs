/*
 * Adds the field checks for the activity key of a DBME block. They depend on the cancellation flag
 * passed in and on the field's own content. A report that is not a cancellation (flag N) must
 * carry a key, and any key that is present must be numeric and pass the length check against
 * LAENGE.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FehlerNummerDBME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME;

	/// <summary>
	/// Activity key (TTSC): required in reports that are not cancellations, and then nine digits.
	/// </summary>
	public class PruefungTaetigkeitsSchluessel : AbstractFeldPruefung
	{
		private const int LAENGE = 9;

		private const string KEINE_STORNIERUNG = "N";

		private readonly Feld feldZeitraumVon;

		private readonly Feld feldZeitraumBis;

		private readonly Feld feldKennzStorno;

		private readonly Baustein bausteinDsme;

		public PruefungTaetigkeitsSchluessel(Feld feld, Feld feldZeitraumVon, Feld feldZeitraumBis, Feld feldKennzStorno, Baustein bausteinDsme) : base(feld)
		{
			this.feldZeitraumVon = feldZeitraumVon;
			this.feldZeitraumBis = feldZeitraumBis;
			this.feldKennzStorno = feldKennzStorno;
			this.bausteinDsme = bausteinDsme;
		}

		public override void initialisierePruefungen()
		{
			// A null cancellation flag, or any value other than N, skips DBME153, so an empty key
			// is then accepted.
			if (feldKennzStorno != null && KEINE_STORNIERUNG.Equals(feldKennzStorno.getTrimmedValue()))
			{
				addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDBME.DBME153));
			}
			// The format checks are added only when there is content, so an empty key never also
			// gets DBME149. Both format checks share DBME149: a non-numeric key and a key of the
			// wrong length give the same error. Example: the eight-digit key 12345678 falls under
			// the length check.
			if (getFeld().getTrimmedValue() != null && getFeld().getTrimmedValue().Length > 0)
			{
				addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDBME.DBME149));
				addPruefung(new PruefungLaenge(LAENGE, getFeld()), new Fehler(FehlerNummerDBME.DBME149));
			}
		}
	}
}
