/*
 * Builds the list of field checks for the DBEU block. getPruefungen looks up the country-of-birth
 * field in the block given to the constructor and returns a new list holding one check for it. If
 * the block has no such field, it throws instead of returning an empty list.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	using AbstractBausteinPruefer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using UngueltigePrueferDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException;
	using FeldNameDBEU = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU;
	using PruefungGeburtsland = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbeu.PruefungGeburtsland;

	/// <summary>
	/// Checks of the European insurance number block (DBEU): the country of birth.
	/// </summary>
	public class BausteinPrueferDBEU : AbstractBausteinPruefer
	{
		public BausteinPrueferDBEU(Baustein baustein) : base(baustein)
		{
		}

		public override java.util.List getPruefungen()
		{
			java.util.ArrayList liste = new java.util.ArrayList();
			Baustein baustein = getBaustein();
			Feld gbLand = baustein.getFeld(FeldNameDBEU.GB_LAND);
			// A null field means the block lacks it. The message carries the block's name and the
			// block's own string form.
			if (gbLand == null)
			{
			string fehlertext = "Pruefung fuer den Baustein " + baustein.getName() + " kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: " + baustein;
			throw new UngueltigePrueferDatenException(fehlertext);
			}
			// The list always holds exactly one entry when the method returns normally.
			liste.add(new PruefungGeburtsland(gbLand));
			return liste;
		}
	}
}
