/*
 * Checks a DBUV company-number field against the UV_TRAEGER_ANLAGE_20 list, the code in feldUvgd,
 * the BBNR-UV value and the ZEITRAUM_BEGINN of a DBME block. initialisierePruefungen registers one
 * single-block list check for a non-empty value. initialisiereBausteinUebergreifendePruefungen
 * registers cross-block checks and skips them all when the DBME block is a cancellation. Depending
 * on feldUvgd, the value must then either be empty (DBUV144) or, through pruefungDbuv146, equal
 * the BBNR-UV value when the period begins after ENDE_2013. The code lists are static, while the
 * Anlage 20 list is loaded by each instance.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;")]
	public class PruefungBetriebsnummerGefahrtarif : AbstractFeldPruefung
	{
		/// <summary>
		/// This is the threshold for DBUV146: only a ZEITRAUM_BEGINN strictly later than this
		/// instant leads to the equality check. GregorianCalendar counts months from zero, so 11 is
		/// the twelfth month, and the time is midnight in the default time zone.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::java.util.Date ENDE_2013;

		/// <summary>
		/// These are the codes feldUvgd must hold when the company number is empty. A missing or
		/// different code reports DBUV142.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List UVG_GRUNDSTELLUNG;

		/// <summary>
		/// This is the subset of UVG_GRUNDSTELLUNG for which the company number must be empty
		/// (DBUV144). For these codes DBUV146 is never considered.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List UVG_GRUNDSTELLUNG2;

		/// <summary>
		/// These are BBNR-UV values for which the company number does not have to equal BBNR-UV.
		/// pruefungDbuv146 returns early for them.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static global::java.util.List UNGLEICH_BBNR_UV;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldUvgd;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBbnrUv;

		/// <summary>
		/// This list is fetched from the WertelistenVerwaltungDeuev singleton on every constructor
		/// call. DBUV140 requires a non-empty value to be in it.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private global::java.util.List bbnrAnlage20;

		/// <summary>
		/// This DBME block supplies KENNZ_STORNO and ZEITRAUM_BEGINN and may be null. When it is
		/// null, pruefungDbuv146 adds nothing and the prerequisite gate for the cross-block checks
		/// is bypassed.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme;

		/// <summary>
		/// Adds the DBUV146 equality check only after every guard passes, in order; any failing
		/// guard returns with nothing added, so DBUV146 cannot be reported. Example: BBNR-UV is
		/// 12345678 and not exempt, and the begin date is later than ENDE_2013. Company number
		/// 12345678 then passes the added check, while 87654321 reports DBUV146.
		/// </summary>
		[LineNumberTable(new byte[] { 57, 107, 113, 127, 22, 103, 127, 5, 124, 211 })]
		private void pruefungDbuv146()
		{
			if (this.bausteinDbme == null)
			{
				return;
			}
			global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = this.bausteinDbme.getFeld(FeldNameDBME.ZEITRAUM_BEGINN);
			// isPruefbar decides for DBUV146 over BBNR-UV and the begin-date field. An empty
			// company number also stops here, because DBUV142 already covers the empty case.
			if (!this.isPruefbar(FehlerNummerDBUV.DBUV146, this.feldBbnrUv, feld) || this.getFeld().getTrimmedValue().Length == 0)
			{
				return;
			}
			global::java.util.Date date = DateUtils.parseDate(feld);
			// before is strict, so a begin instant equal to ENDE_2013 skips the check, as does an
			// exempt BBNR-UV.
			if (!PruefungBetriebsnummerGefahrtarif.ENDE_2013.before(date) || PruefungBetriebsnummerGefahrtarif.UNGLEICH_BBNR_UV.contains(this.feldBbnrUv.getTrimmedValue()))
			{
				return;
			}
			// The expected value is read from feldBbnrUv now, when the check is built, not later
			// when it is evaluated.
			PruefungGleicherString pruefungGleicherString = new PruefungGleicherString(this.getFeld(), this.feldBbnrUv.getTrimmedValue());
			this.addPruefungBausteinUebergreifend(pruefungGleicherString, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV146));
		}

		[LineNumberTable(new byte[] { 159, 134, 101, 248, 69, 127, 41, 127, 9, 255, 67, 53 })]
		static PruefungBetriebsnummerGefahrtarif()
		{
			PruefungBetriebsnummerGefahrtarif.ENDE_2013 = new GregorianCalendar(2013, 11, 31).getTime();
			PruefungBetriebsnummerGefahrtarif.UVG_GRUNDSTELLUNG = Arrays.asList(new string[7]
			{
				"A07",
				"A08",
				"A09",
				"B01",
				"B02",
				"B03",
				"C01"
			});
			PruefungBetriebsnummerGefahrtarif.UVG_GRUNDSTELLUNG2 = Arrays.asList(new string[3] { "A07", "A08", "A09" });
			PruefungBetriebsnummerGefahrtarif.UNGLEICH_BBNR_UV = Arrays.asList(new string[10]
			{
				"14066582",
				"15087927",
				"29036720",
				"42884688",
				"44888436",
				"62279404",
				"67350937",
				"87661138",
				"87661183",
				"63800761"
			});
		}

		[LineNumberTable(new byte[] { 11, 137, 103, 103, 117, 104 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;)V")]
		public PruefungBetriebsnummerGefahrtarif(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldUvgd, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBbnrUv, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme)
			: base(feld)
		{
			this.feldUvgd = feldUvgd;
			this.feldBbnrUv = feldBbnrUv;
			bbnrAnlage20 = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.UV_TRAEGER_ANLAGE_20);
			this.bausteinDbme = bausteinDbme;
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[] { 21, 115, 119, 147 })]
		public override void initialisierePruefungen()
		{
			// An empty value skips DBUV140. Empty company numbers are handled by the cross-block
			// DBUV142 checks instead.
			if (this.getFeld().getTrimmedValue().Length > 0)
			{
				PruefungInList pruefungInList = new PruefungInList(this.bbnrAnlage20, this.getFeld());
				this.addPruefung(pruefungInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV140));
			}
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[] { 30, 102, 108, 108, 140, 127, 23, 108, 107, 114, 113, 145, 119, 177, 119, 115, 148, 200 })]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// The three cross-block errors share one prerequisite gate over KENNZ_STORNO and
			// feldUvgd.
			LinkedList linkedList = new LinkedList();
			linkedList.add(FehlerNummerDBUV.DBUV142);
			linkedList.add(FehlerNummerDBUV.DBUV144);
			linkedList.add(FehlerNummerDBUV.DBUV146);
			// With no DBME block the condition short-circuits to true, and isPruefbar is not
			// called.
			if (this.bausteinDbme == null || this.isPruefbar(linkedList, this.bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO), this.feldUvgd))
			{
				FeldPruefungStornierungDsme feldPruefungStornierungDsme = new FeldPruefungStornierungDsme(this.bausteinDbme);
				// A cancelled DBME block registers none of DBUV142, DBUV144 or DBUV146.
				if (!feldPruefungStornierungDsme.isStornierungDbme())
				{
					// An empty company number needs a non-empty code that is in UVG_GRUNDSTELLUNG;
					// both failures report DBUV142.
					if (this.getFeld().getTrimmedValue().Length == 0)
					{
						PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(this.feldUvgd);
						this.addPruefungBausteinUebergreifend(pruefungNichtLeer, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV142));
						PruefungInList pruefungInList = new PruefungInList(PruefungBetriebsnummerGefahrtarif.UVG_GRUNDSTELLUNG, this.feldUvgd, true);
						this.addPruefungBausteinUebergreifend(pruefungInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV142));
					}
					// This branch runs whether or not the company number is empty. Example:
					// feldUvgd "A08" requires length 0 (DBUV144), while "B01" goes to
					// pruefungDbuv146, which returns early on an empty value.
					if (PruefungBetriebsnummerGefahrtarif.UVG_GRUNDSTELLUNG2.contains(this.feldUvgd.getTrimmedValue()))
					{
						PruefungLaenge pruefungLaenge = new PruefungLaenge(0, this.getFeld());
						this.addPruefungBausteinUebergreifend(pruefungLaenge, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV144));
					}
					else
					{
						this.pruefungDbuv146();
					}
				}
			}
		}
	}
}
