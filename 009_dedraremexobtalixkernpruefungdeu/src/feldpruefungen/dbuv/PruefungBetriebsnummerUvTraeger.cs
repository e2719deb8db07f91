/*
 * Registers cross-block checks that tie a DBUV number field to its reason code field, each check
 * paired with a DBUV error number. The constructor fetches three official value lists once, and
 * the static constructor builds four fixed lists. The registration method first asks the
 * cancellation check whether the DBME block is cancelled and registers nothing if it is. Otherwise
 * it checks the number by itself (DBUV100 or DBUV102), then adds the pairing rules in both
 * directions. These are reason code to number list (DBUV104, DBUV106) and number list to reason
 * code (DBUV103, DBUV105).
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;")]
	public class PruefungBetriebsnummerUvTraeger : AbstractFeldPruefung
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List UVGD_GRUNDSTELLUNG;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List UVGD_ANLAGE19A;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List UVGD_BBNR;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List BBNR;

		/// <summary>
		/// This is the reason code field of the same DBUV block. It is compared with A08 and A09
		/// and checked against the static lists.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;")]
		private Feld feldUvgd;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List bbnrAnlage20;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List uvTraegerAnlage19a;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List uvTraegerAnlage19b;

		/// <summary>
		/// This may be null. It supplies the cancellation flag and is handed to
		/// FeldPruefungStornierungDsme.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		private Baustein bausteinDbme;

		static PruefungBetriebsnummerUvTraeger()
		{
			// This list is used only for DBUV102, where an empty number is accepted only with
			// reason code C01.
			UVGD_GRUNDSTELLUNG = Arrays.asList(new string[]{"C01"});
			// This is the only reason code allowed for a number that appears in list
			// UV_TRAEGER_ANLAGE_19A (DBUV103).
			UVGD_ANLAGE19A = Arrays.asList(new string[]{"A08"});
			// These are the reason codes allowed for a number found in BBNR (DBUV105).
			UVGD_BBNR = Arrays.asList(new string[]{"A07", "A09"});
			// Company numbers that are only accepted together with reason code A07 or A09 (rule
			// DBUV105).
			BBNR = Arrays.asList(new string[]{"01627953", "03701377", "09322747", "13385729", "18626026", "18645029", "21204943", "26125562", "28143238", "29086457", "29214533", "34239086", "44861264", "98705576"});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;)V")]
		public PruefungBetriebsnummerUvTraeger(Feld feld, Feld feldUvgd, Baustein bausteinDbme) : base(feld)
		{
			this.feldUvgd = feldUvgd;
			// These three lists are looked up once per instance through the shared list manager
			// and reused in every registration below.
			bbnrAnlage20 = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.UV_TRAEGER_ANLAGE_20);
			uvTraegerAnlage19a = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.UV_TRAEGER_ANLAGE_19A);
			uvTraegerAnlage19b = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.UV_TRAEGER_ANLAGE_19B);
			this.bausteinDbme = bausteinDbme;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]{"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// These are all six error numbers this method can report. Together with the
			// cancellation flag, they decide whether any check is registered at all.
			LinkedList linkedList = new LinkedList();
			linkedList.add(FehlerNummerDBUV.DBUV100);
			linkedList.add(FehlerNummerDBUV.DBUV102);
			linkedList.add(FehlerNummerDBUV.DBUV104);
			linkedList.add(FehlerNummerDBUV.DBUV106);
			linkedList.add(FehlerNummerDBUV.DBUV103);
			linkedList.add(FehlerNummerDBUV.DBUV105);
			// When bausteinDbme is null the condition short-circuits, so getFeld is never called
			// on it and the branch is entered without the isPruefbar check.
			if (bausteinDbme == null || isPruefbar(linkedList, new Feld[]{bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO) })) {
				FeldPruefungStornierungDsme feldPruefungStornierungDsme = new FeldPruefungStornierungDsme(bausteinDbme);
				// A cancelled DBME block skips every check in this class.
				if (!feldPruefungStornierungDsme.isStornierungDbme()) {
					// A filled number must be in list UV_TRAEGER_ANLAGE_20 (DBUV100). An empty number is only accepted
					// when the reason code is present and equals C01 (DBUV102).
					if (getFeld().getTrimmedValue().Length > 0) {
						PruefungInList pruefungInList = new PruefungInList(bbnrAnlage20, getFeld());
						addPruefungBausteinUebergreifend(pruefungInList, new Fehler(FehlerNummerDBUV.DBUV100));
					}
					else if (isPruefbar(FehlerNummerDBUV.DBUV102, new Feld[]{feldUvgd})) {
						PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(feldUvgd);
						addPruefungBausteinUebergreifend(pruefungNichtLeer, new Fehler(FehlerNummerDBUV.DBUV102));
						PruefungInList pruefungInList = new PruefungInList(UVGD_GRUNDSTELLUNG, feldUvgd, true);
						// Both checks for an empty number report the same error DBUV102. A missing
						// code and a code other than C01 therefore look alike to the caller.
						addPruefungBausteinUebergreifend(pruefungInList, new Fehler(FehlerNummerDBUV.DBUV102));
					}
					// DBUV100 and DBUV102 are left out here because they concern the number alone.
					// This test covers only the reason code field.
					LinkedList linkedList2 = new LinkedList();
					linkedList2.add(FehlerNummerDBUV.DBUV104);
					linkedList2.add(FehlerNummerDBUV.DBUV106);
					linkedList2.add(FehlerNummerDBUV.DBUV103);
					linkedList2.add(FehlerNummerDBUV.DBUV105);
					// The pairings below run whether the number is filled or empty. With A08 or
					// A09 an empty number therefore fails the not-empty check under DBUV104 or DBUV106.
					if (isPruefbar(linkedList2, new Feld[]{feldUvgd})) {
						// Reason code A08 requires a number from list UV_TRAEGER_ANLAGE_19A (DBUV104), and A09 requires
						// one from list UV_TRAEGER_ANLAGE_19B (DBUV106). The comparison is ordinal, so only an exact
						// character match counts.
						if (string.CompareOrdinal(feldUvgd.getTrimmedValue(), "A08") == 0) {
							// The not-empty check comes before the list check, both under DBUV104.
							// An empty number with code A08 is reported even if the list check
							// would say nothing about an empty value.
							PruefungNichtLeer pruefungNichtLeer2 = new PruefungNichtLeer(getFeld());
							addPruefungBausteinUebergreifend(pruefungNichtLeer2, new Fehler(FehlerNummerDBUV.DBUV104));
							PruefungInList pruefungInList2 = new PruefungInList(uvTraegerAnlage19a, getFeld());
							addPruefungBausteinUebergreifend(pruefungInList2, new Fehler(FehlerNummerDBUV.DBUV104));
						}
						else if (string.CompareOrdinal(feldUvgd.getTrimmedValue(), "A09") == 0) {
							// This mirrors the A08 branch, but uses list UV_TRAEGER_ANLAGE_19B and
							// error DBUV106. The else-if means at most one of the two branches
							// runs.
							PruefungNichtLeer pruefungNichtLeer2 = new PruefungNichtLeer(getFeld());
							addPruefungBausteinUebergreifend(pruefungNichtLeer2, new Fehler(FehlerNummerDBUV.DBUV106));
							PruefungInList pruefungInList2 = new PruefungInList(uvTraegerAnlage19b, getFeld());
							addPruefungBausteinUebergreifend(pruefungInList2, new Fehler(FehlerNummerDBUV.DBUV106));
						}
						// This is the reverse direction: a number found in list UV_TRAEGER_ANLAGE_19A forces reason
						// code A08 (DBUV103).
						if (uvTraegerAnlage19a.contains(getFeld().getTrimmedValue())) {
							// The not-empty check comes first, so a missing reason code is
							// reported under DBUV103 before the list check against A08 runs.
							PruefungNichtLeer pruefungNichtLeer2 = new PruefungNichtLeer(feldUvgd);
							addPruefungBausteinUebergreifend(pruefungNichtLeer2, new Fehler(FehlerNummerDBUV.DBUV103));
							PruefungInList pruefungInList2 = new PruefungInList(UVGD_ANLAGE19A, feldUvgd);
							addPruefungBausteinUebergreifend(pruefungInList2, new Fehler(FehlerNummerDBUV.DBUV103));
						}
						// A number from BBNR forces reason code A07 or A09 (DBUV105). If a number is
						// in both UV_TRAEGER_ANLAGE_19A and BBNR, both reverse rules are added.
						if (BBNR.contains(getFeld().getTrimmedValue())) {
							// Example: a BBNR entry with reason code A09 registers the DBUV106
							// checks above (number must be in list UV_TRAEGER_ANLAGE_19B) and
							// these DBUV105 checks (code must be A07 or A09), which A09 meets.
							PruefungNichtLeer pruefungNichtLeer2 = new PruefungNichtLeer(feldUvgd);
							addPruefungBausteinUebergreifend(pruefungNichtLeer2, new Fehler(FehlerNummerDBUV.DBUV105));
							PruefungInList pruefungInList2 = new PruefungInList(UVGD_BBNR, feldUvgd);
							addPruefungBausteinUebergreifend(pruefungInList2, new Fehler(FehlerNummerDBUV.DBUV105));
						}
					}
				}
			}
		}
	}
}
