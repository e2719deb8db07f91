using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbks;
using FeldNameDBKS = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS;
using PruefungKennzeichenKS = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbks.PruefungKennzeichenKS;
using PruefungVersicherungsarten = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbks.PruefungVersicherungsarten;
using PruefungGarvaren = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbks.PruefungGarvaren;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	/// <summary>
///  * Die Pruefklasse fuer den Baustein DBKS.
///  * Zur Pruefung muss der Baustein DSME uebergeben werden. Die relevanten Felder werden aus DBKS und DSME geholt
///  * @date 31.03.2015
///  
	/// </summary>
	public class BausteinPrueferDBKS : AbstractBausteinPruefer
	{

		/// <summary>
		/// Parent DSME record; every check of this block reads it.
		/// </summary>
		private Baustein bausteinDsme;
		/// <summary>
		/// DBME block of the same report; used by the insurance-type and GARVAREN checks, not by the
		/// flag check.
		/// </summary>
		private Baustein bausteinDbme;
		private string vfmm;

		/// <summary>
		/// Initialisierung des <seealso cref="BausteinPrueferDBKS"/> </summary>
		/// <param name="baustein"> muss gesetzt sein um die Felder im Baustein zu finden </param>
		/// <param name="bausteinDsme"> wird benötigt um die DSME-Felder aus dem Baustein zu selektieren </param>
		/// <param name="bausteinDbme"> wird benötigt um die DBME-Felder aus dem Baustein zu selektieren </param>
		/// <param name="vfmm"> Fehlermeldungsmodus </param>
		public BausteinPrueferDBKS(Baustein baustein, Baustein bausteinDsme, Baustein bausteinDbme, string vfmm) : base(baustein)
		{
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbme = bausteinDbme;
			this.vfmm = vfmm;
		}

	public override List getPruefungen()
	{
		List pruefungen = new ArrayList();
			Baustein baustein = getBaustein();
			Feld feldKZ = baustein.getFeld(FeldNameDBKS.KENNZEICHEN_KS);
			Feld feldVersicherungsarten = baustein.getFeld(FeldNameDBKS.VERSICHERUNGSARTEN);
			Feld feldGarvaren = baustein.getFeld(FeldNameDBKS.GARVAREN);
			// All three fields must exist before any check is built, since the later two checks
			// also take the flag field.
			if (feldKZ == null || feldVersicherungsarten == null || feldGarvaren == null)
			{
								throw new UngueltigePrueferDatenException("Pruefung fuer den Baustein " + baustein.getName() + " kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: " + baustein);
			}

			pruefungen.add(new PruefungKennzeichenKS(feldKZ, bausteinDsme));
			// The insurance-type and GARVAREN checks both read the flag field, so their results depend
			// on its content.
			pruefungen.add(new PruefungVersicherungsarten(feldVersicherungsarten, feldKZ, bausteinDbme, bausteinDsme));
			pruefungen.add(new PruefungGarvaren(feldGarvaren, feldKZ, bausteinDsme, bausteinDbme, vfmm));

			return pruefungen;
		}

	}
}
