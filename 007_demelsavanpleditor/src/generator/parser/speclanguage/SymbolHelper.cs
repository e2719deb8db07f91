/*
 * Maps the integer token ids of the specification language to German display names. A single
 * shared instance is built lazily by getInstance. Its constructor fills a 200-slot list with the
 * placeholder "undefiniert" and then overwrites the slot of each named Symbols constant.
 * getSymbolDescriptor reads a slot by id and falls back to "Id-" plus the number when the id lies
 * outside the list. Ids inside the list that have no name keep the placeholder, so 150 gives
 * "undefiniert" while 250 gives "Id-250".
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.parser.speclanguage
{
	using IKVM.Attributes;
	using Modifiers = IKVM.Attributes.Modifiers;
	
	/// <summary>
	/// The constructor is private, so instances come only from getInstance.
	/// </summary>
	[ModifiersAttribute(Modifiers.Super)]
	internal class SymbolHelper:java.lang.Object
	{
		/// <summary>
		/// Every Symbols constant lies between 0 and 99, so 200 slots leave room beyond the largest
		/// id.
		/// </summary>
		private const int MAX_SYMBOLS = 200;
		/// <summary>
		/// The index is the token id and the value is its display name.
		/// </summary>
		private System.Collections.ArrayList symbolBezeichnungen;
		
		[LineNumberTable(new byte[]{15, 232, 57, 231, 72, 112, 132, 17, 204, 115, 115, 115, 115, 115, 115, 115, 114, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 114, 115, 114, 115, 115, 115, 115, 114, 114, 114, 115, 114, 115, 114, 115, 115, 115, 115, 115, 114, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115, 115}), MethodImpl(MethodImplOptions.NoInlining)]
		private SymbolHelper()
		{
			{
				symbolBezeichnungen = null;
			}
			// Capacity alone creates no slots, and ArrayList's indexer throws for an index at or
			// beyond Count. The loop below must therefore add every slot before any id can be
			// assigned.
			symbolBezeichnungen = new System.Collections.ArrayList(MAX_SYMBOLS);
			for (int i = 0; i < MAX_SYMBOLS; i++)
			{
				symbolBezeichnungen.Add("undefiniert");
			}
			// Each name goes into the slot of its constant. Seven constants, SATZ, ANLEGEN, WERT,
			// LOESCHEN, INDEX, MAPPEN and GLOBAL, get no entry and keep "undefiniert".
			symbolBezeichnungen[Symbols.REIHE] = "Reihe";
			symbolBezeichnungen[Symbols.BOOL] = "Typ-Wahrheitswert";
			symbolBezeichnungen[Symbols.REAL] = "Typ-Kommazahl";
			symbolBezeichnungen[Symbols.GT] = "Größer-als";
			symbolBezeichnungen[Symbols.ANZAHL] = "Anzahl";
			symbolBezeichnungen[Symbols.WENN] = "WENN";
			symbolBezeichnungen[Symbols.TIME] = "Typ-Zeit";
			symbolBezeichnungen[Symbols.DATUM] = "Datumswert";
			symbolBezeichnungen[Symbols.SONST] = "SONST";
			symbolBezeichnungen[Symbols.VON] = "VON";
			symbolBezeichnungen[Symbols.PUNKT] = "Punkt";
			symbolBezeichnungen[Symbols.JEDES] = "JEDES";
			symbolBezeichnungen[Symbols.GE] = "Größer-oder-gleich";
			symbolBezeichnungen[Symbols.WAHR] = "WAHR";
			symbolBezeichnungen[Symbols.SCHRITTWEITE] = "SCHRITTWEITE";
			symbolBezeichnungen[Symbols.RBRACK] = "Ende des Wertebereichs";
			symbolBezeichnungen[Symbols.FUNKTION] = "FUNKTION";
			symbolBezeichnungen[Symbols.COMMA] = "Komma";
			symbolBezeichnungen[Symbols.LEER] = "LEER";
			symbolBezeichnungen[Symbols.RBRACE] = "Eckige Klammer zu";
			symbolBezeichnungen[Symbols.RPAREN] = "Klammer zu";
			symbolBezeichnungen[Symbols.LBRACK] = "Anfang des Wertebereichs";
			symbolBezeichnungen[Symbols.LT] = "Kleiner-als";
			symbolBezeichnungen[Symbols.SEQUENCE] = "Sequenz";
			symbolBezeichnungen[Symbols.ZAHL] = "Zahl";
			symbolBezeichnungen[Symbols.INTEGER] = "Typ-Ganzzahl";
			symbolBezeichnungen[Symbols.LBRACE] = "Eckige Klammer auf";
			symbolBezeichnungen[Symbols.LPAREN] = "Klammer auf";
			symbolBezeichnungen[Symbols.MIT] = "MIT";
			symbolBezeichnungen[Symbols.ZEICHENKETTE] = "Zeichenkette";
			symbolBezeichnungen[Symbols.LE] = "Kleiner-oder-gleich";
			symbolBezeichnungen[Symbols.ODER] = "ODER";
			symbolBezeichnungen[Symbols.UND] = "UND";
			symbolBezeichnungen[Symbols.VAR] = "Variablen-Definition";
			symbolBezeichnungen[Symbols.PRUEFE] = "PRUEFE";
			symbolBezeichnungen[Symbols.WIEDERHOLE] = "WIEDERHOLE";
			symbolBezeichnungen[Symbols.MATERIAL] = "MATERIAL";
			symbolBezeichnungen[Symbols.CATEGORY] = "Kategorie";
			symbolBezeichnungen[Symbols.PLUS] = "Plus";
			symbolBezeichnungen[Symbols.THEMENBEREICH] = "THEMENBEREICH";
			symbolBezeichnungen[Symbols.EQUAL] = "Gleich";
			symbolBezeichnungen[Symbols.TYP] = "TYP";
			symbolBezeichnungen[Symbols.BEZEICHNER] = "Bezeichner";
			symbolBezeichnungen[Symbols.ASSIGN] = "Zuweisung";
			symbolBezeichnungen[Symbols.FUER] = "FUER";
			symbolBezeichnungen[Symbols.ABBRUCH] = "ABBRUCH";
			symbolBezeichnungen[Symbols.SOLANGE] = "SOLANGE";
			symbolBezeichnungen[Symbols.ABLAUF] = "ABLAUF";
			symbolBezeichnungen[Symbols.DIV] = "Division";
			symbolBezeichnungen[Symbols.MULT] = "Multiplikation";
			symbolBezeichnungen[Symbols.GIB] = "GIB";
			symbolBezeichnungen[Symbols.AMPERSAND] = "Kaufmännisches-Und";
			symbolBezeichnungen[Symbols.ALLE] = "ALLE";
			symbolBezeichnungen[Symbols.BIS] = "BIS";
			symbolBezeichnungen[Symbols.EOF] = "Spezifikations-Ende";
			symbolBezeichnungen[Symbols.SEMICOLON] = "Semikolon";
			symbolBezeichnungen[Symbols.DANN] = "DANN";
			symbolBezeichnungen[Symbols.MINUS] = "Minus";
			symbolBezeichnungen[Symbols.AUS] = "AUS";
			symbolBezeichnungen[Symbols.NACH] = "NACH";
			symbolBezeichnungen[Symbols.DATE] = "Typ-Datum";
			symbolBezeichnungen[Symbols.IN] = "IN";
			symbolBezeichnungen[Symbols.EIGENSCHAFT] = "EIGENSCHAFT";
			symbolBezeichnungen[Symbols.HAT] = "HAT";
			symbolBezeichnungen[Symbols.error] = "Fehler";
			symbolBezeichnungen[Symbols.NOT_EQUAL] = "Ungleich";
			symbolBezeichnungen[Symbols.INTERVAL_MINUS_MINUS] = "Intervall --";
			symbolBezeichnungen[Symbols.INTERVAL_MINUS_PLUS] = "Intervall -+";
			symbolBezeichnungen[Symbols.INTERVAL_PLUS_MINUS] = "Intervall +-";
			symbolBezeichnungen[Symbols.INTERVAL_PLUS_PLUS] = "Intervall ++";
			symbolBezeichnungen[Symbols.GILT] = "GILT";
			symbolBezeichnungen[Symbols.IST] = "IST";
			symbolBezeichnungen[Symbols.FEHLER] = "Fehler-Anweisung";
			symbolBezeichnungen[Symbols.RUECKGABE] = "RUECKGABE";
			symbolBezeichnungen[Symbols.FALSCH] = "FALSCH";
			symbolBezeichnungen[Symbols.STRING] = "Typ-Zeichenkette";
			symbolBezeichnungen[Symbols.ENDE] = "ENDE";
			symbolBezeichnungen[Symbols.FELD] = "FELD";
			symbolBezeichnungen[Symbols.NICHT] = "NICHT";
			symbolBezeichnungen[Symbols.GANZZAHL] = "Ganzzahl";
			symbolBezeichnungen[Symbols.HASH] = "Doppel-Kreuz";
			symbolBezeichnungen[Symbols.EXISTIERT] = "Existiert";
			symbolBezeichnungen[Symbols.MINDESTENS] = "Mindestens";
			symbolBezeichnungen[Symbols.GENAU] = "Genau";
			symbolBezeichnungen[Symbols.HOECHSTENS] = "Hoechstens";
			symbolBezeichnungen[Symbols.IDENTISCH] = "Identisch";
			symbolBezeichnungen[Symbols.MIN] = "Minimum";
			symbolBezeichnungen[Symbols.MAX] = "Maximum";
			symbolBezeichnungen[Symbols.SUMME] = "Summe";
			symbolBezeichnungen[Symbols.MITTEL] = "Mittelwert";
			symbolBezeichnungen[Symbols.MEDIAN] = "Median";
			symbolBezeichnungen[Symbols.VARIANZ] = "Varianz";
			symbolBezeichnungen[Symbols.STABW] = "Standardabweichung";
		}
		
		[LineNumberTable(new byte[]{123, 162, 127, 8, 98, 129, 130, 131, 150}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual System.String getSymbolDescriptor(int b)
		{
			System.String symbol;
			
			try
			{
				// A negative id, or one of 200 or more, makes the indexer throw
				// ArgumentOutOfRangeException, which the catch turns into null.
				symbol = (System.String) symbolBezeichnungen[b];
			}
			catch (System.Exception)
			{
				symbol = null;
			}
			
			// Every slot holds a string, so null here means the lookup itself failed.
			if (symbol == null)
			{
				// For id 250 this yields "Id-250"; for -3 it yields "Id--3".
				symbol = new System.Text.StringBuilder("Id-").Append(b).ToString();
			}
			return symbol;
		}
		
		[LineNumberTable(new byte[]{159, 93, 108, 135, 138}), MethodImpl(MethodImplOptions.NoInlining), ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Synchronized)]
		public static SymbolHelper getInstance()
		{
			// Locking on the type object makes the null check and the creation atomic, so
			// concurrent first calls still create only one instance.
			lock (typeof(SymbolHelper))
			{
				if (symbolHelper == null)
				{
					symbolHelper = new SymbolHelper();
				}
				return symbolHelper;
			}
		}
		
		/// <summary>
		/// Set once by getInstance and shared by all callers afterwards.
		/// </summary>
		private static SymbolHelper symbolHelper = null;
}
}
