using System;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	
/// <summary> Pruefung der Betriebsnummer der Einzugsstelle (BBNRKK)
/// </summary>
	public class PruefungBetriebsnummerKrankenkasse:AbstractFeldPruefung
	{
		
		/// <summary> verschluesselt gelieferte BBNRKK.
		/// </summary>
		private static List UNZULAESSIGE_BETRIEBSNR_AGDEU;
		
		/// <summary> Abfrage FR-Attribut 2 (Soziales oekologisches Jahr).
		/// </summary>
		private const string FR_SOZIALES_OEKOLOGISCHES_JAHR = "304";
		
		/// <summary> GD-Wert Sofortmeldung.
		/// </summary>
		private const string GD_SOFORTMELDUNG = "20";
		
		/// <summary> Grundstellungs-Schluessel.
		/// </summary>
		private static List PERSGR_GRUNDSTELLUNG;
		
		
		/// <summary> Feld Personengruppe.
		/// </summary>
		private Feld feldPersGr = null;
		
		/// <summary> Feld GD.
		/// </summary>
		private Feld feldGD = null;
		
		/// <summary> Feld BBNRVU.
		/// </summary>
		private Feld feldBbnrvu = null;
		
		/// <summary> Feld BBNREP.
		/// </summary>
		private Feld feldBbnrep = null;
		
		/// <summary> Feld VSNR.
		/// </summary>
		private Feld feldVsnr = null;
		
		private List testBetriebsnummer = null;
		
		/// <summary> Verfahren.
		/// </summary>
		private System.String vfmm;
		
		static PruefungBetriebsnummerKrankenkasse()
		{
			UNZULAESSIGE_BETRIEBSNR_AGDEU = Arrays.asList(new System.String[]{"32023311", "35382142", "37912580", "47056789", "15451439"});
			PERSGR_GRUNDSTELLUNG = Arrays.asList(new System.String[]{"301", "302", "303", "305", "306"});
		}
		
		/// <summary>
		/// feldGD, feldBbnrvu, feldBbnrep and feldVsnr are read without null checks in
		/// initialisierePruefungen, so none of them may be null.
		/// </summary>
		public PruefungBetriebsnummerKrankenkasse(Feld feld, Feld feldPersGr, Feld feldGD, Feld feldBbnrvu, Feld feldBbnrep, Feld feldVsnr, System.String vfmm): base(feld)
		{
			this.feldPersGr = feldPersGr;
			this.feldGD = feldGD;
			this.feldBbnrvu = feldBbnrvu;
			this.feldBbnrep = feldBbnrep;
			this.feldVsnr = feldVsnr;
			// The test company numbers come from the TEST_BETRIEBSNUMMERN value list; P4 rejects them whenever the
			// field is filled.
			testBetriebsnummer = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.TEST_BETRIEBSNUMMERN);
			this.vfmm = vfmm;
		}
		
		public override void  initialisierePruefungen()
		{
			// P1
			if (System.String.CompareOrdinal(this.vfmm, "ZFTRV") == 0)
			{
				PruefungLaenge pruefungMussLeerSein = new PruefungLaenge(0, getFeld());
				addPruefung(pruefungMussLeerSein, new Fehler(FehlerNummerDSME.DSME168));
			}
			
			// P2. Soziales oekologisches Jahr Muss
			if (System.String.CompareOrdinal(feldPersGr.getTrimmedValue(), FR_SOZIALES_OEKOLOGISCHES_JAHR) == 0)
			{
				PruefungNichtLeer pflichtPruefung = new PruefungNichtLeer(getFeld());
				addPruefung(pflichtPruefung, new Fehler(FehlerNummerDSME.DSME169));
			}
			
			System.String vsnrTeil;
			// Takes the first two characters of the VSNR; a value with fewer than two characters
			// gives "", which never matches "88".
			if (feldVsnr.getTrimmedValue().Length > 1)
			{
				vsnrTeil = feldVsnr.getTrimmedValue().Substring(0, (2) - (0));
			}
			else
			{
				vsnrTeil = "";
			}
			
			// P3
			if (System.String.CompareOrdinal(feldGD.getTrimmedValue(), GD_SOFORTMELDUNG) != 0 && !PERSGR_GRUNDSTELLUNG.contains(feldPersGr.getTrimmedValue()) && System.String.CompareOrdinal(vsnrTeil, "88") != 0 && System.String.CompareOrdinal(this.vfmm, "ZFTRV") != 0)
			{
				PruefungBetriebsnummer pruefungBetriebsnummerDSME = new PruefungBetriebsnummer(getFeld());
				addPruefung(pruefungBetriebsnummerDSME, new Fehler(FehlerNummerDSME.DSME170));
			}
			
			// P4
			if (getFeld().getTrimmedValue().Length > 0)
			{
				PruefungNotInList pruefungNotInList = new PruefungNotInList(testBetriebsnummer, getFeld());
				addPruefung(pruefungNotInList, new Fehler(FehlerNummerDSME.DSME171));
			}
			
			// P5
			if (System.String.CompareOrdinal(this.vfmm, "PVTRV") == 0 || System.String.CompareOrdinal(this.vfmm, "KSTRV") == 0)
			{
				// For PVTRV and KSTRV the field must be identical to BBNRVU; an empty BBNRVU means
				// the field must also be empty. Both outcomes report DSME172.
				if (feldBbnrvu.getTrimmedValue().Length == 0)
				{
					PruefungLaenge pruefungMussLeerSein = new PruefungLaenge(0, getFeld());
					addPruefung(pruefungMussLeerSein, new Fehler(FehlerNummerDSME.DSME172));
				}
				else
				{
					PruefungInList pruefungInList = new PruefungInList(Arrays.asList(new System.String[]{feldBbnrvu.getTrimmedValue()}), getFeld());
					addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.DSME172));
				}
			}
			// P6
			else if (System.String.CompareOrdinal(this.vfmm, "AGDEU") == 0)
			{
				if (getFeld().getTrimmedValue().Length > 0)
				{
					PruefungNotInList pruefungNotInList = new PruefungNotInList(UNZULAESSIGE_BETRIEBSNR_AGDEU, getFeld());
					addPruefung(pruefungNotInList, new Fehler(FehlerNummerDSME.DSME174));
				}
				
				// Under AGDEU the field has the same mirroring rule, but against BBNREP and
				// reporting DSME176.
				if (feldBbnrep.getTrimmedValue().Length == 0)
				{
					PruefungLaenge pruefungMussLeerSein = new PruefungLaenge(0, getFeld());
					addPruefung(pruefungMussLeerSein, new Fehler(FehlerNummerDSME.DSME176));
				}
				else
				{
					PruefungInList pruefungInList = new PruefungInList(Arrays.asList(new System.String[]{feldBbnrep.getTrimmedValue()}), getFeld());
					addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.DSME176));
				}
			}
		}
	}
}
