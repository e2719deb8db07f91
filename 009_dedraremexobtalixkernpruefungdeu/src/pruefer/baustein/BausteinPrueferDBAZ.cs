using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz;
using FeldNameDBAZ = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ;
using PruefungArtDerZeit = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz.PruefungArtDerZeit;
using PruefungKennzStorno = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz.PruefungKennzStorno;
using PruefungZeitraumBeginn = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz.PruefungZeitraumBeginn;
using PruefungZeitraumEnde = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz.PruefungZeitraumEnde;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	/// <summary>
///  * Die Pruefklasse fuer den Baustein DBAZ.
///  * Zur Pruefung muss der Baustein DSAE uebergeben werden. Die relevanten Felder werden aus DBAZ und DSAE geholt
///  * @date 24.03.2015
///  
	/// </summary>
	public class BausteinPrueferDBAZ : AbstractBausteinPruefer
	{

		/// <summary>
		/// Processing date, handed to the beginning and end checks of the period.
		/// </summary>
		private Date verarbDatum;
		/// <summary>
		/// Parent DSAE record, read by the period-type and beginning checks.
		/// </summary>
		private Baustein bausteinDsae;
		private string vfmm;

		/// <summary>
		/// Initialisierung des BausteinPrueferDBAZ </summary>
		/// <param name="baustein"> wird benötigt um die DBAZ-Felder aus dem Baustein zu selektieren </param>
		/// <param name="bausteinDsae"> wird benötigt um die DSAE-Felder aus dem Baustein zu selektieren </param>
		/// <param name="verarbDatum"> Verarbeitungsdatum </param>
		/// <param name="vfmm"> Fehlermeldungsmodus </param>
		public BausteinPrueferDBAZ(Baustein baustein, Baustein bausteinDsae, Date verarbDatum, string vfmm) : base(baustein)
		{
			this.bausteinDsae = bausteinDsae;
			this.verarbDatum = verarbDatum;
			this.vfmm = vfmm;
		}

	public override List getPruefungen()
	{
		List pruefungen = new ArrayList();

			Baustein baustein = getBaustein();

			Feld feldKennzStorno = baustein.getFeld(FeldNameDBAZ.KENNZ_STORNO);
			Feld feldArtDerZeit = baustein.getFeld(FeldNameDBAZ.ART_DER_ZEIT);
			Feld feldZeitraumBeginn = baustein.getFeld(FeldNameDBAZ.ZEITRAUM_BEGINN);
			Feld feldZeitraumEnde = baustein.getFeld(FeldNameDBAZ.ZEITRAUM_ENDE);
			// All four fields are required up front, because the later checks take each other's
			// fields as input; a missing one would otherwise fail inside a check.
			if (feldKennzStorno == null || feldArtDerZeit == null || feldZeitraumBeginn == null || feldZeitraumEnde == null)
			{
									throw new UngueltigePrueferDatenException("Pruefung fuer den Baustein " + baustein.getName() + " kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: " + baustein);
			}
			pruefungen.add(new PruefungKennzStorno(feldKennzStorno));
			pruefungen.add(new PruefungArtDerZeit(feldArtDerZeit, bausteinDsae, vfmm));
			// The beginning check depends on the cancel flag and the period type, and also reads
			// the parent DSAE record and the processing date.
			pruefungen.add(new PruefungZeitraumBeginn(feldZeitraumBeginn, feldKennzStorno, feldArtDerZeit, bausteinDsae, verarbDatum));
			// The end check compares against the beginning field, so both checks share the same
			// field objects from this block.
			pruefungen.add(new PruefungZeitraumEnde(feldZeitraumEnde, feldZeitraumBeginn, feldKennzStorno, feldArtDerZeit, verarbDatum));
			return pruefungen;
		}

	}
}
