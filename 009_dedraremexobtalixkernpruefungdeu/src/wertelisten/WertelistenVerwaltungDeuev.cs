namespace de.draremex.obtalix.kernpruefung.deuev.wertelisten
{
	using AbstractWertelistenVerwaltung = de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.AbstractWertelistenVerwaltung;

	/// <summary>
	/// The one list administration of the DEUEV check: ladeListen reads every value list and
	/// table once; lists already read stay loaded.
	/// </summary>
	public sealed class WertelistenVerwaltungDeuev : AbstractWertelistenVerwaltung
	{
		private static readonly WertelistenVerwaltungDeuev INSTANCE = new WertelistenVerwaltungDeuev();

		private WertelistenVerwaltungDeuev()
		{
		}

		public static WertelistenVerwaltungDeuev getInstance()
		{
			return INSTANCE;
		}

		public override void ladeListen()
		{
			lock (this)
			{
				ladeListen(java.util.Arrays.asList(ListenTypDeuev.values()), java.util.Arrays.asList(MapTypDeuev.values()));
			}
		}
	}
}
