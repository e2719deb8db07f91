using System;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using BausteinReihenfolgeVNIF = de.draremex.obtalix.kernpruefung.deuev.model.BausteinReihenfolgeVNIF;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.datensatz
{

	/// <summary>
///  * Parser fuer den Datensatz VNIF. Er liest nur die Schalterleiste ein. Die uebrigen Bausteine werden nicht eingelesen
///  * und getestet.
///  
	/// </summary>
	public class DatensatzParserVNIF : AbstractDatensatzParser
	{

		/// <summary>
		/// VNIF passes no length error, since it reads no switch and so has no length case of its
		/// own to report.
		/// </summary>
		public DatensatzParserVNIF() : base(null, BausteinReihenfolgeVNIF.VNIF)
		{
		}

		protected internal override void parseSchalterleiste()
		{

			// VNIF has no switches, so the list holds just the record entry, always true.
			getSchalterleiste().add((new AbstractMap.SimpleEntry(BausteinReihenfolgeVNIF.VNIF, java.lang.Boolean.valueOf(true))));
		}

	}
}
