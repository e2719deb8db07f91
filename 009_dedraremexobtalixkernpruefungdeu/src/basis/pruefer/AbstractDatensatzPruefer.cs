namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefer
{
	using FeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefung;
	using FeldPruefungErgebnis = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis;

	/// <summary>
	/// Runs the block checkers of one record: first the checker of the control block
	/// (Steuersatz), then the others in the order they were added. All field checks run first,
	/// then the checks across fields, then the checks across blocks; a later stage runs only for
	/// the fields that the earlier stages found free of errors (see AbstractFeldPruefung).
	/// </summary>
	public abstract class AbstractDatensatzPruefer : java.lang.Object, DatensatzPruefer
	{
		private BausteinPruefer prueferSteuersatz;

		private readonly java.util.List bausteinPruefer = new java.util.ArrayList();

		public abstract void initialisierePruefungen(de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz);

		protected internal virtual void setPrueferSteuersatz(BausteinPruefer pruefer)
		{
			prueferSteuersatz = pruefer;
		}

		protected internal virtual void addPruefungen(BausteinPruefer pruefer)
		{
			bausteinPruefer.add(pruefer);
		}

		public virtual java.util.List pruefen()
		{
			java.util.List pruefungen = new java.util.ArrayList();
			if (prueferSteuersatz != null)
			{
				pruefungen.addAll(prueferSteuersatz.getPruefungen());
			}
			java.util.Iterator iterator = bausteinPruefer.iterator();
			while (iterator.hasNext())
			{
				pruefungen.addAll(((BausteinPruefer)iterator.next()).getPruefungen());
			}
			java.util.List fehler = new java.util.ArrayList();
			for (int stufe = 0; stufe < 3; stufe++)
			{
				java.util.Iterator it = pruefungen.iterator();
				while (it.hasNext())
				{
					FeldPruefung pruefung = (FeldPruefung)it.next();
					FeldPruefungErgebnis ergebnis;
					if (stufe == 0)
					{
						pruefung.initialisierePruefungen();
						ergebnis = pruefung.pruefe();
					}
					else if (stufe == 1)
					{
						pruefung.initialisiereFeldUebergreifendePruefungen();
						ergebnis = pruefung.pruefeFeldUebergreifend();
					}
					else
					{
						pruefung.initialisiereBausteinUebergreifendePruefungen();
						ergebnis = pruefung.pruefeBausteinUebergreifend();
					}
					if (ergebnis != null && ergebnis.getFehlerListe() != null)
					{
						fehler.addAll(ergebnis.getFehlerListe());
					}
				}
			}
			return fehler;
		}
	}
}
