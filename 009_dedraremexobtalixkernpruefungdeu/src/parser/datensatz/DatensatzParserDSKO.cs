using System;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using BausteinReihenfolgeDSKO = de.draremex.obtalix.kernpruefung.deuev.model.BausteinReihenfolgeDSKO;
using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.datensatz
{

	/// <summary>
///  * Parser fuer den Datensatz DSKO. Er liest nur die Schalterleiste ein. Die uebrigen Bausteine werden nicht eingelesen
///  * und getestet.
///  
	/// </summary>
	public class DatensatzParserDSKO : AbstractDatensatzParser
	{

		/// <summary>
		/// The length error goes to the base class; this parser reads no switch itself, so it never
		/// raises it.
		/// </summary>
		public DatensatzParserDSKO() : base(new Fehler((FehlerNummerDSKO.DSKO_LAENGE)), BausteinReihenfolgeDSKO.DSKO)
		{
		}

	protected internal override void parseSchalterleiste()
	{

		// DSKO has no sub-block switches; only the record entry is added, always true.
		getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeDSKO.DSKO, java.lang.Boolean.valueOf(true))));
	}

	}

}
