/*
 * Builds the checks for the birth data block. The constructor keeps the neighbouring blocks, the
 * report identifier and the processing date. getPruefungen then looks up six fields in the block
 * and returns a new list with one check per field, each given only the blocks and values it needs.
 * All six fields must exist, or no check is created.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	using AbstractBausteinPruefer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using UngueltigePrueferDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException;
	using FeldNameDBGB = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB;
	using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbgb;

	/// <summary>
	/// Checks of the birth data block (DBGB): birth name, prefix word and name suffix, birth date,
	/// sex and place of birth. The DSME and DBVR blocks are handed in when the record has them
	/// (DSME), otherwise null (DSVV); the checks across blocks then stay out.
	/// </summary>
	public class BausteinPrueferDBGB : AbstractBausteinPruefer
	{
		private readonly Baustein bausteinDsme;

		private readonly Baustein bausteinDbvr;

		/// <summary>
		/// Only the birth name check receives this block.
		/// </summary>
		private readonly Baustein bausteinDbna;

		/// <summary>
		/// Passed to the birth date check and the place of birth check.
		/// </summary>
		private readonly string kennung;

		/// <summary>
		/// Used only by the birth date check.
		/// </summary>
		private readonly java.util.Date verarbeitungsDatum;

		public BausteinPrueferDBGB(Baustein baustein, Baustein bausteinDsme, Baustein bausteinDbvr, Baustein bausteinDbna, string kennung, java.util.Date verarbeitungsDatum) : base(baustein)
		{
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbvr = bausteinDbvr;
			this.bausteinDbna = bausteinDbna;
			this.kennung = kennung;
			this.verarbeitungsDatum = verarbeitungsDatum;
		}

		public override java.util.List getPruefungen()
		{
			java.util.ArrayList liste = new java.util.ArrayList();
			Baustein baustein = getBaustein();
			Feld name = baustein.getFeld(FeldNameDBGB.GB_NAME);
			Feld vorsatzwort = baustein.getFeld(FeldNameDBGB.GB_VORSATZWORT);
			Feld namenszusatz = baustein.getFeld(FeldNameDBGB.GB_NAMENSZUSATZ);
			Feld geburtsdatum = baustein.getFeld(FeldNameDBGB.GEBURTSDATUM);
			Feld geschlecht = baustein.getFeld(FeldNameDBGB.GESCHLECHT);
			Feld ort = baustein.getFeld(FeldNameDBGB.GB_ORT);
			// All six lookups finish before anything is added. A missing field therefore ends the
			// call with an exception, and no partial list is returned.
			if (name == null || vorsatzwort == null || namenszusatz == null || geburtsdatum == null || geschlecht == null || ort == null)
			{
			string fehlertext = "Pruefung fuer den Baustein " + baustein.getName() + " kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: " + baustein;
			throw new UngueltigePrueferDatenException(fehlertext);
			}
			liste.add(new PruefungGeburtsname(name, bausteinDbna));
			liste.add(new PruefungVorsatzwort(vorsatzwort));
			liste.add(new PruefungNamenszusatz(namenszusatz));
			liste.add(new PruefungGeburtsdatum(geburtsdatum, bausteinDsme, verarbeitungsDatum, kennung));
			// The sex check is given the birth date field as well as its own.
			liste.add(new PruefungGeschlecht(geschlecht, bausteinDsme, geburtsdatum));
			// The DSME and DBVR blocks go in exactly as handed to the constructor, null included.
			// This class does not test them.
			liste.add(new PruefungGeburtsort(ort, bausteinDsme, bausteinDbvr, kennung));
			return liste;
		}
	}
}
