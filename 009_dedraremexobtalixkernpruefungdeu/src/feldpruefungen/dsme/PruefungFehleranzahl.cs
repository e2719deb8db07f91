/*
 * Sets up the checks for a DSME error-count field. initialisierePruefungen registers a numeric
 * check, reported as DSME070. Only when the companion FEKZ field's trimmed value is exactly "0"
 * does it also register an in-list check that accepts only "0", reported as DSME072. The
 * constructor stores the FEKZ field, which is read once, when the checks are set up.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using IKVM.Runtime;
using java.lang;
using java.util;
using IKVM.Attributes;


namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{

	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]

	public class PruefungFehleranzahl : AbstractFeldPruefung
	{

		/// <summary>
		/// This is the one value the DSME072 check accepts. It is a fixed-size list shared by all
		/// instances.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ERLAUBTE_WERTE;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Feld feldFEKZ;

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ClassInit()
		{
		}

		static PruefungFehleranzahl()
		{
			AbstractFeldPruefung.ClassInit();
			ERLAUBTE_WERTE = Arrays.asList(new string[] { "0" });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;)V")]
		public PruefungFehleranzahl(Feld feld, Feld feldFEKZ) : base(feld)
		{
			this.feldFEKZ = feldFEKZ;
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			PruefungNumerisch.ClassInit();
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);

			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSME.DSME070));
			// compareTo returns 0 only for the identical string, so "00" or an empty FEKZ adds no
			// DSME072 check. With FEKZ "0" and this field "3", the value is numeric but is not in
			// the DSME072 list.
			if (String.instancehelper_compareTo(feldFEKZ.getTrimmedValue(), "0") == 0)
			{
				PruefungInList.ClassInit();
				PruefungInList pruefungFehlerAnzahlMitFEKZ =
						new PruefungInList(ERLAUBTE_WERTE, getFeld());
				addPruefung(pruefungFehlerAnzahlMitFEKZ, new Fehler(FehlerNummerDSME.DSME072));
			}
		}
	}
}
