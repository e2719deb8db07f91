using System;
using java.util;
using java.util.logging;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using BausteinReihenfolgeDSAE = de.draremex.obtalix.kernpruefung.deuev.model.BausteinReihenfolgeDSAE;
using FehlerNummerDSAE = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSAE;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.datensatz
{

	/// <summary>
///  * Parser fuer den Datensatz DSAE. Er liest nur die Schalterleiste ein. Die uebrigen Bausteine werden nicht eingelesen
///  * und getestet.
///  
	/// </summary>
	public class DatensatzParserDSAE : AbstractDatensatzParser
	{

		/// <summary>
///  	 * Indexe der Schalter innerhalb des Blocks
///  	 
		/// </summary>
		private const int ST_DBAZ = 170;
		/// <summary>
		/// Both switches sit right after each other, so a record must reach at least index 171
		/// (length 172) to parse.
		/// </summary>
		private const int ST_DBEZ = 171;

		public DatensatzParserDSAE() : base(new Fehler((FehlerNummerDSAE.DSAE_LAENGE)), BausteinReihenfolgeDSAE.DSAE)
		{
		}

	protected internal override void parseSchalterleiste()
	{
		try
		{

			// The record entry is always true and comes before the two switch entries, matching
			// BausteinReihenfolgeDSAE.
			getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSAE.DSAE, java.lang.Boolean.valueOf(true))));
				// dbaz
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSAE.DBAZ, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBAZ) == 'J'))));
				// dbez
				getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSAE.DBEZ, java.lang.Boolean.valueOf(java.lang.String.instancehelper_charAt(getDatensatzWert(), ST_DBEZ) == 'J'))));

				if (LOG.isLoggable(Level.FINE))
				{
					LOG.log(Level.FINE, "schalterleiste: " + getSchalterleiste());
				}
			}
			catch (java.lang.StringIndexOutOfBoundsException e)
			{
				// String hat nicht die erwartete Laenge
				LOG.log(Level.FINE, e.ToString());
				// A record too short for index 171 ends here as a DSAE length error; the DSAE
				// entry and perhaps the DBAZ entry have already been added.
				throw new DatensatzAufbauException("Fehler beim Einlesen des Datensatzes, die Laenge ist falsch.", new Fehler(FehlerNummerDSAE.DSAE_LAENGE));
			}
		}
	}

}
