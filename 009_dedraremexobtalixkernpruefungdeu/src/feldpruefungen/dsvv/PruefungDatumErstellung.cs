/*
 * Registers the checks for a 20-character creation timestamp field. Numeric content and length are
 * checked on the whole field. Only when the trimmed value is exactly 20 characters long are the
 * date part and the time part cut out into separate fields and checked on their own. The
 * processing date passed in is the reference for the date check.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv
{


	public class PruefungDatumErstellung : AbstractFeldPruefung
	{
	  private const int LAENGE = 20;
	  private const int INDEX_DATUM_START = 0;
	  /// <summary>
	  /// The end indices are exclusive: 8 - 0 gives 8 date characters and 14 - 8 gives 6 time
	  /// characters. The last six characters up to LAENGE are covered only by the numeric and
	  /// length checks.
	  /// </summary>
	  private const int INDEX_DATUM_ENDE = 8;
	  private const int INDEX_UHRZEIT_START = 8;
	  private const int INDEX_UHRZEIT_ENDE = 14;
	  /// <summary>
	  /// Reference date for the date-part check; it is set once in the constructor.
	  /// </summary>
	  private java.util.Date verarbeitungsDatum;

	  /// <summary>
	  /// Konstruktor
	  /// </summary>
	  /// <param name="feld"> Zu prüfendes <seealso cref="Feld"/> </param>
	  public PruefungDatumErstellung(Feld feld, java.util.Date verarbeitungsDatum) : base(feld)
	  {
		  this.verarbeitungsDatum = verarbeitungsDatum;
	  }


	  /// <seealso cref= FeldPruefung#initialisierePruefungen() </seealso>
	  public override void initialisierePruefungen()
	  {
	    // muss numerisch sein
	    PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
	    addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSVV.DSVV050));

	    // Ist Länge 20?
	    PruefungLaenge pruefungLaenge = new PruefungLaenge(LAENGE, getFeld());
	    addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSVV.DSVV050));

	    // This guard keeps both Substring calls in range. With any other trimmed length, such as
	    // 19 characters, no sub-checks are registered and only the two checks above can report
	    // errors.
	    if (getFeld().getTrimmedValue() != null && getFeld().getTrimmedValue().Length == LAENGE)
	    {
	      // Datum muss logisch richtig sein
	      Feld datumsFeld = new Feld(getFeld().getTrimmedValue().Substring(INDEX_DATUM_START, INDEX_DATUM_ENDE - INDEX_DATUM_START));
	      PruefungDatumLogischRichtig pruefungDatumLogischRichtig = new PruefungDatumLogischRichtig(datumsFeld);
	      addPruefung(pruefungDatumLogischRichtig, new Fehler(FehlerNummerDSVV.DSVV050));

	      // Datum darf nicht in der Zukunft liegen
	      PruefungDatumVorDatum pruefungDatumVorDatum = new PruefungDatumVorDatum(datumsFeld, verarbeitungsDatum);
	      // The date part is checked against verarbeitungsDatum and gets its own error, DSVV052,
	      // separate from DSVV050.
	      addPruefung(pruefungDatumVorDatum, new Fehler(FehlerNummerDSVV.DSVV052));

	      // Uhrzeit muss logisch richtig sein
	      Feld uhrzeitsFeld = new Feld(getFeld().getTrimmedValue().Substring(INDEX_UHRZEIT_START, INDEX_UHRZEIT_ENDE - INDEX_UHRZEIT_START));
	      PruefungUhrzeitLogischRichtig pruefungUhrzeitLogischRichtig = new PruefungUhrzeitLogischRichtig(uhrzeitsFeld);
	      addPruefung(pruefungUhrzeitLogischRichtig, new Fehler(FehlerNummerDSVV.DSVV054));
	    }
	  }

	}


}
