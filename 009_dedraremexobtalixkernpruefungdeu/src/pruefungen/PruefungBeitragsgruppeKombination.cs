/*
 * Reads the incompatibility list from the list administration's singleton and hands it to
 * BeitragsgruppenManager. It then checks the four characters of the contribution group one
 * position at a time against the entries for the person group.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefungen
{
	using AbstractPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;

	/// <summary>
	/// Fails when the contribution group (KV, RV, ALV, PV digit) holds a digit that the list of
	/// incompatible combinations excludes for the person group; person groups not in that list
	/// pass.
	/// </summary>
	public class PruefungBeitragsgruppeKombination : AbstractPruefung
	{
		private readonly Feld feldPersonengruppe;

		public PruefungBeitragsgruppeKombination(Feld feld, Feld feldPersonengruppe) : base(feld)
		{
			this.feldPersonengruppe = feldPersonengruppe;
		}

		public override bool pruefe()
		{
			// A missing field or value counts as a data error rather than a failed check, so the
			// method throws instead of returning false.
			if (getFeld() == null || getFeld().getTrimmedValue() == null || feldPersonengruppe == null || feldPersonengruppe.getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Beitragsgruppe und Personengruppe< Wert des Feldes fehlt.");
			}
			java.util.List kombinationen = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev.BEITRAGSGRUPPEN_INKOMPATIBEL);
			BeitragsgruppenManager manager = BeitragsgruppenManager.getInstance(kombinationen);
			string persgr = feldPersonengruppe.getTrimmedValue();
			string bygr = getFeld().getTrimmedValue();
			// Unknown person groups pass here, and so do values that are not exactly four
			// characters long; "102", for instance, returns true.
			if (!manager.persgrVorhanden(persgr) || bygr.Length != 4)
			{
				return true;
			}
			// Positions 0 to 3 are KV, RV, ALV and PV, and a hit at any one position fails the
			// check. For example, "1021" with a person group whose RV list holds "0" gives false,
			// even if the other three digits are not listed.
			return !manager.getZulWerteKV(persgr).contains(bygr.Substring(0, 1))
				&& !manager.getZulWerteRV(persgr).contains(bygr.Substring(1, 1))
				&& !manager.getZulWerteALV(persgr).contains(bygr.Substring(2, 1))
				&& !manager.getZulWertePV(persgr).contains(bygr.Substring(3, 1));
		}
	}
}
