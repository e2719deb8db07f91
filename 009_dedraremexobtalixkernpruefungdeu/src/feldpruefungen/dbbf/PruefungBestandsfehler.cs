/*
 * Registers one field-local rule for a DBBF field. The constructor loads the BESTANDSFEHLER list
 * from the shared WertelistenVerwaltungDeuev instance, and initialisierePruefungen checks the
 * field against that list, reporting DBBF030 on a mismatch.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbf
{
	/// <summary>
	/// Checks that the field value appears in the BESTANDSFEHLER value list managed by
	/// WertelistenVerwaltungDeuev.
	/// </summary>
	public class PruefungBestandsfehler : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{

		/// <summary>
		/// Loaded in the constructor. Because it is marked NonSerialized, .NET serialization skips
		/// it, so a deserialized instance does not get it back from the stream.
		/// </summary>
		[System.NonSerialized]
		private global::java.util.List bestandsfehler;

		[global::IKVM.Attributes.LineNumberTable(new byte[] {159, 172, 233, 54, 245, 75})]
		public PruefungBestandsfehler(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
				: base(feld)
		{
			bestandsfehler = global::de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(global::de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev.BESTANDSFEHLER);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] {159, 177, 119, 115})]
		[global::IKVM.Attributes.Throws(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void  initialisierePruefungen()
		{
			// Uses the list already held by the instance rather than fetching it again. The
			// two-argument PruefungInList form is used here.
			base.addPruefung(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(bestandsfehler, getFeld()), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBF.DBBF030));
		}
	}
}
