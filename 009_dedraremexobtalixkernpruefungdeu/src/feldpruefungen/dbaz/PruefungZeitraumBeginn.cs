/*
 * Builds the rules for a period-start date field in three stages, each registering checks with the
 * base class. initialisierePruefungen adds field-local checks: numeric first, then a valid date.
 * initialisiereFeldUebergreifendePruefungen picks at most one fixed lower date bound, keyed by the
 * benefit-type field. initialisiereBausteinUebergreifendePruefungen derives a base date from the
 * DSAE VSNR field and the processing date, adds age-based bounds per benefit type and flag, and
 * checks the DSAE VSTR field for later periods. Every rule is added only when isPruefbar allows it
 * for the fields it reads.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbaz
{
	public class PruefungZeitraumBeginn : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{

		[global::IKVM.Attributes.LineNumberTable(new byte[] {159, 135, 101, 119, 118, 118, 182, 255, 1, 55})]
		static PruefungZeitraumBeginn()
		{
			// GregorianCalendar months are zero-based, so (2000, 9, 1) yields 1 October 2000.
			// getTime() turns it into a Date at midnight in the default time zone. This is the
			// bound for benefit type 43 (DBAZ035).
			SEPTEMBER_2000 = new global::java.util.GregorianCalendar(2000, 9, 1).getTime();
			// Month 4 is May, so this is 1 May 2003, the bound for benefit type 42 (DBAZ033).
			MAI_2003 = new global::java.util.GregorianCalendar(2003, 4, 1).getTime();
			// Month 0 is January, so this is 1 January 2009, the bound for benefit type 45
			// (DBAZ031).
			ANFANG_2009 = new global::java.util.GregorianCalendar(2009, 0, 1).getTime();
			// 1 January 2011, the bound for benefit type 46 (DBAZ041).
			ANFANG_2011 = new global::java.util.GregorianCalendar(2011, 0, 1).getTime();
			// Cancellation-flag values accepted by the DBAZ038 check when the report is not a
			// cancellation.
			VSTR_KEINE_STORNIERUNG = global::java.util.Arrays.asList(new string[] { "0A", "0C" });
		}

		/// <summary>
		/// Set once in the static constructor and shared by all instances, like the other static
		/// dates below.
		/// </summary>
		private static global::java.util.Date SEPTEMBER_2000;

		private static global::java.util.Date MAI_2003;

		private static global::java.util.Date ANFANG_2009;

		private static global::java.util.Date ANFANG_2011;

		private static global::java.util.List VSTR_KEINE_STORNIERUNG;

		/// <summary>
		/// Flag field that is compared with N in the DBAZ034, DBAZ038 and DBAZ039 rules.
		/// </summary>
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldKennzSt;

		/// <summary>
		/// Benefit-type field. Its trimmed value selects which date bound applies in both the
		/// cross-field and the cross-block rules.
		/// </summary>
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLeistungsart;

		/// <summary>
		/// Block from which the VSNR and VSTR fields are read. It must be non-null when the
		/// cross-block rules are built, because getFeld is called on it before any test.
		/// </summary>
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsae;

		/// <summary>
		/// Reference date passed to DateUtils.getDatVsnr together with the VSNR field. The age
		/// limits below are derived from its result.
		/// </summary>
		private global::java.util.Date verarbeitungsDatum;

		/// <summary>
		/// Only stores the collaborators. No check is created here; checks are added by the three
		/// initialise methods.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] {10, 137, 103, 135, 104, 104})]
		public PruefungZeitraumBeginn(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldKennzSt, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldLeistungsart, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDsae, global::java.util.Date verarbeitungsDatum)
				: base(feld)
		{
			this.feldKennzSt = feldKennzSt;
			this.feldLeistungsart = feldLeistungsart;
			this.bausteinDsae = bausteinDsae;
			this.verarbeitungsDatum = verarbeitungsDatum;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] {21, 114, 145, 113, 115})]
		[global::IKVM.Attributes.Throws(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void  initialisierePruefungen()
		{
			// The true argument is passed to the numeric check, and a non-numeric value is
			// reported as DBAZ030. The date check reports DBAZ032.
			base.addPruefung(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(getFeld(), true), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ030));
			base.addPruefung(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig(getFeld()), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ032));
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] {30, 127, 20, 118, 182, 124, 119, 118, 182, 124, 119, 118, 179, 124, 119, 118, 147})]
		[global::IKVM.Attributes.Throws(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void  initialisiereFeldUebergreifendePruefungen()
		{
			// The trimmed benefit type selects one bound: 42 maps to MAI_2003 (DBAZ033), 45 to
			// ANFANG_2009 (DBAZ031), 43 to SEPTEMBER_2000 (DBAZ035) and 46 to ANFANG_2011
			// (DBAZ041). Each branch tests a different value, so at most one check is added. Any
			// other value, including an empty one, adds none.
			if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ033, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldLeistungsart}) && "42".Equals(this.feldLeistungsart.getTrimmedValue()))
			{
				// Example: for benefit type 42 where the field is not checkable for DBAZ033, this
				// branch is skipped. The later branches compare against 45, 43 and 46, so nothing
				// is added.
				base.addPruefungFeldUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(getFeld(), MAI_2003), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ033));
			}
			else if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ031, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldLeistungsart}) && "45".Equals(this.feldLeistungsart.getTrimmedValue()))
			{
				base.addPruefungFeldUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(getFeld(), ANFANG_2009), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ031));
			}
			else if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ035, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldLeistungsart}) && "43".Equals(this.feldLeistungsart.getTrimmedValue()))
			{
				base.addPruefungFeldUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(getFeld(), SEPTEMBER_2000), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ035));
			}
			else if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ041, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldLeistungsart}) && "46".Equals(this.feldLeistungsart.getTrimmedValue()))
			{
				base.addPruefungFeldUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(getFeld(), ANFANG_2011), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ041));
			}
		}

		/// <summary>
		/// Unlike the cross-field rules, these are independent if statements, so several checks can
		/// be added for one record. For example, flag N with benefit type 42 and a period after
		/// 2004-12-31 gets both DBAZ036 and DBAZ038.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] {56, 102, 108, 108, 108, 108, 140, 127, 6, 156, 127, 0, 127, 0, 127, 7, 119, 119, 106, 114, 177, 127, 0, 127, 7, 119, 106, 114, 150, 127, 0, 127, 7, 119, 106, 114, 177, 127, 0, 127, 7, 119, 120, 114, 115, 178, 127, 0, 127, 10, 124, 127, 15, 106, 114, 179})]
		[global::IKVM.Attributes.Throws(new string[] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void  initialisiereBausteinUebergreifendePruefungen()
		{
			// These are all error numbers whose checks read the DSAE VSNR field. If VSNR is not
			// checkable for any of them, no DSAE-based check is added at all.
			global::java.util.LinkedList v = new global::java.util.LinkedList();
			((global::java.util.List) v).add(model.fehler.FehlerNummerDBAZ.DBAZ034);
			((global::java.util.List) v).add(model.fehler.FehlerNummerDBAZ.DBAZ036);
			((global::java.util.List) v).add(model.fehler.FehlerNummerDBAZ.DBAZ037);
			((global::java.util.List) v).add(model.fehler.FehlerNummerDBAZ.DBAZ038);
			((global::java.util.List) v).add(model.fehler.FehlerNummerDBAZ.DBAZ039);
			if (this.isPruefbar(v, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.bausteinDsae.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR)}))
			{
				// The base date for all age limits below. It is computed once from VSNR and the
				// processing date, then shifted by a different number of years per rule.
				global::java.util.Date date = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.getDatVsnr(this.bausteinDsae.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR), this.verarbeitungsDatum);
				// Applies only when the flag is N and the benefit type is exactly 44 (ordinal
				// comparison of the trimmed value). Each of the three fields must be checkable for
				// DBAZ034.
				if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ034, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldKennzSt}) && this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ034, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldLeistungsart}) && this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ034, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.bausteinDsae.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR)}) && "N".Equals(this.feldKennzSt.getTrimmedValue()) && String.CompareOrdinal(this.feldLeistungsart.getTrimmedValue(), "44") == 0)
				{
					// Bound for benefit type 44: the base date shifted by 17 years. The field's
					// own date is then compared with it by PruefungDatumNachDatum.
					global::java.util.Date date2 = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumJahr(date, 17, false);
					base.addPruefungBausteinUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(getFeld(), date2), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ034));
				}
				// Benefit type 42 gets a 58-year limit and 43 a 14-year limit. These two are
				// exclusive, but this block runs independently of the DBAZ034 check above and the DBAZ038
				// and DBAZ039 checks below.
				if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ036, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldLeistungsart}) && this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ036, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.bausteinDsae.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR)}) && "42".Equals(this.feldLeistungsart.getTrimmedValue()))
				{
					// The else branch for type 43 is tried whenever this condition fails,
					// including when type 42 is present but not checkable for DBAZ036. In that
					// case the 43 test also fails, so no age check is added.
					global::java.util.Date date3 = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumJahr(date, 58, false);
					base.addPruefungBausteinUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(getFeld(), date3), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ036));
				}
				else if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ037, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldLeistungsart}) && this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ037, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.bausteinDsae.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR)}) && "43".Equals(this.feldLeistungsart.getTrimmedValue()))
				{
					global::java.util.Date date4 = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumJahr(date, 14, false);
					base.addPruefungBausteinUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(getFeld(), date4), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ037));
				}
				// The period start is compared as text with CompareOrdinal. For fixed-width
				// yyyyMMdd digit strings this matches date order: 20050101 against 20041231 gives
				// a positive result, while 20041231 itself gives zero and is excluded. This rule
				// reads VSTR, not VSNR, yet it is still nested inside the VSNR gate above.
				if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ038, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldKennzSt}) && this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ038, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.bausteinDsae.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSTR)}) && "N".Equals(this.feldKennzSt.getTrimmedValue()) && String.CompareOrdinal(getFeld().getTrimmedValue(), "20041231") > 0)
				{
					// When the period starts after 2004-12-31 and the flag is N, the DSAE VSTR
					// field must be 0A or 0C.
					global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = this.bausteinDsae.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSTR);
					// The check targets the DSAE VSTR field rather than this class's own field,
					// but it is registered among this field's cross-block checks under DBAZ038.
					base.addPruefungBausteinUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(VSTR_KEINE_STORNIERUNG, feld), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ038));
				}
				// Benefit type 54 with flag N uses the same 17-year limit as type 44, but is
				// reported as DBAZ039.
				if (this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ039, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldKennzSt}) && this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ039, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.bausteinDsae.getFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSAE.VSNR)}) && this.isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ039, new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[]{this.feldLeistungsart}) && "N".Equals(this.feldKennzSt.getTrimmedValue()) && "54".Equals(this.feldLeistungsart.getTrimmedValue()))
				{
					// Same 17-year shift as the DBAZ034 rule. A record cannot trigger both rules,
					// because DBAZ034 needs benefit type 44 and this rule needs 54.
					global::java.util.Date date5 = global::de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils.DateUtils.berechneNeuesDatumJahr(date, 17, false);
					base.addPruefungBausteinUebergreifend(new global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumNachDatum(getFeld(), date5), new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBAZ.DBAZ039));
				}
			}
		}
	}
}
