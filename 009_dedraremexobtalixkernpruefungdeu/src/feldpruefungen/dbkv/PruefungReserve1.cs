/*
 * Registers one field-level check on a DBKV field. PruefungGleicherString compares the field with
 * "00", and a failure is reported as DBKV020. There are no block-spanning or cross-field checks,
 * so the value is judged on its own.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;")]
	public class PruefungReserve1 : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		/// <summary>
		/// Passes the field straight to the base class; there is no extra state.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 105 })]
		public PruefungReserve1(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
            : base(feld) {
		}
		
		/// <summary>
		/// This override replaces the base class's field-level initialisation with the single
		/// string comparison against "00".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 171, 118, 243, 69 })]
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGleicherString.ClassInit();
			// The expected text is fixed at "00", so any other content of the field, including
			// padding, is measured against exactly these two characters.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGleicherString pruefungGleicherString = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGleicherString(this.getFeld(), "00");
			this.addPruefung(pruefungGleicherString, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV020));
		}
		
		/// <summary>
		/// Calls the base class's ClassInit so its type initialization happens before this class is
		/// used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static PruefungReserve1()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
		}
	}
}
