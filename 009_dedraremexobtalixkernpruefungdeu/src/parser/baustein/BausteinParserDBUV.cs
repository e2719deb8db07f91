/*
 * Parses the variable-length DBUV segment: a 20-character fixed head (identifier, one-digit
 * repetition count, reserve) followed by as many 71-character blocks as the count says. getLaenge
 * and parse both read the count at character 4 through getAnzahlWiederholung, so the length one
 * derives and the fields the other cuts agree. parse walks the record with the instance field
 * offset, advancing it after each field, and names block fields by stepping through FeldNameDBUV
 * ordinals. Null input, input shorter than five characters or a non-numeric count raise
 * DatensatzAufbauException. A missing segment maps to DSME935.
 */
using System;
using System.Runtime.CompilerServices;
using java.util.logging;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	[global::IKVM.Attributes.Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;")]
	public class BausteinParserDBUV : global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.AbstractBausteinParser
	{
		/// <summary>
		/// Created once in the static constructor and used to log a warning before each
		/// DatensatzAufbauException raised by getLaenge and getAnzahlWiederholung.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger LOGGER;

		/// <summary>
		/// The head widths 4 + 1 + 15 sum to LAENGE_FESTER_TEIL (20).
		/// </summary>
		private const int LAENGE_KENNUNG = 4;

		private const int LAENGE_ANZAHL_UV = 1;

		private const int LAENGE_RESERVE = 15;

		/// <summary>
		/// The seven block widths 3 + 15 + 20 + 15 + 8 + 6 + 4 sum to LAENGE_VARIABLER_TEIL (71).
		/// parse uses the same widths as literals, so a change must be made in both places.
		/// </summary>
		private const int LAENGE_UV_GRUND = 3;

		private const int LAENGE_BBNR_UV = 15;

		private const int LAENGE_MITGLIEDS_NR = 20;

		private const int LAENGE_BBNR_GTS = 15;

		private const int LAENGE_GT_STELLE = 8;

		private const int LAENGE_UV_EG = 6;

		private const int LAENGE_RESERVE2 = 4;

		/// <summary>
		/// The width of one repetition block; getLaenge multiplies it by the count.
		/// </summary>
		private const int LAENGE_VARIABLER_TEIL = 71;

		private const int LAENGE_FESTER_TEIL = 20;

		/// <summary>
		/// The running read position of parse. It is reset to 4 at the start of every call and ends
		/// at the segment end. Because it is instance state, all calls on the same parser object
		/// share it.
		/// </summary>
		private int offset;

		/// <summary>
		/// Position of the one-character count field, right after the identifier.
		/// </summary>
		private const int INDEX_ANZAHL = 4;

		[LineNumberTable(134)]
		[global::IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME935);
		}

		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;")]
		[LineNumberTable(new byte[] { 159, 186, 140, 37, 203, 135, 134, 123, 127, 2, 142, 127, 3, 143, 139, 103, 127, 4, 110, 132, 127, 5, 111, 132, 127, 5, 111, 132, 127, 5, 111, 132, 127, 4, 110, 132, 127, 4, 110, 132, 127, 4, 110, 228, 37, 235, 94 })]
		public override global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein parse(string datensatz)
		{
			// The check only ensures that the count character at index 4 exists. parse makes no
			// check here of the record length against the count.
			if (datensatz == null || global::java.lang.String.instancehelper_length(datensatz) < 5)
			{
				string text = "Fehler beim Einlesen des Datensatzes, Baustein DBUV. Datensatz nicht vollstaendig.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException(text);
			}
			// Start at the count field; the identifier itself is read with the fixed offsets 0-4
			// below.
			offset = 4;
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// The count is parsed before any field is added, so a non-numeric count aborts with
			// DatensatzAufbauException before any field is cut.
			int anzahlWiederholung = getAnzahlWiederholung(global::java.lang.String.instancehelper_substring(datensatz, offset, offset + 1));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.KENNUNG, 0, 4, datensatz));
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.ANZAHL_UV, offset, offset + 1, datensatz));
			// offset is now 5, the start of the reserve. After the reserve it is 20, where the
			// first block begins.
			offset++;
			arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.RESERVE, offset, offset + 15, datensatz));
			offset += 15;
			// Field names for the blocks are taken by ordinal, seven per repetition. Repetition k
			// uses ordinals UV_GRUND_1+7k to UV_GRUND_1+7k+6, so FeldNameDBUV must declare the seven names after
			// UV_GRUND_1 in this order, once for each possible repetition.
			int feldIndex = global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.UV_GRUND_1.ordinal();
			// With a count of 0 the loop is skipped, and only the identifier, count and reserve
			// fields are added.
			for (int i = 0; i < anzahlWiederholung; i++)
			{
				// Example: with count 2, block 0 runs from 20 to 91 and block 1 from 91 to 162,
				// matching getLaenge's 20 + 2 * 71 = 162.
				arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.values()[feldIndex], offset, offset + 3, datensatz));
				offset += 3;
				feldIndex++;
				// In block 0 this field spans 23-38, directly after the three-character field at
				// 20-23.
				arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.values()[feldIndex], offset, offset + 15, datensatz));
				offset += 15;
				feldIndex++;
				arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.values()[feldIndex], offset, offset + 20, datensatz));
				offset += 20;
				feldIndex++;
				arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.values()[feldIndex], offset, offset + 15, datensatz));
				offset += 15;
				feldIndex++;
				arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.values()[feldIndex], offset, offset + 8, datensatz));
				offset += 8;
				feldIndex++;
				arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.values()[feldIndex], offset, offset + 6, datensatz));
				offset += 6;
				feldIndex++;
				arrayList.add(parseFeld(global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBUV.values()[feldIndex], offset, offset + 4, datensatz));
				offset += 4;
				// After seven increments, feldIndex points at the first name of the next block,
				// and offset has advanced by exactly 71.
				feldIndex++;
			}
			return new global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBUV, arrayList);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] { 63, 130, 99, 116, 176, 105, 148, 37, 171, 98, 110, 34, 33, 194 }), Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
		public override int getLaenge(string datensatz)
		{
			// getLaenge validates on its own instead of relying on parse, and logs a warning
			// before throwing.
			if (datensatz == null)
			{
				LOGGER.log(global::java.util.logging.Level.WARNING, "Fehler beim Lesen des Bausteins DBUV (getLaenge). Der Datensatz ist null.");
				string text = "Fehler beim Lesen des Bausteins DBUV. Der Datensatz ist null.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException(text);
			}
			if (global::java.lang.String.instancehelper_length(datensatz) < 5)
			{
				LOGGER.log(global::java.util.logging.Level.WARNING, "Der Datensatz ist zu kurz. Das Feld DBUV ANZAHL-UV ist nicht vorhanden.");
				string text2 = "Der Datensatz ist zu kurz. Das Feld DBUV ANZAHL-UV ist nicht vorhanden.";
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException(text2);
			}
			// Same count extraction as in parse, here with the literal index 4.
			int anzahlWiederholung = getAnzahlWiederholung(global::java.lang.String.instancehelper_substring(datensatz, 4, 5));
			// Example: count 0 gives 20, and count 9 gives 20 + 9 * 71 = 659, the largest value a
			// one-digit count allows.
			return 20 + anzahlWiederholung * LAENGE_VARIABLER_TEIL;
		}

		[LineNumberTable(new byte[] { 159, 164, 25 })]
		static BausteinParserDBUV()
		{
			// The logger is named after the fully qualified class name.
			LOGGER = global::java.util.logging.Logger.getLogger(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.parser.baustein.BausteinParserDBUV>.Value.getName());
		}

		[LineNumberTable(20), MethodImpl(MethodImplOptions.NoInlining)]
		public BausteinParserDBUV()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" }), LineNumberTable(new byte[] { 46, 162, 116, 97, 122, 47, 133, 98, 106, 53, 203 })]
		private int getAnzahlWiederholung(string anzahlWdhlg)
		{
			int result;
			try
			{
				// Both callers pass a single character, so a valid result is one digit from 0 to
				// 9. A letter, a space or a lone sign makes parseInt throw NumberFormatException.
				result = global::java.lang.Integer.parseInt(anzahlWdhlg);
			}
			catch (global::java.lang.NumberFormatException)
			{
				// The offending text goes into both the log entry and the exception message. The
				// NumberFormatException is not passed on as a cause.
				LOGGER.log(global::java.util.logging.Level.WARNING, new global::java.lang.StringBuilder().append("Das Feld ANZAHL-UV aus dem Baustein DBUV ist nicht numerisch: ").append(anzahlWdhlg).append(".")
					.toString());
				string text = new global::java.lang.StringBuilder().append("Das Feld ANZAHL-UV aus dem Baustein DBUV ist nicht numerisch: ").append(anzahlWdhlg).append(".")
					.toString();
				throw new global::de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException(text);
			}
			return result;
		}
	}
}
