/*
 * Builds the checks for a J/N field. It first calls the base's addPruefungenOptional with DSAE400,
 * DSAE930 and the DBAZ block. Two independent list checks against the one-entry list MUSS_N
 * follow. If this field is "J", the other field feldMmez must be "N" (DSAE402). If vfmm is SOTBF,
 * UETBF, PVTRV or BWTRV, this field itself must be "N" (DSAE406).
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSAE;>;")]
	public class PruefungMmaz : AbstractPruefungSchalterleisteFeld
	{
		static PruefungMmaz()
		{
			AbstractPruefungSchalterleisteFeld.ClassInit();
			MUSS_N = java.util.Arrays.asList(new String[]
                                                       {
                                                           "N"
                                                       });
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 182, 138, 103, 104
		                 })]
		public PruefungMmaz(Feld feld, Feld feldMmez, Datensatz datensatz, String vfmm)
			: base(feld, datensatz)
		{
			this.feldMmez = feldMmez;
			this.vfmm = vfmm;
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 190, 149, 119, 118, 177, 127, 5, 127, 5,
			                 119, 147
		                 })]
		[Throws(new [] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			addPruefungenOptional(FehlerNummerDSAE.DSAE400, FehlerNummerDSAE.DSAE930, BausteinName.DBAZ);
			// This condition and the vfmm test below are evaluated separately, so both checks can
			// be added. Example: this field "J" with vfmm "UETBF" gets a check on feldMmez and a
			// check on its own "J" value, both against "N".
			if (getFeld().getTrimmedValue() ==("J"))
			{
				PruefungInList.ClassInit();
				// The check is built on feldMmez, not on getFeld(), so DSAE402 is tied to the
				// other field's value while being triggered by this one.
				PruefungInList pruefungInList = new PruefungInList(MUSS_N, feldMmez);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSAE.DSAE402));
			}
			// Comparisons are ordinal and case-sensitive. A null vfmm makes all four tests false,
			// so DSAE406 is then never registered.
			if (vfmm ==("SOTBF") || vfmm == ("UETBF") || vfmm == ("PVTRV") || vfmm == ("BWTRV"))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(MUSS_N, getFeld(), true);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSAE.DSAE406));
			}
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List MUSS_N;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;")]
		private Feld feldMmez;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private String vfmm;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}
	}
}
