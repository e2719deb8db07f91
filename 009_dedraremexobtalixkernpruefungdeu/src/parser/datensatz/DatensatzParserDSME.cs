/*
 * Parses a DSME record only as far as its switch list. The fixed entry for DSME itself comes
 * first, then one entry for each sub-block in a fixed order. Each of those entries is true only
 * when the record text has the character 'J' at that block's fixed position. A record too short
 * for any of these positions ends the parse with a DatensatzAufbauException that carries the
 * length error.
 */
using System;
using java.util;
using java.util.logging;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using BausteinReihenfolgeDSME = de.draremex.obtalix.kernpruefung.deuev.model.BausteinReihenfolgeDSME;
using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.datensatz {

	/// <summary>
///  * Parser fuer den Datensatz DSME. Er liest nur die Schalterleiste ein. Die uebrigen Bausteine werden nicht eingelesen
///  * und getestet.
///  
	/// </summary>
	public class DatensatzParserDSME : AbstractDatensatzParser
	{

		/// <summary>
///  	 * Indexe der Schalter innerhalb des Blocks
///  	 
		/// </summary>
		private const int ST_DBME = 170;
		/// <summary>
		/// The positions are zero-based character indices into getDatensatzWert(). Positions 170
		/// through 179 are consecutive, and the rest are spread out further along the record.
		/// </summary>
		private const int ST_DBNA = 171;
		private const int ST_DBGB = 172;
		private const int ST_DBAN = 173;
		private const int ST_DBEU = 174;
		private const int ST_DBUV = 175;
		private const int ST_DBKS = 176;
		private const int ST_DBSV = 177;
		private const int ST_DBVR = 178;
		private const int ST_DBRG = 179;
		private const int ST_DBSO = 183;
		private const int ST_DBKV = 188;
		/// <summary>
		/// Because this is the highest index read, a record needs at least 360 characters before
		/// every flag can be read.
		/// </summary>
		private const int ST_DBBF = 359;

		/// <summary>
		/// The base class receives the same length error number that the catch block below throws
		/// when the record is too short.
		/// </summary>
		public DatensatzParserDSME() : base(new Fehler((FehlerNummerDSME.DSME_LAENGE)), BausteinReihenfolgeDSME.DSME)
		{
		}

		// die Schalterleiste wird dynamisch berechnet

	protected internal override void parseSchalterleiste()
	{
		// Worked example: with a 300-character record, the flags DBME through DBKV (up to index
		// 188) are read, but charAt at 359 throws and control jumps to the catch. The entries
		// added before that point have already gone into the list.
		try
		{
			// DSME always counts as present. Each later flag compares one character exactly, so
			// 'N', a blank or a lowercase 'j' all give false.
			getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DSME, java.lang.Boolean.valueOf(true))));
				// DBME
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBME, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBME) == 'J'))));
				// DBNA
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBNA, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBNA) == 'J'))));
				// DBGB
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBGB, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBGB) == 'J'))));
				// DBAN
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBAN, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBAN) == 'J'))));
				// DBEU
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBEU, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBEU) == 'J'))));
				// DBUV
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBUV, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBUV) == 'J'))));
				// DBKS
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBKS, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBKS) == 'J'))));
				// DBSV
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBSV, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBSV) == 'J'))));
				// DBVR
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBVR, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBVR) == 'J'))));
				// DBRG
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBRG, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBRG) == 'J'))));
				// DBSO
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBSO, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBSO) == 'J'))));
				// DBKV
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBKV, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBKV) == 'J'))));
				// DBBF
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSME.DBBF, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBBF) == 'J'))));
				// The level check skips building the concatenated message, including the list's
				// string form, when FINE logging is off.
				if (LOG.isLoggable(Level.FINE))
				{
					LOG.log(Level.FINE, "getSchalterleiste(): " + getSchalterleiste());
				}
			}
			catch (java.lang.StringIndexOutOfBoundsException e)
			{
				// String hat nicht die erwartete Laenge
				LOG.log(Level.FINE, e.ToString());
				// The index exception is logged only at FINE. Callers receive only this exception
				// with the DSME length error.
				throw new DatensatzAufbauException("Fehler beim Einlesen des Datensatzes, die Laenge ist falsch.", new Fehler(FehlerNummerDSME.DSME_LAENGE));
			}
		}
	}

}
