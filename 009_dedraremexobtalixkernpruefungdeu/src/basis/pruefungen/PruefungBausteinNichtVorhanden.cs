/*
 * Checks that a field holding "N" goes together with the absence of a given Baustein in the
 * Datensatz. pruefe compares the field's trimmed value ordinally with "N" and then asks the
 * Datensatz whether it contains the Baustein. A missing field or value raises
 * UngueltigeDatenException instead of a false result.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen {
	public class PruefungBausteinNichtVorhanden : AbstractPruefung {
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		private const string ZULAESSIGER_WERT_N = "N";
		private readonly BausteinName bausteinName;
		private readonly Datensatz datensatz;

		public PruefungBausteinNichtVorhanden(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, Datensatz datensatz, BausteinName bausteinName) : base(feld)
		{
			this.datensatz = datensatz;
			this.bausteinName = bausteinName;
		}

		public override bool pruefe()
		{
			bool ergebnis = false;
			if (base.getFeld() != null && base.getFeld().getTrimmedValue() != null)
			{
				// A value other than "N", for example "J", returns false without consulting the
				// Datensatz, because && short-circuits before containsBaustein is called.
				if (ZULAESSIGER_WERT_N.Equals(base.getFeld().getTrimmedValue()) && !datensatz.containsBaustein(bausteinName))
				{
					ergebnis = true;
				}
				return ergebnis;
			}
			string text = "Fehler in der Pruefung >Baustein vorhanden< Wert des Feldes fehlt.";
			throw new UngueltigeDatenException(text);
		}
	}
}
