/*
 * Checks that the vfmm string given to the constructor is one of 30 fixed codes and reports
 * DSME004 otherwise. The field passed to the base class is not what gets checked. Instead,
 * initialisierePruefungen wraps vfmm in a new Feld and registers a PruefungInList check on it. The
 * list of codes is built once in the static constructor.
 */
#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungKennung : global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
        /// <summary>
        /// The allowed codes. Apart from AGDEU and KVDEU, each code appears together with its
        /// mirrored form, such as AGTRV and RVTAG. Arrays.asList makes the list fixed-size.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List ERLAUBTE_VFMM;

        /// <summary>
        /// Stored unchanged and read only when the check is built.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string vfmm;

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 174, 105, 103 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Ljava/lang/String;)V")]
		public PruefungKennung(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 180, 108, 114, 115 })]
		public override void initialisierePruefungen()
		{
			// A temporary Feld around vfmm lets the generic list check be reused for a value that
			// is not itself the checked record field.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVfmm = new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(vfmm);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList.ClassInit();
			// The list, the wrapped vfmm and the flag true are handed over as they are. This is
			// the only check this class registers.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungInList = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(PruefungKennung.ERLAUBTE_VFMM, feldVfmm, true);
			addPruefung(pruefungInList, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME004));
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 138, 165, 73, 127, 160, 77, 255, 66, 61 })]
		static PruefungKennung()
		{
			// The base class's static setup runs before the list is assigned.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.ClassInit();
			PruefungKennung.ERLAUBTE_VFMM = global::java.util.Arrays.asList(new string[] { "AGDEU", "KVDEU", "AGTRV", "RVTAG", "WLTKV", "KVTWL", "KVTRV", "RVTKV", "WLTRV", "RVTWL", "BATRV", "RVTBA", "KTTRV", "RVTKT", "BWTRV", "RVTBW", "BZTRV", "RVTBZ", "PVTRV", "RVTPV", "KSTRV", "RVTKS", "KSTKV", "KVTKS", "BFTDS", "DSTBF", "ZFTRV", "RVTZF", "BDTKV", "KVTBD" });
		}

        /// <summary>
        /// Has no body; a call only makes sure the static constructor above has run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ClassInit()
        {
        }
	}
}
