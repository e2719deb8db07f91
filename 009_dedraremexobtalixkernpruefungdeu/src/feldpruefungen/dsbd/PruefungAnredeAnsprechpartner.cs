/*
 * Checks a salutation field only when it has content. If the trimmed value is not blank, it must
 * be one of "M", "W" or "N" (DSBD500). Otherwise no check is registered at all. The allowed list
 * is built once in the static constructor and shared by every instance.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using IKVM.Attributes;
using Object = System.Object;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungAnredeAnsprechpartner : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		                 {
			                 159, 176, 127, 3, 119, 147
		                 })]
		[Throws(new [] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			String obj = getFeld().getTrimmedValue();
			String value;
			value = obj;
			// When isNotBlank returns false, for example on an empty field, the method returns
			// without adding anything. Such a field can then never produce DSBD500.
			if (StringUtils.isNotBlank(value))
			{
				PruefungInList.ClassInit();
				// The blank test uses the trimmed string, but the list check is given the field
				// itself. How its value is compared is decided inside PruefungInList.
				PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSBD.DSBD500));
			}
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 171, 105
		                 })]
		public PruefungAnredeAnsprechpartner(Feld feld)
			: base(feld)
		{
		}

		static PruefungAnredeAnsprechpartner()
		{
			AbstractFeldPruefung.ClassInit();
			// The list holds exactly three single-letter entries and is never modified after this
			// assignment.
			ZULAESSIGE_WERTE = java.util.Arrays.asList(new String[]
                                                                  {
                                                                      "M",
                                                                      "W",
                                                                      "N"
                                                                  });
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static java.util.List ZULAESSIGE_WERTE;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}
	}
}
