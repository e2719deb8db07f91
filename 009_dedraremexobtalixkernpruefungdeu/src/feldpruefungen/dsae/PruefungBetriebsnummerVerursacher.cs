/*
 * Registers the checks for a Betriebsnummer field. A PruefungBetriebsnummer check with error
 * DSAE142 is always added first. The vfmm string passed to the constructor then decides whether
 * one more allowed-values check follows. For "UETBF" and "BWTRV" the whole field is checked
 * against a fixed list. For "PVTRV" only the first three characters of the trimmed value are
 * checked. Any other vfmm, including null, adds nothing more, and the static lists are built once
 * and shared by every instance.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using IKVM.Attributes;
using Object = System.Object;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSAE;>;")]
	public class PruefungBetriebsnummerVerursacher : AbstractFeldPruefung
	{
		/// <summary>
		/// Calling the base type's ClassInit first makes its static constructor run before these
		/// lists are built. The lists are assigned only here and never changed.
		/// </summary>
		static PruefungBetriebsnummerVerursacher()
		{
			AbstractFeldPruefung.ClassInit();
			ERLAUBTE_BETRIEBSNR_UETBF = java.util.Arrays.asList(new String[]
                                                                           {
                                                                               "98503184",
                                                                               "98702232"
                                                                           });
			ERLAUBTE_BETRIEBSNR_BWTRV = java.util.Arrays.asList(new String[]
                                                                           {
                                                                               "98799972"
                                                                           });
			VFMM_PVTRV = java.util.Arrays.asList(new String[]
                                                          {
                                                              "996"
                                                          });
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 180, 137, 103
		                 })]
		public PruefungBetriebsnummerVerursacher(Feld feld, String vfmm)
			: base(feld)
		{
			// Kept only to choose the extra check in initialisierePruefungen. A null vfmm throws
			// nothing there, because C# string == returns false against null, so only the
			// Betriebsnummer check is registered.
			this.vfmm = vfmm;
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 187, 113, 145, 114, 118, 214, 146, 115, 250,
			                 70, 139, 114, 179, 114, 118, 179
		                 })]
		[Throws(new [] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			PruefungBetriebsnummer.ClassInit();
			PruefungBetriebsnummer pruefungBetriebsnummer = new PruefungBetriebsnummer(getFeld());
			addPruefung(pruefungBetriebsnummer, new Fehler(FehlerNummerDSAE.DSAE142));
			// String == compares values ordinally and case-sensitively, so "uetbf" or " UETBF"
			// match none of the three branches and add no list check.
			if (vfmm ==("UETBF"))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_BETRIEBSNR_UETBF, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSAE.DSAE158));
			}
			else
			   if (vfmm ==("PVTRV"))
			   {
				   Feld feldInList;
				   // Only values longer than three characters yield a prefix. Example: "9961234"
				   // gives the prefix "996", which is in VFMM_PVTRV. A value of exactly "996"
				   // (length 3) or anything shorter is checked as "invalid" instead, which is not
				   // in that list.
				   if (getFeld().getTrimmedValue().Length > 3)
				   {
					   // Substring(0, 3) is safe here because the length test above guarantees at
					   // least four characters.
					   feldInList = new Feld(getFeld().getTrimmedValue().Substring(0, 3));
				   }
				   else
				   {
					   feldInList = new Feld("invalid");
				   }
				   PruefungInList.ClassInit();
				   // This check runs on the derived feldInList, not on getFeld(). The PVTRV rule
				   // therefore looks at the three-character prefix rather than the full number.
				   PruefungInList pruefungInList = new PruefungInList(VFMM_PVTRV, feldInList, true);
				   addPruefung(pruefungInList, new Fehler(FehlerNummerDSAE.DSAE159));
			   }
			   else
			      if (vfmm ==("BWTRV"))
			      {
				      PruefungInList.ClassInit();
				      // Only the single entry of ERLAUBTE_BETRIEBSNR_BWTRV is accepted here,
				      // compared against the whole field value.
				      PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_BETRIEBSNR_BWTRV, getFeld());
				      addPruefung(pruefungInList, new Fehler(FehlerNummerDSAE.DSAE157));
			      }
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List ERLAUBTE_BETRIEBSNR_UETBF;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List ERLAUBTE_BETRIEBSNR_BWTRV;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List VFMM_PVTRV;

		private const int INDEX_START = 0;

		private const int INDEX_ENDE = 3;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private String vfmm;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}
	}
}
