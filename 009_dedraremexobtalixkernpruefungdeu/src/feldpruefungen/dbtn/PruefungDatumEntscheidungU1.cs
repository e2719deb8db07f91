/*
 * Registers the field checks for a date value in a DBTN block: it must be numeric (DBTN200), form
 * a logically valid date (DBTN202) and be earlier than a processing date (DBTN204). The
 * constructor stores that processing date, and initialisierePruefungen later hands it to the third
 * check. The date supplied at construction therefore decides the comparison. Each check is added
 * through addPruefung with its own error, in the order numeric, valid date, before date.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using PruefungDatumLogischRichtig = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig;
	using PruefungDatumVorDatum = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FeldNameDBTN = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN;
	using FehlerNummerDBTN = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBTN;
	using IKVM.Attributes;
	using IKVM.Runtime;
	
	
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBTN;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBTN;>;")]
	public class PruefungDatumEntscheidungU1 : AbstractFeldPruefung
	{
		/// <summary>
		/// Reference date for the DBTN204 comparison; set once in the constructor and read only in
		/// initialisierePruefungen.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::java.util.Date verarbeitungsDatum;
		
		
		/// <summary>
		/// Passes the field to the base class and keeps the processing date for the later DBTN204
		/// check.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBTN;>;" +
			"Ljava/util/Date;)V")]
		[LineNumberTable(new byte[] {159, 173, 137, 103})]
		public PruefungDatumEntscheidungU1(Feld feld, global::java.util.Date verarbeitungsDatum) : 
				base(feld)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
		}
		
		
		/// <summary>
		/// Each inner block builds one check on the same field and pairs it with its own error
		/// number, so the three failures stay distinguishable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 180, 114, 145, 113, 145, 119, 115})]
		[Throws(new string[] {
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			{
				PruefungNumerisch pruefungNumerisch;
				// A value that fails the numeric check is reported as DBTN200.
				pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
				addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBTN.DBTN200));
			}
			{
				PruefungDatumLogischRichtig pruefungDatumLogischRichtig;
				// A value that does not form a logically valid date is reported as DBTN202.
				pruefungDatumLogischRichtig = new PruefungDatumLogischRichtig(getFeld());
				addPruefung(pruefungDatumLogischRichtig, new Fehler(FehlerNummerDBTN.DBTN202));
			}
			{
				// The decision date must lie before the processing date passed to the constructor;
				// a failure yields error DBTN204.
				PruefungDatumVorDatum pruefungDatumVorDatum;
				pruefungDatumVorDatum = new PruefungDatumVorDatum(getFeld(), verarbeitungsDatum);
				addPruefung(pruefungDatumVorDatum, new Fehler(FehlerNummerDBTN.DBTN204));
			}
		}
	}
}
