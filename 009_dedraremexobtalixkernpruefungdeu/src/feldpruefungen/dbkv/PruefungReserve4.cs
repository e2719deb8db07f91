/*
 * Registers one single-field check on the wrapped DBKV field: a length check given the value 0,
 * reported as DBKV290. The constructor only hands the field to the base class, so no other state
 * is involved.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv {
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;")]
	public class PruefungReserve4 : AbstractFeldPruefung
	{
		[SpecialName]
		[method: MethodImpl(MethodImplOptions.NoInlining)]
		public static void ClassInit()
		{
		}
		[LineNumberTable(new byte[] { 159, 166, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;)V")]
		public PruefungReserve4(Feld feld)
			: base(feld)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 171, 114, 115 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override void initialisierePruefungen()
		{
			// Registered through addPruefung, so this rule belongs to the field's own checks set
			// up in initialisierePruefungen, not to the cross-field ones.
			addPruefung(new PruefungLaenge(0, getFeld()), new Fehler(FehlerNummerDBKV.DBKV290));
		}
		[HideFromJava]
		static PruefungReserve4()
		{
			// Calls the base class's ClassInit hook when this type is first initialised.
			AbstractFeldPruefung.ClassInit();
		}
	}
}
