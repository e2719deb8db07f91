/*
 * Registers the checks for a count field. It must always pass a numeric check (DSAE070). When the
 * companion field feldFEKZ holds "0" after trimming, the field must also equal "0" (DSAE072).
 * feldFEKZ is read when initialisierePruefungen runs, not at construction, so its value at that
 * moment decides whether the second check is added.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSAE;>;")]
	public class PruefungFehleranzahl : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		                 {
			                 159, 175, 137, 103
		                 })]
		public PruefungFehleranzahl(Feld feld, Feld feldFEKZ)
			: base(feld)
		{
			this.feldFEKZ = feldFEKZ;
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 182, 114, 145, 119, 118, 147
		                 })]
		[Throws(new [] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			PruefungNumerisch.ClassInit();
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSAE.DSAE070));
			// The match is exact and ordinal. Example: with feldFEKZ "0" and this field "3", the
			// list check is added, and "3" is not in ERLAUBTE_WERTE. With feldFEKZ "1" or "00",
			// only the numeric check is registered.
			if (feldFEKZ.getTrimmedValue() ==("0"))
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_WERTE, getFeld());
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSAE.DSAE072));
			}
		}

		/// <summary>
		/// The base ClassInit call makes the base's static setup run before ERLAUBTE_WERTE, the
		/// one-entry list shared by all instances, is built.
		/// </summary>
		static PruefungFehleranzahl()
		{
			AbstractFeldPruefung.ClassInit();
			ERLAUBTE_WERTE = java.util.Arrays.asList(new String[]
                                                              {
                                                                  "0"
                                                              });
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List ERLAUBTE_WERTE;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;>;")]
		private Feld feldFEKZ;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}
	}
}
