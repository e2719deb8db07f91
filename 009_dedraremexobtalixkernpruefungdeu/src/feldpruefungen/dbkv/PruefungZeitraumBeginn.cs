/*
 * Registers three checks on a single DBKV field, each mapped to its own error code. The value must
 * be numeric (DBKV040) and must form a valid calendar date (DBKV042). It is also checked by
 * PruefungDatumNachDatum against 1 January 2015 (DBKV044). That cut-off date is built once in the
 * static constructor and shared by all instances, while the constructor only passes the field to
 * AbstractFeldPruefung.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<L" + "de/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;L" + "de/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;" + ">;")]
	public class PruefungZeitraumBeginn : AbstractFeldPruefung
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Date ANFANG_2015;

		[LineNumberTable(new byte[]
		{
			159,
			137,
			101,
			22
		})]
		static PruefungZeitraumBeginn()
		{
			// GregorianCalendar months are zero-based, so 0 means January. The resulting Date is
			// midnight of 1 January 2015 in the default time zone, because the time fields stay at
			// zero.
			PruefungZeitraumBeginn.ANFANG_2015 = new GregorianCalendar(2015, 0, 1).getTime();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<L" + "de/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;" + ">;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			173,
			105
		})]
		public PruefungZeitraumBeginn(Feld feld) : base(feld)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[LineNumberTable(new byte[]
		{
			159,
			178,
			114,
			145,
			113,
			145,
			118,
			115
		})]
		public override void initialisierePruefungen()
		{
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDBKV.DBKV040));
			PruefungDatumLogischRichtig pruefungDatumLogischRichtig = new PruefungDatumLogischRichtig(getFeld());
			addPruefung(pruefungDatumLogischRichtig, new Fehler(FehlerNummerDBKV.DBKV042));
			// All three checks read the same field and are registered in order: numeric, date
			// validity, cut-off. Since each one reports a distinct error code, a caller can tell
			// which condition failed.
			PruefungDatumNachDatum pruefungDatumNachDatum = new PruefungDatumNachDatum(getFeld(), PruefungZeitraumBeginn.ANFANG_2015);
			addPruefung(pruefungDatumNachDatum, new Fehler(FehlerNummerDBKV.DBKV044));
		}
	}
}
