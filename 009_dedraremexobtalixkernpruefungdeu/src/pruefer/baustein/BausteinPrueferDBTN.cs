/*
 * Assembles the field checks for a DBTN block. getPruefungen fetches ten named fields from the
 * block given to the base constructor and, when all ten are present, returns a new list with one
 * check per field. The processing date supplied at construction is passed only to
 * PruefungEntscheidungSo, PruefungEntscheidungIu and PruefungDatumEntscheidungU1; every other
 * check receives just its own field. A missing field ends the call with an
 * UngueltigePrueferDatenException that names the block.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	/// <summary>
	/// Checker for one DBTN block. The block comes from the base class via getBaustein, and this
	/// subclass adds a processing date and the list of checks.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBTN;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBTN;>;")]
	public class BausteinPrueferDBTN : global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer
	{
		/// <summary>
		/// Processing date, kept as the reference passed in without a null test. It is shared by
		/// the three Entscheidung checks created in getPruefungen.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::java.util.Date verarbeitungsDatum;

		/// <summary>
		/// The block goes to the base class and the date is stored. Neither is examined until
		/// getPruefungen runs.
		/// </summary>
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBTN;>;Ljava/util/Date;)V")]
		[LineNumberTable(new byte[] { 159, 184, 137, 103 })]
		public BausteinPrueferDBTN(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein, global::java.util.Date verarbeitungsDatum)
			: base(baustein)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
		}

		/// <summary>
		/// Builds a fresh ArrayList on every call, with no caching. The declared exception is
		/// thrown at the end if any of the ten fields cannot be found.
		/// </summary>
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException" })]
		[Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBTN;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBTN;>;>;")]
		[LineNumberTable(new byte[]
		{
			159, 191, 102, 135, 108, 108, 109, 109, 109, 109, 109, 109,
			109, 141, 106, 108, 108, 100, 117, 53, 203, 109, 120, 110,
			110, 121, 110, 110, 121, 110, 142
		})]
		public override global::java.util.List getPruefungen()
		{
			global::java.util.ArrayList list = new global::java.util.ArrayList();
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein baustein = this.getBaustein();
			// Every field is fetched up front so the single combined null test below can decide
			// for all ten at once.
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld sofortmeldepflicht = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.SOFORTMELDEPFLICHT);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld entscheidungSo = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.ENTSCHEIDUNG_SO);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld gueltigkeitSo = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.GUELTIGKEIT_SO);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld insolvenzGeld = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.INSOLVENZ_GELD);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld entscheidungIu = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.ENTSCHEIDUNG_IU);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld gueltigkeitIu = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.GUELTIGKEIT_IU);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld umlagepflichtU1 = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.UMLAGEPFLICHT_U1);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld datumEntscheidungU1 = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.DATUM_ENTSCHEIDUNG_U1);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld gueltigkeitU1 = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.GUELTIGKEIT_U1);
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld reserve = baustein.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.RESERVE);
			// If any one of the ten lookups is null, for example only RESERVE, nothing is added
			// and the method goes straight to the exception. A partial list is never returned.
			if (sofortmeldepflicht != null && entscheidungSo != null && gueltigkeitSo != null && insolvenzGeld != null && entscheidungIu != null && gueltigkeitIu != null && umlagepflichtU1 != null && datumEntscheidungU1 != null && gueltigkeitU1 != null && reserve != null)
			{
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungSofortmeldepflicht(sofortmeldepflicht));
				// The same verarbeitungsDatum instance is given to this check,
				// PruefungEntscheidungIu and PruefungDatumEntscheidungU1, so all three are checked
				// against one common date.
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungEntscheidungSo(entscheidungSo, this.verarbeitungsDatum));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungGueltigkeitSo(gueltigkeitSo));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungInsolvenzGeld(insolvenzGeld));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungEntscheidungIu(entscheidungIu, this.verarbeitungsDatum));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungGueltigkeitIu(gueltigkeitIu));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungUmlagepflichtU1(umlagepflichtU1));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungDatumEntscheidungU1(datumEntscheidungU1, this.verarbeitungsDatum));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungGueltigkeitU1(gueltigkeitU1));
				list.add(new global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbtn.PruefungReserve(reserve));
				// The checks appear in the order they were added, from SOFORTMELDEPFLICHT through
				// RESERVE.
				return list;
			}
			// The text contains the block name and the block's string form. It does not identify
			// which field was absent.
			string text = new global::java.lang.StringBuilder().append("Pruefung fuer den Baustein ").append(baustein.getName()).append(" kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: ").append(baustein)
				.toString();
			throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(text);
		}
	}
}
