/*
 * Breaks the fixed 147-character DBME segment into fourteen consecutive fields and returns them as
 * a Baustein tagged DBME. The fields run from the identifier and one-character flags through
 * period begin and end, day count, currency flag, pay, contribution group and activity code to a
 * 100-character reserve. Every field starts where the previous one ends, so the layout covers
 * characters 0 to 147 without gaps. getLaenge always answers 147, and a missing segment is
 * reported as DSME930.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
	public class BausteinParserDBME : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Offsets are begin/end pairs in which each end equals the next begin. The width of a
		/// field is end minus begin, for example 4 for the identifier.
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_KENNZST_BEGINN = 4;

		/// <summary>
		/// The two flags each take one character, at 4-5 and 5-6.
		/// </summary>
		private const int INDEX_KENNZST_ENDE = 5;

		private const int INDEX_KENNZGLE_BEGINN = 5;

		private const int INDEX_KENNZGLE_ENDE = 6;

		private const int INDEX_ZRBG_BEGINN = 6;

		/// <summary>
		/// Period begin and period end each span eight characters (6-14 and 14-22).
		/// </summary>
		private const int IDNEX_ZRBG_ENDE = 14;

		private const int INDEX_ZREN_BEGINN = 14;

		private const int INDEX_ZREN_ENDE = 22;

		private const int INDEX_ZLTG_BEGINN = 22;

		/// <summary>
		/// The day count is two characters wide (22-24), followed by a one-character currency flag
		/// (24-25).
		/// </summary>
		private const int IDNEX_ZLTG_ENDE = 24;

		private const int INDEX_WG_BEGINN = 24;

		private const int IDNEX_WG_ENDE = 25;

		private const int INDEX_EG_BEGINN = 25;

		/// <summary>
		/// The pay field spans six characters (25-31), and the contribution group spans four
		/// (31-35).
		/// </summary>
		private const int INDEX_EG_ENDE = 31;

		private const int INDEX_BYGR_BEGINN = 31;

		private const int INDEX_BYGR_ENDE = 35;

		private const int INDEX_TTSC_BEGINN = 35;

		/// <summary>
		/// The activity code field is nine characters long (35-44). Three one-character flags
		/// follow it at 44, 45 and 46.
		/// </summary>
		private const int INDEX_TTSC_ENDE = 44;

		private const int INDEX_KENNZRK_BEGINN = 44;

		private const int IDNEX_KENNZRK_ENDE = 45;

		private const int INDEX_KENNZMF_BEGINN = 45;

		private const int INDEX_KENNZMF_ENDE = 46;

		private const int INDEX_KENNZAP_BEGINN = 46;

		private const int INDEX_KENNZAP_ENDE = 47;

		private const int INDEX_RESERVE_BEGINN = 47;

		/// <summary>
		/// The reserve is 100 characters, 47 to 147, and its end equals LAENGE_DBME.
		/// </summary>
		private const int INDEX_RESERVE_ENDE = 147;

		private const int LAENGE_DBME = 147;

		[LineNumberTable(18), MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDBME()
		{
		}

		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBME;>;")]
		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		[LineNumberTable(new byte[] {
			17, 102, 117, 117, 117, 118, 119, 119, 119, 119, 
			119, 119, 119, 119, 119, 154
		})]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			// parse passes literal offsets rather than the constants above, so a layout change
			// means editing both places in the same way.
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// Each call hands the whole record and one begin/end pair to the inherited parseFeld.
			// The list order matches the record order.
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.KENNUNG, 0, 4, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.KENNZ_STORNO, 4, 5, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.KENNZ_GLEITZONE, 5, 6, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.ZEITRAUM_BEGINN, 6, 14, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.ZEITRAUM_ENDE, 14, 22, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.ZAHL_TAGE, 22, 24, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.WAEHRUNGS_KENNZ, 24, 25, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.ENTGELT, 25, 31, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.BEITRAGS_GRUPPE, 31, 35, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.TAETIGKEITS_SC, 35, 44, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.KENNZ_RECHTSKREIS, 44, 45, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.KENNZ_MEHRFACH, 45, 46, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.KENNZ_AP, 46, 47, datensatz));
			// This is the last field. parse reads nothing beyond offset 147, even if the string is
			// longer.
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.RESERVE, 47, 147, datensatz));
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBME, arrayList);
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		public override int getLaenge(string datensatz)
		{
			// Constant, independent of the input string.
			return 147;
		}

		[LineNumberTable(93), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// Uses DSME930, while the DBEU, DBSV and DBUV parsers use other DSME numbers.
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME930);
		}
	}
}
