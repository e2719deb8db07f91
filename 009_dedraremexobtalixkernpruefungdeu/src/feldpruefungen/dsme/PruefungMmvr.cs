/*
 * Builds the checks for a DSME field handled by AbstractPruefungSchalterleisteFeld, whose
 * constructor also receives the whole Datensatz. Every call first registers the base class's
 * optional checks for block DBVR with DSME340 and DSME938. It then adds a list check that depends
 * on vfmm: "AGDEU" or "KSTKV" require "N", and "BATRV" or "KTTRV" require "J". Any other vfmm adds
 * nothing beyond the base checks.
 */
#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[global::IKVM.Attributes.SignatureAttribute("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungMmvr : global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme.AbstractPruefungSchalterleisteFeld
	{
		/// <summary>
		/// Single-element list used when vfmm is AGDEU or KSTKV. It is fixed-size and shared by all
		/// instances.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List MUSS_N;

		/// <summary>
		/// Single-element list used when vfmm is BATRV or KTTRV.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List MUSS_J;

		/// <summary>
		/// Compared exactly with compareTo in initialisierePruefungen.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string vfmm;

        /// <summary>
        /// Has no body; a call only makes sure the static constructor below has run.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ClassInit()
        {
        }

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 137, 69, 120, 248, 61 })]
		static PruefungMmvr()
		{
			// The direct base class's static setup runs before the two lists are assigned.
			global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme.AbstractPruefungSchalterleisteFeld.ClassInit();
			PruefungMmvr.MUSS_N = global::java.util.Arrays.asList(new string[] { "N" });
			PruefungMmvr.MUSS_J = global::java.util.Arrays.asList(new string[] { "J" });
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 178, 138, 103 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
		public PruefungMmvr(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz, string vfmm) : base(feld, datensatz)
		{
			// Only stores vfmm; the field and Datensatz go to the base constructor.
			this.vfmm = vfmm;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 185, 149, 127, 5, 119, 177, 127, 
5, 119, 147 })]
		public override void initialisierePruefungen()
		{
			// Registered for every vfmm, before any vfmm-specific check.
			addPruefungenOptional(model.fehler.FehlerNummerDSME.DSME340, model.fehler.FehlerNummerDSME.DSME938, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBVR);
			if (global::java.lang.String.instancehelper_compareTo(vfmm, "AGDEU") == 0 || global::java.lang.String.instancehelper_compareTo(vfmm, "KSTKV") == 0)
			{
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList.ClassInit();
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungMussN = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(PruefungMmvr.MUSS_N, getFeld(), true);
				// Error DSME342 is reported when the flag is not "N".
				addPruefung(pruefungMussN, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME342));
			}
			// These two codes do not overlap the two above, so at most one list check is added. A
			// field under vfmm "BATRV" must therefore be "J" and gets DSME344 otherwise.
			if (global::java.lang.String.instancehelper_compareTo(vfmm, "BATRV") == 0 || global::java.lang.String.instancehelper_compareTo(vfmm, "KTTRV") == 0)
			{
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList.ClassInit();
				global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungMussJ = new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(PruefungMmvr.MUSS_J, getFeld(), true);
				addPruefung(pruefungMussJ, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME344));
			}
		}
	}
}
