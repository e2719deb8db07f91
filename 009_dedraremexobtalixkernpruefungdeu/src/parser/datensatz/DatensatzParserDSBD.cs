/*
 * Fills the switch list for a DSBD record with pairs of block and flag. The DSBD entry is always
 * present. DBKA and DBTN are flagged only when the characters at 534 and 535 are 'J'. The base
 * class receives error DSBD910 and the DSBD order. A record too short for these reads raises
 * DatensatzAufbauException carrying DSBD910.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using de.draremex.obtalix.kernpruefung.deuev.model;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.logging;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.datensatz {

	public class DatensatzParserDSBD : AbstractDatensatzParser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(new byte[] { 159, 170, 119 })]
		public DatensatzParserDSBD()
			: base(new Fehler(FehlerNummerDSBD.DSBD910), BausteinReihenfolgeDSBD.DSBD) {

		}

		[MethodImpl(MethodImplOptions.NoInlining)]

		[LineNumberTable(new byte[] { 159, 186, 102, 48, 166, 102, 101, 57, 37, 166, 102, 101, 57, 37, 198, 113, 191, 39, 97, 113, 149, 101, 42, 171 })]
		protected internal override void parseSchalterleiste() {
			try {
				// Entries are appended in this order; the DSBD block itself is always flagged as
				// present.
				getSchalterleiste().add(new AbstractMap.SimpleEntry(BausteinReihenfolgeDSBD.DSBD, Boolean.valueOf(true)));
				// Any character other than 'J', including a blank, sets the flag to false.
				getSchalterleiste().add(new AbstractMap.SimpleEntry(BausteinReihenfolgeDSBD.DBKA, Boolean.valueOf(String.instancehelper_charAt(getDatensatzWert(), 534) == 'J')));
				// If the record ends at 535 characters, this read throws after two entries have
				// already been added.
				getSchalterleiste().add(new AbstractMap.SimpleEntry(BausteinReihenfolgeDSBD.DBTN, Boolean.valueOf(String.instancehelper_charAt(getDatensatzWert(), 535) == 'J')));
				if (LOG.isLoggable(Level.FINE)) {
					LOG.log(Level.FINE, "schalterleiste: " + getSchalterleiste());
				}
			} catch (StringIndexOutOfBoundsException ex) {
				// The original exception text is logged only at FINE level.
				if (LOG.isLoggable(Level.FINE)) {
					LOG.log(Level.FINE, Throwable.instancehelper_toString(ex));
				}

				throw new DatensatzAufbauException("Fehler beim Einlesen des Datensatzes, die Laenge ist falsch.", new Fehler(FehlerNummerDSBD.DSBD910));
			}
		}

		/// <summary>
		/// parseSchalterleiste uses literal positions, so these constants must change with them.
		/// </summary>
		private const int ST_DBKA = 534;
		private const int ST_DBTN = 535;

	}
}
