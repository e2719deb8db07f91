/*
 * Validates a period-end date field in the DBKV data, first on its own and then against a stored
 * period-begin field. initialisierePruefungen registers a numeric check (DBKV050) and a
 * logical-date check (DBKV052) on the end field. When the begin field is checkable,
 * initialisiereFeldUebergreifendePruefungen parses the begin date. It then registers
 * PruefungDatumNachDatum (DBKV054) and PruefungDatumSelberMonat (DBKV056) against that date. The
 * begin field is supplied to the constructor and only read.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.text;
using java.util;
using java.util.logging;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv {
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;")]
	public class PruefungZeitraumEnde : AbstractFeldPruefung
	{
		/// <summary>
		/// The begin field of the same period. It is only read, to gate and to feed the cross-field
		/// checks.
		/// </summary>
		private Feld feldZeitraumBeginn;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 182, 137, 103 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;)V")]
		public PruefungZeitraumEnde(Feld feld, Feld feldZeitraumBeginn)
			: base(feld)
		{
			this.feldZeitraumBeginn = feldZeitraumBeginn;
		}
		[LineNumberTable(new byte[] { 159, 189, 114, 145, 113, 115 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// These format checks look only at the end field; the cross-field checks below also
			// depend on the begin field.
			addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDBKV.DBKV050));
			addPruefung(new PruefungDatumLogischRichtig(getFeld()), new Fehler(FehlerNummerDBKV.DBKV052));
		}
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			7, 102, 108, 140, 123, 117, 167, 146, 114, 145,
			115, 127, 9, 98, 182
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisiereFeldUebergreifendePruefungen()
		{
			LinkedList linkedList = new LinkedList();
			linkedList.add(FehlerNummerDBKV.DBKV054);
			linkedList.add(FehlerNummerDBKV.DBKV056);
			// Both cross-field error numbers are passed to isPruefbar with the begin field. If it
			// returns false, no cross-field check is registered.
			if (!isPruefbar(linkedList, feldZeitraumBeginn))
			{
				return;
			}
			try
			{
				SimpleDateFormat simpleDateFormat = new SimpleDateFormat("yyyyMMdd", Locale.GERMANY);
				// Strict parsing means an impossible begin day, such as the 30th of February,
				// raises ParseException rather than rolling into March.
				simpleDateFormat.setLenient(false);
				Date time = simpleDateFormat.parse(feldZeitraumBeginn.getTrimmedValue());
				// Both checks compare the end field with the same parsed begin date.
				addPruefungFeldUebergreifend(new PruefungDatumNachDatum(getFeld(), time), new Fehler(FehlerNummerDBKV.DBKV054));
				addPruefungFeldUebergreifend(new PruefungDatumSelberMonat(getFeld(), time), new Fehler(FehlerNummerDBKV.DBKV056));
			}
			catch (ParseException ex)
			{
				// A begin value that fails to parse is logged at FINE, and both DBKV054 and
				// DBKV056 are skipped. The field's own checks from initialisierePruefungen are
				// unaffected.
				LOG.log(Level.FINE, ex.toString());
			}
		}
		[HideFromJava]
		static PruefungZeitraumEnde()
		{
			// Calls the base class's ClassInit hook when this type is first initialised.
			AbstractFeldPruefung.ClassInit();
		}
	}
}
