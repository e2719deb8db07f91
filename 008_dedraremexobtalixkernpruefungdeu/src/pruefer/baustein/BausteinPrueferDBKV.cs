/*
 * Assembles the field checks for a DBKV block. getPruefungen fetches the block's fourteen fields
 * by name and rejects the block if any lookup yields null. It then wraps each field in a check, in
 * the order the fields are read. Several checks also receive other fields from the same block,
 * such as the period start and end or the storno flag, so they can test one field against the
 * others. The DSME and DBME blocks from the constructor are kept whole and passed unchanged to
 * PruefungBeitragsgruppe, and the DSME block also goes to the Rv and Av wage checks.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using AbstractBausteinPruefer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer;
	using UngueltigePrueferDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException;
	using PruefungBeitragsgruppe = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungBeitragsgruppe;
	using PruefungEinmaligesEntgelt = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungEinmaligesEntgelt;
	using PruefungKennzeichenRechtskreis = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungKennzeichenRechtskreis;
	using PruefungKennzStorno = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungKennzStorno;
	using PruefungLaufendesEntgeltAv = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungLaufendesEntgeltAv;
	using PruefungLaufendesEntgeltKv = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungLaufendesEntgeltKv;
	using PruefungLaufendesEntgeltRv = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungLaufendesEntgeltRv;
	using PruefungReserve1 = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungReserve1;
	using PruefungReserve2 = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungReserve2;
	using PruefungReserve3 = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungReserve3;
	using PruefungReserve4 = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungReserve4;
	using PruefungSvTage = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungSvTage;
	using PruefungZeitraumBeginn = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungZeitraumBeginn;
	using PruefungZeitraumEnde = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbkv.PruefungZeitraumEnde;
	using FehlerNummerDBKV = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKV;
	using FeldNameDBKV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV;
	using FeldNameDBME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Pruefung der Meldungen - kurz - DBKV - Anmeldung, Abgang, Aenderung im Monatsverfahren.
	/// </summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer </seealso>
	public class BausteinPrueferDBKV : AbstractBausteinPruefer
	{

		/// <returns> List mit den FeldPruefungen </returns>
		public override java.util.List getPruefungen()
		{
			// A new list is created on each call. The only state kept between calls is the two
			// blocks stored by the constructor.
			java.util.List pruefungen = new java.util.ArrayList();
			// All fourteen fields below are read from this block, not from the DSME or DBME block.
			Baustein baustein = getBaustein();

			//Felder
			Feld feldKennzStorno = baustein.getFeld(FeldNameDBKV.blj);
			Feld feldReserve1 = baustein.getFeld(FeldNameDBKV.blk);
			Feld feldSvTage = baustein.getFeld(FeldNameDBKV.bll);
			Feld feldZeitraumBeginn = baustein.getFeld(FeldNameDBKV.blm);
			Feld feldZeitraumEnde = baustein.getFeld(FeldNameDBKV.bln);
			Feld feldReserve2 = baustein.getFeld(FeldNameDBKV.blo);
			Feld feldEinmaligesEntgelt = baustein.getFeld(FeldNameDBKV.blp);
			Feld feldReserve3 = baustein.getFeld(FeldNameDBKV.blq);
			Feld feldBeitragsgruppe = baustein.getFeld(FeldNameDBKV.blr);
			Feld feldKennzeichenRechtskreis = baustein.getFeld(FeldNameDBKV.bls);
			Feld feldLaufendesEntgeltKv = baustein.getFeld(FeldNameDBKV.blt);
			Feld feldLaufendesEntgeltRv = baustein.getFeld(FeldNameDBKV.blu);
			Feld feldLaufendesEntgeltAv = baustein.getFeld(FeldNameDBKV.blv);
			Feld feldReserve4 = baustein.getFeld(FeldNameDBKV.blw);

			// All fourteen lookups are tested here, so every check below is built with non-null
			// fields from this block.
			if (feldKennzStorno == null || feldReserve1 == null || feldSvTage == null || feldZeitraumBeginn == null || feldZeitraumEnde == null || feldReserve2 == null || feldEinmaligesEntgelt == null || feldReserve3 == null || feldBeitragsgruppe == null || feldKennzeichenRechtskreis == null || feldLaufendesEntgeltKv == null || feldLaufendesEntgeltRv == null || feldLaufendesEntgeltAv == null || feldReserve4 == null)
			{
				// The message names the block and adds its string form, which helps to find the
				// block that lacked a field.
				string fehlertext = "Pruefung" + " fuer den Baustein "+baustein.getName()+" kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: " + baustein;
				throw new UngueltigePrueferDatenException(fehlertext);
			}

			//KennzeichenStorno
			pruefungen.add(new PruefungKennzStorno(feldKennzStorno));
			//Svtage
			pruefungen.add(new PruefungReserve1(feldReserve1));
			// PruefungSvTage gets the storno flag and the Kv, Rv and Av running-wage fields as
			// well as its own field, so it can judge the day count against them.
			pruefungen.add(new PruefungSvTage(feldSvTage, feldKennzStorno, feldLaufendesEntgeltKv, feldLaufendesEntgeltRv, feldLaufendesEntgeltAv));
			//Zeitraumbeginn
			pruefungen.add(new PruefungZeitraumBeginn(feldZeitraumBeginn));
			//ZeitraumEnde
			pruefungen.add(new PruefungZeitraumEnde(feldZeitraumEnde, feldZeitraumBeginn));
			// Reserve checks receive only their own field.
			pruefungen.add(new PruefungReserve2(feldReserve2));
			// PruefungEinmaligesEntgelt, like the reserve checks, is built from its own field
			// alone.
			pruefungen.add(new PruefungEinmaligesEntgelt(feldEinmaligesEntgelt));
			pruefungen.add(new PruefungReserve3(feldReserve3));
			//Beitragsgruppe
			pruefungen.add(new PruefungBeitragsgruppe(feldBeitragsgruppe, bausteinDsme, bausteinDbme));
			//Kennzeichen Rechtskreis
			pruefungen.add(new PruefungKennzeichenRechtskreis(feldKennzeichenRechtskreis));
			// The three running-wage checks all get the period start and end fields. The Kv
			// variant gets nothing else.
			pruefungen.add(new PruefungLaufendesEntgeltKv(feldLaufendesEntgeltKv, feldZeitraumBeginn, feldZeitraumEnde));
			// The Rv variant additionally receives the Rechtskreis field and the whole DSME block.
			pruefungen.add(new PruefungLaufendesEntgeltRv(feldLaufendesEntgeltRv, feldZeitraumBeginn, feldZeitraumEnde, feldKennzeichenRechtskreis, bausteinDsme));
			// The Av variant receives the same extra inputs as the Rv variant: the Rechtskreis
			// field and the DSME block.
			pruefungen.add(new PruefungLaufendesEntgeltAv(feldLaufendesEntgeltAv, feldZeitraumBeginn, feldZeitraumEnde, feldKennzeichenRechtskreis, bausteinDsme));
			// The last check. The returned list holds fourteen checks, one per field, in the order
			// the fields were read.
			pruefungen.add(new PruefungReserve4(feldReserve4));

			return pruefungen;
		}

		/// <summary>
		/// Konstruktor zur Inizialisierung.
		/// </summary>
		/// <paramref name="baustein">              Baustein mit den Pruefungsdaten. </paramref>
		/// <paramref name="bausteinDsme">          Baustein mit Daten aus der DSME. </paramref>
		/// <paramref name="bausteinDbme">          Baustein mit Daten aus der DBME.
		///  </paramref>
		public BausteinPrueferDBKV(Baustein baustein, Baustein bausteinDsme, Baustein bausteinDbme) : base(baustein)
		{
			// Both blocks are stored as given without a null test. They are only handed on to the
			// checks when getPruefungen runs.
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbme = bausteinDbme;
		}

		/// <summary>
		/// Passed to PruefungBeitragsgruppe and to the Rv and Av running-wage checks.
		/// </summary>
		private readonly Baustein bausteinDsme;

		/// <summary>
		/// Only PruefungBeitragsgruppe receives this block.
		/// </summary>
		private readonly Baustein bausteinDbme;
	}

}
