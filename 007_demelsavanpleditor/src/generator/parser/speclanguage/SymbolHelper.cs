using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.parser.speclanguage
{
	using IKVM.Attributes;
	using Modifiers = IKVM.Attributes.Modifiers;
	
	/// <summary>
	/// A single lookup table from grammar symbol numbers to German names used in messages; it is
	/// built once through getInstance.
	/// </summary>
	[ModifiersAttribute(Modifiers.Super)]
	internal class SymbolHelper:java.lang.Object
	{
		private const int MAX_SYMBOLS = 200;
		private System.Collections.ArrayList symbolBezeichnungen;
		
		[LineNumberTable(new byte[]{15, 232, 57, 231, 72, 112, 132, 17, 204, 115, 115, 115, 115, 115, 115, 115, 114, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 114, 115, 114, 115, 115, 115, 115, 114, 114, 114, 115, 114, 115, 114, 115, 115, 115, 115, 115, 114, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115}), MethodImpl(MethodImplOptions.NoInlining)]
		private SymbolHelper()
		{
			{
				symbolBezeichnungen = null;
			}
			// Every slot starts as "undefiniert", so numbers below MAX_SYMBOLS with no name here
			// still give text and never null.
			symbolBezeichnungen = new System.Collections.ArrayList(MAX_SYMBOLS);
			for (int i = 0; i < MAX_SYMBOLS; i++)
			{
				symbolBezeichnungen.Add((System.Object) "undefiniert");
			}
			// These indexes must match the numbers in Symbols. A few numbers there, such as 13 and
			// 54 to 57, get no name and stay "undefiniert".
			symbolBezeichnungen[25] = "Reihe";
			symbolBezeichnungen[99] = "Typ-Wahrheitswert";
			symbolBezeichnungen[93] = "Typ-Kommazahl";
			symbolBezeichnungen[61] = "Größer-als";
			symbolBezeichnungen[38] = "Anzahl";
			symbolBezeichnungen[35] = "WENN";
			symbolBezeichnungen[96] = "Typ-Zeit";
			symbolBezeichnungen[8] = "Datumswert";
			symbolBezeichnungen[29] = "SONST";
			symbolBezeichnungen[33] = "VON";
			symbolBezeichnungen[83] = "Punkt";
			symbolBezeichnungen[21] = "JEDES";
			symbolBezeichnungen[60] = "Größer-oder-gleich";
			symbolBezeichnungen[34] = "WAHR";
			symbolBezeichnungen[27] = "SCHRITTWEITE";
			symbolBezeichnungen[85] = "Ende des Wertebereichs";
			symbolBezeichnungen[16] = "FUNKTION";
			symbolBezeichnungen[74] = "Komma";
			symbolBezeichnungen[37] = "LEER";
			symbolBezeichnungen[84] = "Eckige Klammer zu";
			symbolBezeichnungen[86] = "Klammer zu";
			symbolBezeichnungen[81] = "Anfang des Wertebereichs";
			symbolBezeichnungen[64] = "Kleiner-als";
			symbolBezeichnungen[88] = "Sequenz";
			symbolBezeichnungen[90] = "Zahl";
			symbolBezeichnungen[97] = "Typ-Ganzzahl";
			symbolBezeichnungen[80] = "Eckige Klammer auf";
			symbolBezeichnungen[82] = "Klammer auf";
			symbolBezeichnungen[23] = "MIT";
			symbolBezeichnungen[92] = "Zeichenkette";
			symbolBezeichnungen[63] = "Kleiner-oder-gleich";
			symbolBezeichnungen[69] = "ODER";
			symbolBezeichnungen[71] = "UND";
			symbolBezeichnungen[32] = "Variablen-Definition";
			symbolBezeichnungen[24] = "PRUEFE";
			symbolBezeichnungen[36] = "WIEDERHOLE";
			symbolBezeichnungen[22] = "MATERIAL";
			symbolBezeichnungen[98] = "Kategorie";
			symbolBezeichnungen[70] = "Plus";
			symbolBezeichnungen[30] = "THEMENBEREICH";
			symbolBezeichnungen[59] = "Gleich";
			symbolBezeichnungen[31] = "TYP";
			symbolBezeichnungen[89] = "Bezeichner";
			symbolBezeichnungen[73] = "Zuweisung";
			symbolBezeichnungen[15] = "FUER";
			symbolBezeichnungen[2] = "ABBRUCH";
			symbolBezeichnungen[28] = "SOLANGE";
			symbolBezeichnungen[3] = "ABLAUF";
			symbolBezeichnungen[58] = "Division";
			symbolBezeichnungen[66] = "Multiplikation";
			symbolBezeichnungen[17] = "GIB";
			symbolBezeichnungen[72] = "Kaufmännisches-Und";
			symbolBezeichnungen[4] = "ALLE";
			symbolBezeichnungen[6] = "BIS";
			symbolBezeichnungen[0] = "Spezifikations-Ende";
			symbolBezeichnungen[87] = "Semikolon";
			symbolBezeichnungen[7] = "DANN";
			symbolBezeichnungen[65] = "Minus";
			symbolBezeichnungen[5] = "AUS";
			symbolBezeichnungen[41] = "NACH";
			symbolBezeichnungen[95] = "Typ-Datum";
			symbolBezeichnungen[62] = "IN";
			symbolBezeichnungen[9] = "EIGENSCHAFT";
			symbolBezeichnungen[19] = "HAT";
			symbolBezeichnungen[1] = "Fehler";
			symbolBezeichnungen[68] = "Ungleich";
			symbolBezeichnungen[76] = "Intervall --";
			symbolBezeichnungen[77] = "Intervall -+";
			symbolBezeichnungen[78] = "Intervall +-";
			symbolBezeichnungen[79] = "Intervall ++";
			symbolBezeichnungen[18] = "GILT";
			symbolBezeichnungen[20] = "IST";
			symbolBezeichnungen[14] = "Fehler-Anweisung";
			symbolBezeichnungen[26] = "RUECKGABE";
			symbolBezeichnungen[11] = "FALSCH";
			symbolBezeichnungen[94] = "Typ-Zeichenkette";
			symbolBezeichnungen[10] = "ENDE";
			symbolBezeichnungen[12] = "FELD";
			symbolBezeichnungen[67] = "NICHT";
			symbolBezeichnungen[91] = "Ganzzahl";
			symbolBezeichnungen[75] = "Doppel-Kreuz";
			symbolBezeichnungen[42] = "Existiert";
			symbolBezeichnungen[43] = "Mindestens";
			symbolBezeichnungen[44] = "Genau";
			symbolBezeichnungen[45] = "Hoechstens";
			symbolBezeichnungen[46] = "Identisch";
			symbolBezeichnungen[47] = "Minimum";
			symbolBezeichnungen[48] = "Maximum";
			symbolBezeichnungen[49] = "Summe";
			symbolBezeichnungen[50] = "Mittelwert";
			symbolBezeichnungen[51] = "Median";
			symbolBezeichnungen[52] = "Varianz";
			symbolBezeichnungen[53] = "Standardabweichung";
		}
		
		[LineNumberTable(new byte[]{123, 162, 127, 8, 98, 129, 130, 131, 150}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual System.String getSymbolDescriptor(int b)
		{
			System.String symbol;
			
			// An index outside 0 to 199, or a negative one, throws from the list; that is caught
			// and handled like a missing entry.
			try
			{
				symbol = (System.String) symbolBezeichnungen[b];
			}
			catch (System.Exception)
			{
				symbol = null;
			}
			
			if (symbol == null)
			{
				// Fallback text for numbers outside the table, for example 250 gives "Id-250".
				symbol = new System.Text.StringBuilder("Id-").Append(b).ToString();
			}
			return symbol;
		}
		
		[LineNumberTable(new byte[]{159, 93, 108, 135, 138}), MethodImpl(MethodImplOptions.NoInlining), ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Synchronized)]
		public static SymbolHelper getInstance()
		{
			// Locks on the type so that threads calling this at the same time still end up sharing
			// one instance.
			lock (typeof(SymbolHelper))
			{
				if (symbolHelper == null)
				{
					symbolHelper = new SymbolHelper();
				}
				return symbolHelper;
			}
		}
		
		private static SymbolHelper symbolHelper = null;
}
}
