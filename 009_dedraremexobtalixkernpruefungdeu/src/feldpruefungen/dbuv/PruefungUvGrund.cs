using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;")]
	public class PruefungUvGrund : AbstractFeldPruefung
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ZULAESSIGE_WERTE;

		private const string KEINE_STORNIERUNG = "N";

		private const string UVGD_W01 = "A07";

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List BBNRVU_C01;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
		private Baustein bausteinDsme;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private Baustein bausteinDbme;

		static PruefungUvGrund()
		{
			// These are the permitted reason codes. The first entry, A07, is also the code that
			// triggers the list check for rule DBUVW01.
			ZULAESSIGE_WERTE = Arrays.asList(new string[]{UVGD_W01, "A08", "A09", "B01", "B06", "B09", "C01"});
			// This is the only company number accepted in the DSME field when the reason code is
			// C01.
			BBNRVU_C01 = Arrays.asList(new string[]{"18663937"});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;)V")]
		public PruefungUvGrund(Feld feld, Baustein bausteinDsme, Baustein bausteinDbme)
			: base(feld)
		{
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbme = bausteinDbme;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			// An empty reason code gets no list check here. Whether an empty code is allowed is
			// decided by rule DBUV102 in the carrier-number check.
			if (getFeld().getTrimmedValue().Length > 0) {
				PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDBUV.DBUV080));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// Read once, because both cross-block rules below use the same DSME field.
			Feld feld = bausteinDsme.getFeld(FeldNameDSME.BBNR_VU);
			// Rule DBUV082 applies only to C01. The DSME field must then be filled and must equal the
			// single entry of BBNRVU_C01, and both checks report the same error.
			if (StringUtils.isNotBlank(getFeld().getTrimmedValue()) && getFeld().getTrimmedValue().Equals("C01") && isPruefbar(FehlerNummerDBUV.DBUV082, new Feld[]{feld})) {
				PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(feld);
				addPruefungBausteinUebergreifend(pruefungNichtLeer, new Fehler(FehlerNummerDBUV.DBUV082));
				PruefungInList pruefungInList = new PruefungInList(BBNRVU_C01, feld);
				addPruefungBausteinUebergreifend(pruefungInList, new Fehler(FehlerNummerDBUV.DBUV082));
			}
			// Without a DBME block the cancellation flag cannot be read, so rule DBUVW01 is skipped.
			if (bausteinDbme != null) {
				Feld feld2 = bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO);
				// Rule DBUVW01 applies when the report is not cancelled (flag "N") and the reason code
				// is A07. The DSME field must then appear in the official list UV_GRUENDE.
				if (isPruefbar(FehlerNummerDBUV.DBUVW01, new Feld[]{feld, feld2}) && "N".Equals(feld2.getTrimmedValue()) && UVGD_W01.Equals(getFeld().getTrimmedValue())) {
					PruefungInList pruefungInList = new PruefungInList(de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.UV_GRUENDE), feld);
					addPruefungBausteinUebergreifend(pruefungInList, new Fehler(FehlerNummerDBUV.DBUVW01));
				}
			}
		}
	}
}
