/*
 * Sets up cross-block checks for one DBKS field whose value must be 36, 38, 96 or 98, and which
 * then constrains the person group in the DSME block. The constructor only stores the identifier
 * field, the DSME and DBME blocks and the vfmm string.
 * initialisiereBausteinUebergreifendePruefungen reads these stored values and the field's current
 * value to decide which checks to register. Values 36 and 38 lead to DBKS012 checks on person
 * group 142 and on a begin date in the DBME block. Values 96 and 98 lead to DBKS014 checks on the
 * other person groups.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using java.text;
using java.util;
using java.util.logging;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbks {
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKS;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBKS;>;")]
	public class PruefungGarvaren : AbstractFeldPruefung
	{
		/// <summary>
		/// Sender numbers that enable the checks when vfmm is KVTRV. They are matched against the
		/// trimmed BBNR_ABSENDER of the DSME block.
		/// </summary>
		private static List BBNRAB;
		/// <summary>
		/// Accepted values for the checked field, enforced under DBKS010. The next two lists split
		/// them into the branches that select either the DBKS012 or the DBKS014 checks.
		/// </summary>
		private static List GARVAREN_ZULAESSIGE_WERTE;
		private static List GARVAREN_ALTERSTEILZEIT;
		private static List GARVAREN_AUSSERHALB_ALTERSTEILZEIT;
		/// <summary>
		/// The person group allowed with field values 36 or 38 (DBKS012). The list below covers the
		/// groups allowed with values 96 or 98 (DBKS014).
		/// </summary>
		private static List PERSGR_ALTERSTEILZEIT;
		private static List PERSGR_AUSSERHALB_ALTERSTEILZEIT;
		/// <summary>
		/// vfmm values that enable the checks for any sender, with no BBNR_ABSENDER lookup.
		/// </summary>
		private static List VFMM_GRUNDSTELLUNG;
		private Feld feldKennzks;
		private Baustein bausteinDsme;
		/// <summary>
		/// May be null; the method then uses an empty field in place of ZEITRAUM_BEGINN.
		/// </summary>
		private Baustein bausteinDbme;
		private string vfmm;
		[SpecialName]
		[method: MethodImpl(MethodImplOptions.NoInlining)]
		public static void ClassInit()
		{
		}
		[LineNumberTable(new byte[] { 159, 135, 165, 127, 9, 127, 17, 127, 1, 127, 1, 120, 72, 127, 1, 112, 255, 1, 55 })]
		static PruefungGarvaren()
		{
			AbstractFeldPruefung.ClassInit();
			BBNRAB = Arrays.asList(new string[3]
			{
				"98000006",
				"98094032",
				"99086875"
			});
			GARVAREN_ZULAESSIGE_WERTE = Arrays.asList(new string[4]
			{
				"36",
				"38",
				"96",
				"98"
			});
			GARVAREN_ALTERSTEILZEIT = Arrays.asList(new string[2]
			{
				"36",
				"38"
			});
			GARVAREN_AUSSERHALB_ALTERSTEILZEIT = Arrays.asList(new string[2]
			{
				"96",
				"98"
			});
			PERSGR_ALTERSTEILZEIT = Arrays.asList(new string[1]
			{
				"142"
			});
			PERSGR_AUSSERHALB_ALTERSTEILZEIT = Arrays.asList(new string[5]
			{
				"140",
				"141",
				"143",
				"144",
				"149"
			});
			VFMM_GRUNDSTELLUNG = Arrays.asList(new string[2]
			{
				"DSTBF",
				"BFTDS"
			});
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKS;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKS;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;Ljava/lang/String;)V")]
		[LineNumberTable(new byte[] { 10, 137, 103, 103, 104, 104 })]
		public PruefungGarvaren(Feld feld, Feld feldKennzks, Baustein bausteinDsme, Baustein bausteinDbme, string vfmm)
			: base(feld)
		{
			this.feldKennzks = feldKennzks;
			this.bausteinDsme = bausteinDsme;
			this.bausteinDbme = bausteinDbme;
			this.vfmm = vfmm;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			21, 102, 108, 108, 140, 122, 127, 41, 159, 6,
			113, 145, 118, 145, 145, 154, 104, 148, 108, 168,
			127, 0, 104, 146, 105, 146, 114, 178, 118, 104,
			238, 71, 143, 107, 159, 12, 98, 116, 251, 70,
			119, 119, 104, 146, 114, 178
		})]
		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// The three error numbers this method can report, passed to the first isPruefbar gate
			// together with BBNR_ABSENDER.
			LinkedList linkedList = new LinkedList();
			linkedList.add(FehlerNummerDBKS.DBKS010);
			linkedList.add(FehlerNummerDBKS.DBKS012);
			linkedList.add(FehlerNummerDBKS.DBKS014);
			// Nothing is registered unless the trimmed identifier field is exactly S. The ordinal
			// comparison is case-sensitive, so s does not qualify.
			if (string.CompareOrdinal(feldKennzks.getTrimmedValue(), "S") != 0)
			{
				return;
			}
			// Proceeds when vfmm is KVTRV and the sender is in BBNRAB, or when vfmm is in
			// VFMM_GRUNDSTELLUNG. For example, KVTRV with a sender outside BBNRAB falls through to
			// the VFMM_GRUNDSTELLUNG test, which KVTRV does not pass, so the method returns.
			if (!(string.CompareOrdinal(vfmm, "KVTRV") == 0 && BBNRAB.contains(bausteinDsme.getFeld(FeldNameDSME.BBNR_ABSENDER).getTrimmedValue())))
			{
				if (!VFMM_GRUNDSTELLUNG.contains(vfmm))
				{
					return;
				}
			}
			if (isPruefbar(linkedList, bausteinDsme.getFeld(FeldNameDSME.BBNR_ABSENDER)))
			{
				addPruefungBausteinUebergreifend(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDBKS.DBKS010));
				addPruefungBausteinUebergreifend(new PruefungInList(GARVAREN_ZULAESSIGE_WERTE, getFeld()), new Fehler(FehlerNummerDBKS.DBKS010));
				Feld feld = bausteinDsme.getFeld(FeldNameDSME.PERSONENGRUPPE);
				// The branch is chosen from the field's value at initialisation time. 36 or 38
				// enters here and always returns; 96 or 98 goes to the DBKS014 block below; any
				// other value gets only the two DBKS010 checks.
				if (GARVAREN_ALTERSTEILZEIT.contains(getFeld().getTrimmedValue()))
				{
					Feld feld2;
					if (bausteinDbme != null)
					{
						feld2 = bausteinDbme.getFeld(FeldNameDBME.ZEITRAUM_BEGINN);
					}
					else
					{
						// Without a DBME block, an empty field flagged as not error-free is used,
						// so the isPruefbar call below receives a Feld rather than null.
						feld2 = new Feld("");
						feld2.setFehlerfrei(false);
					}
					if (!isPruefbar(FehlerNummerDBKS.DBKS012, feld, feld2))
					{
						return;
					}
					addPruefungBausteinUebergreifend(new PruefungNichtLeer(feld), new Fehler(FehlerNummerDBKS.DBKS012));
					addPruefungBausteinUebergreifend(new PruefungNichtLeer(feld2), new Fehler(FehlerNummerDBKS.DBKS012));
					addPruefungBausteinUebergreifend(new PruefungInList(PERSGR_ALTERSTEILZEIT, feld), new Fehler(FehlerNummerDBKS.DBKS012));
					try
					{
						// Non-lenient parsing rejects impossible dates instead of rolling them
						// over. The fixed reference date parsed next is the bound passed to
						// PruefungDatumNachDatum.
						SimpleDateFormat simpleDateFormat = new SimpleDateFormat("yyyyMMdd", Locale.GERMANY);
						simpleDateFormat.setLenient(false);
						Date time = simpleDateFormat.parse("19960801");
						// The result is discarded; this parse only tests the format. If the begin
						// value is not a valid yyyyMMdd date, the ParseException skips the date
						// check and leaves only the two non-empty checks and the list check above.
						simpleDateFormat.parse(feld2.getTrimmedValue());
						addPruefungBausteinUebergreifend(new PruefungDatumNachDatum(feld2, time), new Fehler(FehlerNummerDBKS.DBKS012));
						return;
					}
					catch (ParseException ex)
					{
						if (LOG.isLoggable(Level.FINE))
						{
							LOG.log(Level.FINE, ex.toString());
						}
						return;
					}
				}
				// Reached only for values other than 36 and 38. The DBKS014 checks need the value
				// to be 96 or 98 and the person group field to be checkable.
				if (!GARVAREN_AUSSERHALB_ALTERSTEILZEIT.contains(getFeld().getTrimmedValue()) || !isPruefbar(FehlerNummerDBKS.DBKS014, feld))
				{
					return;
				}
				addPruefungBausteinUebergreifend(new PruefungNichtLeer(feld), new Fehler(FehlerNummerDBKS.DBKS014));
				addPruefungBausteinUebergreifend(new PruefungInList(PERSGR_AUSSERHALB_ALTERSTEILZEIT, feld), new Fehler(FehlerNummerDBKS.DBKS014));
			}
		}
	}
}
