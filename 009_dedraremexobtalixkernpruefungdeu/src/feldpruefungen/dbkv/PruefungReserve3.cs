/*
 * Registers one field-level check on a DBKV field. The check is PruefungLaenge, built with 0 and
 * the field, and a failure is reported as DBKV080. Nothing else is checked: no other field or
 * block takes part.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKV;>;")]
	public class PruefungReserve3 : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ClassInit()
		{
		}
		
		/// <summary>
		/// Passes the field to the base class; the class keeps no further state.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKV;>;)V")]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 105 })]
		public PruefungReserve3(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
            : base(feld) {
		}
		
		/// <summary>
		/// The length check is added through addPruefung, so it belongs to the field's own checks
		/// and not to the block-spanning ones.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 171, 114, 115 })]
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge.ClassInit();
			// The argument order is the number first, then the field. This is the reverse of the
			// field-first order used by the other check constructors shown.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge pruefungLaenge = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge(0, this.getFeld());
			this.addPruefung(pruefungLaenge, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV.DBKV080));
		}
		
		/// <summary>
		/// Calls the base class's ClassInit so its type initialization happens before this class is
		/// used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static PruefungReserve3()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
		}
	}
}
