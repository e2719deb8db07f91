/*
 * Registers the field checks for a J/N flag. initialisierePruefungen adds a non-empty check and a
 * membership check against the list N, J, and both report DBAZ010 on failure. The list is built
 * once in the static constructor and shared by all instances.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz
{
	public class PruefungKennzStorno : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{

		[global::IKVM.Attributes.LineNumberTable(new byte[] {159, 137, 69, 31, 1})]
		static PruefungKennzStorno()
		{
			// Arrays.asList returns a fixed-size list backed by this array. It is only read, by
			// the PruefungInList check registered in initialisierePruefungen.
			ZULAESSIGE_WERTE = global::java.util.Arrays.asList(new string[] { "N", "J" });
		}

		private static global::java.util.List ZULAESSIGE_WERTE;

		[global::IKVM.Attributes.LineNumberTable(new byte[] {159, 172, 105})]
		public PruefungKennzStorno(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
				: base(feld)
		{
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] {159, 177, 113, 145, 119, 115})]
		[global::IKVM.Attributes.Throws(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void  initialisierePruefungen()
		{
			// Both checks report the same error DBAZ010, so an empty value and an unknown value cannot
			// be told apart by their error number.
			base.addPruefung(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer(getFeld()), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ010));
			base.addPruefung(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(ZULAESSIGE_WERTE, getFeld(), true), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ010));
		}
	}
}
