/*
 * Checks a version-number field against a configured value. The constructor reads "dsbd.version"
 * from the PARAMETER map of WertelistenVerwaltungDeuev. initialisierePruefungen then requires the
 * field to be numeric (DSBD060) and to equal that value (DSBD062). The expected version is fixed
 * per instance at construction.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
using IKVM.Attributes;
using Object = System.Object;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungVersionsnummer : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		                 {
			                 159, 173, 137, 101, 37, 134, 118
		                 })]
		public PruefungVersionsnummer(Feld feld)
			: base(feld)
		{
			// Reading the value in the constructor means each instance keeps the string it found
			// then. If the key is absent, java.util.Map.get returns null, and that null becomes
			// the only list entry. A non-string value would make the cast throw.
			global::java.util.Map map = WertelistenVerwaltungDeuev.getInstance().getMap(MapTypDeuev.PARAMETER);
			version = (String)map.get("dsbd.version");
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 182, 114, 145, 127, 6, 115
		                 })]
		[Throws(new [] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			PruefungNumerisch.ClassInit();
			// The numeric check is added before the version comparison, so a non-numeric value can
			// be reported with DSBD060 as well as DSBD062.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSBD.DSBD060));
			PruefungInList.ClassInit();
			// A new one-element list is built on every call from the stored version. Only a field
			// equal to that single configured value is accepted.
			PruefungInList pruefungInList = new PruefungInList(java.util.Arrays.asList(new String[]
                                                                                                 {
                                                                                                     version
                                                                                                 }), getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDSBD.DSBD062));
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private String version;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[HideFromJava]
		static PruefungVersionsnummer()
		{
			// Triggers the base's static setup before this type's members are used.
			AbstractFeldPruefung.ClassInit();
		}
	}
}
