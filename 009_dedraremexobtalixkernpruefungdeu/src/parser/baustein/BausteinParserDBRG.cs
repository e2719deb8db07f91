/*
 * Parses a variable-length DBRG block whose size comes from a two-digit counter at positions 206
 * to 208. The size is a 208-character fixed part plus the counter times 206 characters. parse
 * first checks that the record is exactly that long and then extracts only KENNUNG and ZAEHLER.
 * getLaenge reuses the same calculation. Bad input is logged at WARNING on a shared static logger
 * and raised as DatensatzAufbauException; a missing block maps to DSME939.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using IKVM.Attributes;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.logging;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein {

	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBRG;>;")]
	public class BausteinParserDBRG : AbstractBausteinParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(new byte[] { 6, 130, 99, 116, 240, 69, 118, 159, 11, 97, 116, 112, 97, 116, 53, 133, 176 })]
		private int berechneLaenge(string datensatz) {
			// A null record is logged and rejected before any substring is taken.
			if (datensatz == null) {
				LOGGER.log(Level.WARNING, "Fehler beim Lesen des Bausteins DBRG. Der Datensatz ist null.");
				throw new DatensatzAufbauException("Fehler beim Lesen des Bausteins DBRG. Der Datensatz ist null.");
			}

			int laenge;
			try {
				// Worked example: a counter of "02" gives 208 + 2 × 206 = 620, and "00" gives just
				// the fixed 208.
				int zaehler = Integer.parseInt(String.instancehelper_substring(datensatz, 206, 208));
				// The result is only the expected length; parse compares it with the actual
				// length.
				laenge = 208 + zaehler * 206;
			} catch (NumberFormatException) {
				LOGGER.log(Level.WARNING, "Das Feld ZAEHLER aus dem Baustein DBRG ist nicht numerisch.");
				throw new DatensatzAufbauException("Das Feld ZAEHLER aus dem Baustein DBRG ist nicht numerisch.");
			} catch (IndexOutOfBoundsException) {
				// The full record goes only into the log; the exception message leaves it out.
				LOGGER.log(Level.WARNING, "Fehler beim Lesen des Bausteins DBRG. Die Laenge ist falsch. Datensatz: >" + datensatz + "<");
				throw new DatensatzAufbauException("Fehler beim Lesen des Bausteins DBRG. Die Laenge ist falsch.");
			}

			return laenge;
		}

		[LineNumberTable(new byte[] { 159, 164, 25 })]

		static BausteinParserDBRG() {
			// The logger is named after this class and created once for all instances.
			LOGGER = Logger.getLogger(ClassLiteral<BausteinParserDBRG>.Value.getName());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(20)]
		public BausteinParserDBRG() {

		}

		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(new byte[] { 159, 177, 114, 176, 102, 117, 157 })]
		public override Baustein parse(string datensatz) {
			// Short-circuiting means a null record throws here without calling berechneLaenge.
			// With a counter of "01", any length other than 414 is rejected.
			if (datensatz == null || berechneLaenge(datensatz) != String.instancehelper_length(datensatz)) {
				throw new DatensatzAufbauException("Fehler beim Lesen des Bausteins DBRG. Die Laenge ist falsch oder null.");
			}

			ArrayList arrayList = new ArrayList();
			arrayList.add(parseFeld(FeldNameDBRG.KENNUNG, 0, 4, datensatz));
			// ZAEHLER is read from the same range that decided the length.
			arrayList.add(parseFeld(FeldNameDBRG.ZAEHLER, 206, 208, datensatz));
			return new Baustein(BausteinName.DBRG, arrayList);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(82)]
		public override int getLaenge(string datensatz) {
			// Can throw DatensatzAufbauException for a null, short or non-numeric record.
			return berechneLaenge(datensatz);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(87)]
		public override Fehler getFehlerBausteinNichtVorhanden() {
			return new Fehler(FehlerNummerDSME.DSME939);
		}

		private static Logger LOGGER;

		private const int INDEX_KENNUNG_BEGINN = 0;
		private const int INDEX_KENNUNG_ENDE = 4;
		private const int INDEX_ZAEHLER_BEGINN = 206;
		private const int INDEX_ZAEHLER_ENDE = 208;
		/// <summary>
		/// Characters 0 to 207, which includes the counter itself.
		/// </summary>
		private const int LAENGE_EINMALIGER_TEIL = 208;
		/// <summary>
		/// Size of each repeated part, multiplied by the counter.
		/// </summary>
		private const int LAENGE_VARIABLER_TEIL = 206;
	}
}
