/*
 * Builds every field check of the DSME control block of a report. getPruefungen fetches all 43
 * block fields by name and throws if any is absent. It then fetches four blocks from the whole
 * record and joins the switch values into one string. Each check is created with its field plus
 * the other fields, blocks, record and vfmm it relates to, in a new list in the order added.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	using AbstractBausteinPruefer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using UngueltigePrueferDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException;
	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;

	/// <summary>
	/// Checks of the control block of a report (DSME): one field check per field that has one,
	/// with the fields and blocks each check compares against. The J/N switches MMME to MMRG,
	/// MMUE, MMSO and MMKV form the switch table that the reason check matches against its
	/// patterns (an empty MMSO or MMKV is left out; the reason check fills it in).
	/// </summary>
	public class BausteinPrueferDSME : AbstractBausteinPruefer
	{
		private readonly java.util.Date verarbeitungsDatum;

		private readonly string zeitangaben;

		/// <summary>
		/// The whole record. The neighbouring blocks are looked up from it on every call of
		/// getPruefungen, and most switch checks receive it directly, so it must not be null.
		/// </summary>
		private readonly Datensatz datensatz;

		/// <summary>
		/// Handed unchanged to 23 of the 40 checks; this class does not read it itself.
		/// </summary>
		private readonly string vfmm;

		/// <summary>
		/// Only stores its arguments. Fields and blocks are not fetched until getPruefungen runs,
		/// so the checks reflect the block and record as they are at that point.
		/// </summary>
		public BausteinPrueferDSME(Baustein baustein, java.util.Date verarbeitungsDatum, string zeitangaben, Datensatz datensatz, string vfmm) : base(baustein)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
			this.zeitangaben = zeitangaben;
			this.datensatz = datensatz;
			this.vfmm = vfmm;
		}

		public override java.util.List getPruefungen()
		{
			java.util.ArrayList liste = new java.util.ArrayList();
			Baustein baustein = getBaustein();
			Feld kennung = baustein.getFeld(FeldNameDSME.KENNUNG);
			Feld verfahren = baustein.getFeld(FeldNameDSME.VERFAHREN);
			Feld bbnrAbsender = baustein.getFeld(FeldNameDSME.BBNR_ABSENDER);
			Feld bbnrEmpfaenger = baustein.getFeld(FeldNameDSME.BBNR_EMPFAENGER);
			Feld versionsNr = baustein.getFeld(FeldNameDSME.VERSIONS_NR);
			Feld datumErstellung = baustein.getFeld(FeldNameDSME.DATUM_ERSTELLUNG);
			Feld fehlerKennz = baustein.getFeld(FeldNameDSME.FEHLER_KENNZ);
			Feld fehlerAnzahl = baustein.getFeld(FeldNameDSME.FEHLER_ANZAHL);
			Feld vsnr = baustein.getFeld(FeldNameDSME.VSNR);
			Feld vstr = baustein.getFeld(FeldNameDSME.VSTR);
			Feld bbnrVu = baustein.getFeld(FeldNameDSME.BBNR_VU);
			Feld aktenzeichenVerursacher = baustein.getFeld(FeldNameDSME.AKTENZEICHEN_VERURSACHER);
			Feld bbnrKk = baustein.getFeld(FeldNameDSME.BBNR_KK);
			Feld personengruppe = baustein.getFeld(FeldNameDSME.PERSONENGRUPPE);
			Feld abgabegrund = baustein.getFeld(FeldNameDSME.ABGABEGRUND);
			Feld staatsangehoerigkeit = baustein.getFeld(FeldNameDSME.STAATSANGEHOERIGKEITS_SC);
			Feld mmme = baustein.getFeld(FeldNameDSME.MM_MELDEDATEN);
			Feld mmna = baustein.getFeld(FeldNameDSME.MM_NAME);
			Feld mmgb = baustein.getFeld(FeldNameDSME.MM_GEBNAME);
			Feld mman = baustein.getFeld(FeldNameDSME.MM_ANSCHRIFT);
			Feld mmeu = baustein.getFeld(FeldNameDSME.MM_EUDATEN);
			Feld mmuv = baustein.getFeld(FeldNameDSME.MM_UVDATEN);
			Feld mmks = baustein.getFeld(FeldNameDSME.MM_KNV_SEE);
			Feld mmsv = baustein.getFeld(FeldNameDSME.MM_SVA);
			Feld mmvr = baustein.getFeld(FeldNameDSME.MM_VERGABE_RUECKMELDUNG);
			Feld mmrg = baustein.getFeld(FeldNameDSME.MM_RUECKMELDUNG_GERINGFUEGIG);
			Feld kennzUebergang = baustein.getFeld(FeldNameDSME.KENNZ_UEBERGANG);
			Feld mmueb = baustein.getFeld(FeldNameDSME.MM_UEBERMITTLUNG);
			Feld kennzUnipost = baustein.getFeld(FeldNameDSME.KENNZ_UNIPOST_GEPRUEFT);
			Feld mmso = baustein.getFeld(FeldNameDSME.MM_SOFORT);
			Feld kennzStatus = baustein.getFeld(FeldNameDSME.KENNZ_STATUS);
			Feld mmue = baustein.getFeld(FeldNameDSME.MM_UEBERW_EINZUGSVG);
			Feld versionsNrKp = baustein.getFeld(FeldNameDSME.VERSIONS_NR_KP);
			Feld mmkv = baustein.getFeld(FeldNameDSME.MM_KVDATEN);
			Feld reserve = baustein.getFeld(FeldNameDSME.RESERVE);
			Feld datumVerarbeitung = baustein.getFeld(FeldNameDSME.DATUM_VERARBEITUNG);
			Feld nebenversionsNummer = baustein.getFeld(FeldNameDSME.NEBENVERSONS_NUMMER);
			Feld produktIdentifier = baustein.getFeld(FeldNameDSME.PRODUKT_IDENTIFIER);
			Feld datensatzId = baustein.getFeld(FeldNameDSME.DATENSATZ_ID);
			Feld reserve2 = baustein.getFeld(FeldNameDSME.RESERVE2);
			Feld mmbf = baustein.getFeld(FeldNameDSME.MM_BESTANDSFEHLER);
			Feld reserve3 = baustein.getFeld(FeldNameDSME.RESERVE3);
			Feld reserve4 = baustein.getFeld(FeldNameDSME.RESERVE4);
			// If any of the 43 fields is null, the call ends with an exception before the record
			// is read or a single check is built. The caller gets either the full list or none.
			if (kennung == null || verfahren == null || bbnrAbsender == null || bbnrEmpfaenger == null || versionsNr == null || datumErstellung == null || fehlerKennz == null || fehlerAnzahl == null || vsnr == null || vstr == null || bbnrVu == null || aktenzeichenVerursacher == null || bbnrKk == null || personengruppe == null || abgabegrund == null || staatsangehoerigkeit == null || mmme == null || mmna == null || mmgb == null || mman == null || mmeu == null || mmuv == null || mmks == null || mmsv == null || mmvr == null || mmrg == null || kennzUebergang == null || mmueb == null || kennzUnipost == null || mmso == null || kennzStatus == null || mmue == null || versionsNrKp == null || mmkv == null || reserve == null || datumVerarbeitung == null || nebenversionsNummer == null || produktIdentifier == null || datensatzId == null || reserve2 == null || mmbf == null || reserve3 == null || reserve4 == null)
			{
			string fehlertext = "Pruefung fuer den Baustein " + baustein.getName() + " kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: " + baustein;
			throw new UngueltigePrueferDatenException(fehlertext);
			}
			// These four blocks come from the record, not from this block, and are passed to
			// checks that compare against them. Whatever getBaustein returns is passed on without
			// being tested.
			Baustein dbme = datensatz.getBaustein(BausteinName.DBME);
			Baustein dbso = datensatz.getBaustein(BausteinName.DBSO);
			Baustein dbkv = datensatz.getBaustein(BausteinName.DBKV);
			Baustein dbvr = datensatz.getBaustein(BausteinName.DBVR);
			// Joins thirteen switch values in a fixed order: MMME, MMNA, MMGB, MMAN, MMEU, MMUV,
			// MMKS, MMSV, MMVR, MMRG, MMUE, then MMSO and MMKV trimmed. MMUE sits after MMRG
			// although it is fetched later, and MMUEB is not part of the string. With
			// one-character switches J followed by ten N, MMSO "J" and MMKV blank, the string is
			// "JNNNNNNNNNNJ"; MMSO blank and MMKV "J" gives the same, so the reason check also
			// gets both fields.
			string schalttabelle = mmme.getValue() + mmna.getValue() + mmgb.getValue() + mman.getValue() + mmeu.getValue() + mmuv.getValue() + mmks.getValue() + mmsv.getValue() + mmvr.getValue() + mmrg.getValue() + mmue.getValue() + mmso.getTrimmedValue() + mmkv.getTrimmedValue();
			liste.add(new PruefungKennung(kennung, vfmm));
			liste.add(new PruefungVerfahren(verfahren, vfmm));
			liste.add(new PruefungBetriebsnummerAbsender(bbnrAbsender, vfmm));
			liste.add(new PruefungBetriebsnummerEmpfaenger(bbnrEmpfaenger, vfmm));
			liste.add(new PruefungVersionsnummer(versionsNr));
			liste.add(new PruefungFehlerkennzeichnung(fehlerKennz));
			liste.add(new PruefungFehleranzahl(fehlerAnzahl, fehlerKennz));
			liste.add(new PruefungVSNR(vsnr, abgabegrund, personengruppe, bbnrAbsender, vfmm));
			liste.add(new PruefungVSTR(vstr, vfmm));
			liste.add(new PruefungBetriebsnummerVerursacher(bbnrVu, personengruppe, vstr, vfmm));
			liste.add(new PruefungAktenzeichenVerursacher(aktenzeichenVerursacher, dbme, dbso, dbkv, vfmm));
			liste.add(new PruefungBetriebsnummerKrankenkasse(bbnrKk, personengruppe, abgabegrund, bbnrVu, bbnrEmpfaenger, vsnr, vfmm));
			liste.add(new PruefungPersonenGruppe(personengruppe, bbnrVu, abgabegrund, dbme, vfmm));
			// The reason check takes the most inputs: five other DSME fields, the MMKV and MMSO
			// switches, the DBME, DBSO and DBVR blocks, the switch string and vfmm.
			liste.add(new PruefungAbgabegrund(abgabegrund, personengruppe, bbnrVu, verfahren, vstr, vsnr, mmkv, mmso, dbme, dbso, dbvr, schalttabelle, vfmm));
			liste.add(new PruefungStaatsangehoerigkeit(staatsangehoerigkeit, abgabegrund, vsnr, bbnrVu, vfmm));
			// Every switch check gets the whole record except two. MMUE gets only its own field,
			// and MMUEB gets the DBME, DBSO and DBKV blocks instead.
			liste.add(new PruefungMmme(mmme, datensatz));
			liste.add(new PruefungMmna(mmna, datensatz));
			liste.add(new PruefungMmgb(mmgb, datensatz));
			liste.add(new PruefungMman(mman, datensatz));
			// MMEU also gets the nationality field.
			liste.add(new PruefungMmeu(mmeu, staatsangehoerigkeit, datensatz, vfmm));
			liste.add(new PruefungMmuv(mmuv, datensatz, vfmm));
			// MMKS also gets the originator number, the MMME switch and the person group.
			liste.add(new PruefungMmks(mmks, bbnrVu, mmme, personengruppe, datensatz, vfmm));
			liste.add(new PruefungMmsv(mmsv, datensatz, vfmm));
			liste.add(new PruefungMmvr(mmvr, datensatz, vfmm));
			liste.add(new PruefungMmrg(mmrg, datensatz, vfmm));
			liste.add(new PruefungMmUebermittlung(mmueb, dbme, dbso, dbkv, vfmm));
			liste.add(new PruefungMmso(mmso, datensatz, vfmm));
			liste.add(new PruefungKennzStatus(kennzStatus, abgabegrund, personengruppe, dbme));
			liste.add(new PruefungMmue(mmue));
			liste.add(new PruefungVersionsnummerKP(versionsNrKp, vfmm));
			liste.add(new PruefungMmkv(mmkv, dbme, dbso, datensatz));
			liste.add(new PruefungReserve(reserve));
			// The creation date field is used only here, as the second input of the processing
			// date check.
			liste.add(new PruefungDatumVerarbeitung(datumVerarbeitung, datumErstellung));
			liste.add(new PruefungNebenversionsNummer(nebenversionsNummer));
			liste.add(new PruefungProduktIdentifier(produktIdentifier, dbme, dbso, dbkv, vfmm));
			// Resolves to the record id check of the imported dsme namespace, which takes the
			// DBME, DBSO and DBKV blocks besides the field. It is not the DSVV class of the same
			// name, which takes the field alone.
			liste.add(new PruefungDatensatzId(datensatzId, dbme, dbso, dbkv));
			liste.add(new PruefungReserve2(reserve2));
			liste.add(new PruefungMmbf(mmbf, datensatz, vfmm));
			liste.add(new PruefungReserve3(reserve3));
			liste.add(new PruefungReserve4(reserve4));
			return liste;
		}
	}
}
