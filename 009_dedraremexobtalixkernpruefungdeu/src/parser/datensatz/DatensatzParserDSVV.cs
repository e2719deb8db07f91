/*
 * Fills the switch list for a DSVV record with pairs of block and flag. The DSVV entry is always
 * added first. DBNA, DBGB and DBAN follow, each flagged true only when the character at 171, 172
 * or 173 is 'J'. The base class receives error DSVV910 and the DSVV order. A record shorter than
 * 174 characters makes a character read fail, and that failure is rethrown as
 * DatensatzAufbauException with DSVV910.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using de.draremex.obtalix.kernpruefung.deuev.model;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.logging;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.datensatz {

	public class DatensatzParserDSVV : AbstractDatensatzParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(new byte[] { 159, 171, 119 })]
		public DatensatzParserDSVV() : base(new Fehler(FehlerNummerDSVV.DSVV910), BausteinReihenfolgeDSVV.DSVV)
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(new byte[] { 159, 188, 102, 48, 166, 102, 101, 57, 37, 166, 102, 101, 57, 37, 166, 102, 101, 57, 37, 198, 113, 191, 39, 97, 117, 101, 42, 171 })]
		protected internal override void parseSchalterleiste() {
			try {
				// The list order matches the DSVV block order: the record itself, then the three
				// optional blocks.
				getSchalterleiste().add(new AbstractMap.SimpleEntry(BausteinReihenfolgeDSVV.DSVV, Boolean.valueOf(true)));
				// Only 'J' counts as present; 'N', a blank or any other character gives false.
				getSchalterleiste().add(new AbstractMap.SimpleEntry(BausteinReihenfolgeDSVV.DBNA, Boolean.valueOf(String.instancehelper_charAt(getDatensatzWert(), 171) == 'J')));
				getSchalterleiste().add(new AbstractMap.SimpleEntry(BausteinReihenfolgeDSVV.DBGB, Boolean.valueOf(String.instancehelper_charAt(getDatensatzWert(), 172) == 'J')));
				// If this read fails, the three entries already added stay in the list when the
				// exception leaves.
				getSchalterleiste().add(new AbstractMap.SimpleEntry(BausteinReihenfolgeDSVV.DBAN, Boolean.valueOf(String.instancehelper_charAt(getDatensatzWert(), 173) == 'J')));
				if (LOG.isLoggable(Level.FINE)) {
					LOG.log(Level.FINE, "getSchalterleiste(): " + getSchalterleiste());
				}
			} catch (StringIndexOutOfBoundsException ex) {
				// The logger's FINE level still decides whether anything is written.
				LOG.log(Level.FINE, Throwable.instancehelper_toString(ex));
				throw new DatensatzAufbauException("Fehler beim Einlesen des Datensatzes, die Laenge ist falsch.", new Fehler(FehlerNummerDSVV.DSVV910));
			}
		}

		/// <summary>
		/// The three flag positions are adjacent, 171 to 173, and must stay in step with the
		/// literals above.
		/// </summary>
		private const int ST_DBNA = 171;
		private const int ST_DBGB = 172;
		private const int ST_DBAN = 173;
	}
}
