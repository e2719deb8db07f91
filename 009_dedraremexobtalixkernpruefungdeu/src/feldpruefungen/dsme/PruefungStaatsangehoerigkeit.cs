/*
 * Picks, per record, which checks apply to the nationality field, based on its own value, the GD
 * field, VSNR, BBNRVU and the procedure code vfmm. A filled field is checked against the
 * STAATSANGEHOERIGKEITEN value list and, depending on GD and procedure, against fixed lists. An
 * empty field is allowed only when one of several GD, VSNR or BBNRVU cases holds. Checks are only
 * registered here with addPruefung, each paired with its error number.
 */
using System;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	public class PruefungStaatsangehoerigkeit:AbstractFeldPruefung
	{
		private const string GD_SOFORTMELDUNG = "20";
		private const string GD_AENDERUNG_STAAT = "63";
		private const string GD_UV_JAHRESMELDUNG = "92";
		private const string GD_VERGABE_VSNR = "99";
		/// <summary>
		/// GD values 60 and 61, tested together in case b of the empty-field branch.
		/// </summary>
		private static List GD_AENDERUNGEN;
		private const string BBNRVU_PRIV_PFLEGEKASSE = "996";
		private const int BBNRVU_ERSTEN_DREI_ZEICHEN = 3;
		/// <summary>
		/// With GD 63 or 99, a filled value found in this list reports DSME253.
		/// </summary>
		private static List SASC_UNZULAESSIG_NEU;
		private static List SASC_BUNDESWEHR_ZIVIL;
		private Feld feldGd;
		private Feld feldVsnr;
		private Feld feldBbnrvu;
		private List ldkz = null;
		private string vfmm;
		
		static PruefungStaatsangehoerigkeit()
		{
			GD_AENDERUNGEN = Arrays.asList(new string[]{"60", "61"});
			SASC_UNZULAESSIG_NEU = Arrays.asList(new string[]{"138", "132", "133", "276", "527", "533", "195", "199", "295", "299", "395", "399", "495", "499", "595", "599"});
			SASC_BUNDESWEHR_ZIVIL = Arrays.asList(new string[]{"000"});
		}
		
		public PruefungStaatsangehoerigkeit(Feld feld, Feld feldGd, Feld feldVsnr, Feld feldBbnrvu, string vfmm): base(feld)
		{
			this.feldGd = feldGd;
			this.feldVsnr = feldVsnr;
			this.feldBbnrvu = feldBbnrvu;
			// Loaded once at construction, so every call of initialisierePruefungen checks against
			// the same list.
			ldkz = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.STAATSANGEHOERIGKEITEN);
			this.vfmm = vfmm;
		}
		
		public override void  initialisierePruefungen()
		{
			string wert = getFeld().getTrimmedValue();
			if (StringUtils.isNotBlank(wert))
			{
				// LDKZ-Prüfung nur, wenn das Feld etwas enthält wegen Aendermeldung 63
				PruefungInList pruefungInList = new PruefungInList(ldkz, getFeld(), true);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.DSME252));
				
				if (System.String.CompareOrdinal(feldGd.getTrimmedValue(), GD_AENDERUNG_STAAT) == 0 || System.String.CompareOrdinal(feldGd.getTrimmedValue(), GD_VERGABE_VSNR) == 0)
				{
					PruefungNotInList pruefungInList1 = new PruefungNotInList(SASC_UNZULAESSIG_NEU, getFeld());
					addPruefung(pruefungInList1, new Fehler(FehlerNummerDSME.DSME253));
				}
				
				// Independent of the GD test: under BWTRV or BZTRV a filled field must be exactly
				// "000", otherwise DSME254, possibly alongside DSME252 or DSME253.
				if (System.String.CompareOrdinal(this.vfmm, "BWTRV") == 0 || System.String.CompareOrdinal(this.vfmm, "BZTRV") == 0)
				{
					var pruefungSasc = new PruefungInList(SASC_BUNDESWEHR_ZIVIL, this.getFeld());
					this.addPruefung(pruefungSasc, new Fehler(FehlerNummerDSME.DSME254));
				}
			}
			else
			{
				// Stays 0 unless one of cases a to d allows the field to be empty.
				int fuelltUrsache = 0;
				
				// Attribut 4 Sachberuehz: nur wenn es keine BBNRVU privater Pflegeversicherer ist, dann fuellen
				System.String sachbBbnrvuPrivPflegekasse;
				// A BBNRVU shorter than three characters yields "", which never equals "996", so
				// case d cannot apply.
				if (feldBbnrvu.getTrimmedValue().Length >= 3)
				{
					sachbBbnrvuPrivPflegekasse = feldBbnrvu.getTrimmedValue().Substring(0, (3) - (0));
				}
				else
				{
					sachbBbnrvuPrivPflegekasse = "";
				}
				
				// a) GD = Sofortmeldung (20) und VSNR vergeben (Nr. 31 = 2)
				if (System.String.CompareOrdinal(feldGd.getTrimmedValue(), GD_SOFORTMELDUNG) == 0)
				{
					// wert is reused for VSNR here; the field's own value is already known to be
					// blank.
					wert = feldVsnr.getTrimmedValue();
					if (StringUtils.isNotBlank(wert))
					{
						fuelltUrsache = 1;
					}
				}
				
				// b) GD enthaelt Aenderungsmeldung (60, 61)
				if (GD_AENDERUNGEN.contains(feldGd.getTrimmedValue()))
				{
					fuelltUrsache = 1;
				}
				// c) GD = UV-Jahresmeldung (92)
				else if (System.String.CompareOrdinal(feldGd.getTrimmedValue(), GD_UV_JAHRESMELDUNG) == 0)
				{
					fuelltUrsache = 1;
				}
				// d) private Pflegekasse und nicht VSNR-Vergabe
				else if (System.String.CompareOrdinal(sachbBbnrvuPrivPflegekasse, BBNRVU_PRIV_PFLEGEKASSE) == 0 && System.String.CompareOrdinal(feldGd.getTrimmedValue(), GD_VERGABE_VSNR) != 0)
				{
					fuelltUrsache = 1;
				}
				
				// => Fehler
				if (fuelltUrsache == 0)
				{
					// Registered only when the field is already empty, so error DSME250 fires whenever
					// none of the cases apply.
					PruefungNichtLeer pruefungInList = new PruefungNichtLeer(getFeld());
					addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.DSME250));
				}
			}
		}
	}
}
