/*
 * Defines the integer token ids of the specification language as constants; the 100 values cover 0
 * to 99, each number used exactly once. SymbolHelper uses them as indexes into its table of
 * display names. Any new id must therefore stay below that table's 200 slots, or it will be
 * reported only as "Id-" followed by the number.
 */
using System;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.parser.speclanguage
{
	using IKVM.Attributes;
	using Modifiers = IKVM.Attributes.Modifiers;
	
	[ModifiersAttribute(Modifiers.Super)]
	internal class Symbols:java.lang.Object
	{
		/// <summary>
		/// Declaration order does not follow the numbers, so when adding an id, check the whole
		/// list for a value that is already taken.
		/// </summary>
		public const int INTERVAL_PLUS_MINUS = 78;
		public const int REIHE = 25;
		public const int IDENTISCH = 46;
		public const int BOOL = 99;
		public const int SATZ = 57;
		public const int REAL = 93;
		public const int GT = 61;
		public const int WENN = 35;
		public const int TIME = 96;
		public const int DATUM = 8;
		public const int SONST = 29;
		public const int VON = 33;
		public const int PUNKT = 83;
		public const int JEDES = 21;
		public const int VARIANZ = 52;
		public const int GE = 60;
		public const int WAHR = 34;
		public const int SCHRITTWEITE = 27;
		public const int INTERVAL_MINUS_MINUS = 76;
		public const int RBRACK = 85;
		public const int FUNKTION = 16;
		public const int COMMA = 74;
		public const int MITTEL = 50;
		public const int RBRACE = 84;
		public const int LEER = 37;
		public const int RPAREN = 86;
		public const int LBRACK = 81;
		public const int LT = 64;
		public const int ZAHL = 90;
		public const int SEQUENCE = 88;
		public const int INTEGER = 97;
		public const int LBRACE = 80;
		public const int LPAREN = 82;
		public const int ANLEGEN = 55;
		public const int MIT = 23;
		public const int ZEICHENKETTE = 92;
		public const int LE = 63;
		public const int SUMME = 49;
		public const int ODER = 69;
		public const int UND = 71;
		public const int VAR = 32;
		public const int MIN = 47;
		public const int MINDESTENS = 43;
		public const int PRUEFE = 24;
		public const int STABW = 53;
		public const int WIEDERHOLE = 36;
		public const int INTERVAL_MINUS_PLUS = 77;
		public const int MATERIAL = 22;
		public const int WERT = 13;
		public const int CATEGORY = 98;
		public const int LOESCHEN = 56;
		public const int INTERVAL_PLUS_PLUS = 79;
		public const int PLUS = 70;
		public const int THEMENBEREICH = 30;
		public const int INDEX = 39;
		public const int EQUAL = 59;
		public const int TYP = 31;
		public const int MEDIAN = 51;
		public const int BEZEICHNER = 89;
		public const int ASSIGN = 73;
		public const int EXISTIERT = 42;
		public const int FUER = 15;
		public const int ABBRUCH = 2;
		public const int SOLANGE = 28;
		public const int ABLAUF = 3;
		public const int DIV = 58;
		public const int MAX = 48;
		public const int MULT = 66;
		public const int GIB = 17;
		public const int AMPERSAND = 72;
		public const int ALLE = 4;
		public const int SEMICOLON = 87;
		public const int BIS = 6;
		/// <summary>
		/// EOF and error hold the two lowest ids, 0 and 1; SymbolHelper names them
		/// "Spezifikations-Ende" and "Fehler".
		/// </summary>
		public const int EOF = 0;
		public const int DANN = 7;
		public const int MAPPEN = 40;
		public const int MINUS = 65;
		public const int AUS = 5;
		public const int ANZAHL = 38;
		public const int DATE = 95;
		public const int IN = 62;
		public const int EIGENSCHAFT = 9;
		public const int NACH = 41;
		public const int HAT = 19;
		public const int error = 1;
		public const int NOT_EQUAL = 68;
		public const int GILT = 18;
		public const int IST = 20;
		public const int FEHLER = 14;
		public const int RUECKGABE = 26;
		public const int GLOBAL = 54;
		public const int FALSCH = 11;
		public const int HOECHSTENS = 45;
		public const int STRING = 94;
		public const int ENDE = 10;
		public const int FELD = 12;
		public const int GENAU = 44;
		public const int NICHT = 67;
		public const int GANZZAHL = 91;
		public const int HASH = 75;
		
		/// <summary>
		/// Holds no state; all members are compile-time constants read through the type name.
		/// </summary>
		[LineNumberTable(10), MethodImpl(MethodImplOptions.NoInlining)]
		public Symbols()
		{
		}
	}
}
