/*
 * Registers one single-field check requiring the wrapped DBKV field to equal the string 00000000,
 * reported as DBKV060. The constructor only passes the field to the base class, so no other state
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
	public class PruefungReserve2 : AbstractFeldPruefung
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;)V")]
		[LineNumberTable(new byte[] { 159, 166, 105 })]
		public PruefungReserve2(Feld feld)
			: base(feld)
		{
		}
		[LineNumberTable(new byte[] { 159, 171, 118, 211 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override void initialisierePruefungen()
		{
			// Registered through addPruefung, so this runs as one of the field's own checks rather
			// than through addPruefungFeldUebergreifend or addPruefungBausteinUebergreifend.
			addPruefung(new PruefungGleicherString(getFeld(), "00000000"), new Fehler(FehlerNummerDBKV.DBKV060));
		}
		[HideFromJava]
		static PruefungReserve2()
		{
			// Calls the base class's ClassInit hook when this type is first initialised.
			AbstractFeldPruefung.ClassInit();
		}
	}
}
