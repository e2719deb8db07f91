/*
 * Defines a fixed set of keyword elements for code assist and groups them into lists by scope. The
 * static constructor first creates one instance per keyword, then builds ALL_KEYWORDS and ten
 * scope arrays from those same instances. getRelatedKeywords maps an integer scope code to one of
 * the scope arrays. Because every list holds references to the shared keyword objects, one keyword
 * can belong to several scopes at once.
 */
namespace de.melsavan.pleditor.generator.codeassist
{
	/// <summary>
	/// Each keyword is a SyntaxElement whose keyword text is passed as both string arguments,
	/// together with the constant 15. The constructor is private, so the static fields below hold
	/// the only instances of this class.
	/// </summary>
	internal class SyntaxKeyword : SyntaxElement
	{
		public static SyntaxKeyword THEMENBEREICH;

		public static SyntaxKeyword WAHRHEITSWERT;

		public static SyntaxKeyword SCHRITTWEITE;

		public static SyntaxKeyword ZEICHENKETTE;

		public static SyntaxKeyword EIGENSCHAFT;

		public static SyntaxKeyword DATUMSWERT;

		public static SyntaxKeyword HOECHSTENS;

		public static SyntaxKeyword MINDESTENS;

		public static SyntaxKeyword WIEDERHOLE;

		public static SyntaxKeyword EXISTIERT;

		public static SyntaxKeyword IDENTISCH;

		public static SyntaxKeyword KATEGORIE;

		public static SyntaxKeyword KOMMAZAHL;

		public static SyntaxKeyword RUECKGABE;

		public static SyntaxKeyword LOESCHEN;

		public static SyntaxKeyword FUNKTION;

		public static SyntaxKeyword GANZZAHL;

		public static SyntaxKeyword MATERIAL;

		public static SyntaxKeyword ABBRUCH;

		public static SyntaxKeyword ANLEGEN;

		public static SyntaxKeyword SOLANGE;

		public static SyntaxKeyword VARIANZ;

		public static SyntaxKeyword ABLAUF;

		public static SyntaxKeyword GLOBAL;

		public static SyntaxKeyword FEHLER;

		public static SyntaxKeyword FALSCH;

		public static SyntaxKeyword ANZAHL;

		public static SyntaxKeyword MAPPEN;

		public static SyntaxKeyword MITTEL;

		public static SyntaxKeyword PRUEFE;

		public static SyntaxKeyword DATUM;

		public static SyntaxKeyword GENAU;

		public static SyntaxKeyword INDEX;

		public static SyntaxKeyword JEDES;

		public static SyntaxKeyword REIHE;

		public static SyntaxKeyword SONST;

		public static SyntaxKeyword STABW;

		public static SyntaxKeyword SUMME;

		public static SyntaxKeyword ALLE;

		public static SyntaxKeyword DANN;

		public static SyntaxKeyword ENDE;

		public static SyntaxKeyword FELD;

		public static SyntaxKeyword FUER;

		public static SyntaxKeyword GILT;

		public static SyntaxKeyword LEER;

		public static SyntaxKeyword NACH;

		public static SyntaxKeyword SATZ;

		public static SyntaxKeyword WAHR;

		public static SyntaxKeyword WENN;

		public static SyntaxKeyword WERT;

		public static SyntaxKeyword AUS;

		public static SyntaxKeyword BIS;

		public static SyntaxKeyword GIB;

		public static SyntaxKeyword HAT;

		public static SyntaxKeyword IST;

		public static SyntaxKeyword MAX;

		public static SyntaxKeyword MIN;

		public static SyntaxKeyword MIT;

		public static SyntaxKeyword TYP;

		public static SyntaxKeyword VAR;

		public static SyntaxKeyword VON;

		/// <summary>
		/// Unlike every other keyword, AMP's text is the symbol "&amp;" rather than its field name.
		/// </summary>
		public static SyntaxKeyword AMP;

		public static SyntaxKeyword NICHT;

		public static SyntaxKeyword ODER;

		public static SyntaxKeyword UND;

		public static SyntaxKeyword IN;

		/// <summary>
		/// Contains every keyword field exactly once. FEHLER and WERT appear only here and in no
		/// scope array. getRelatedKeywords never returns this array for any code.
		/// </summary>
		public static SyntaxElement[] ALL_KEYWORDS;

		/// <summary>
		/// Each scope array is a subset of ALL_KEYWORDS and keeps the same relative order. As a
		/// result, a keyword always comes before any keyword that is a prefix of it, such as
		/// DATUMSWERT before DATUM, MITTEL before MIT and INDEX before IN.
		/// </summary>
		public static SyntaxElement[] SCOPE_FUNKTION;

		public static SyntaxElement[] SCOPE_EIGENSCHAFT;

		public static SyntaxElement[] SCOPE_ABLAUF;

		/// <summary>
		/// Holds the same keywords as SCOPE_EIGENSCHAFT plus NACH.
		/// </summary>
		public static SyntaxElement[] SCOPE_PRUEFUNG;

		/// <summary>
		/// Holds the same keywords as SCOPE_FUNKTION minus RUECKGABE, which therefore appears in
		/// SCOPE_FUNKTION alone.
		/// </summary>
		public static SyntaxElement[] SCOPE_MASCH_KORREKTUR;

		/// <summary>
		/// Has the same five keywords as SCOPE_STRUKTURMODELL_FUNKTION, but it is a separate array
		/// object.
		/// </summary>
		public static SyntaxElement[] SCOPE_WERTEBEREICH;

		public static SyntaxElement[] SCOPE_MAPPING_ANWEISUNG;

		public static SyntaxElement[] SCOPE_MAPPING_BEDINGUNG;

		/// <summary>
		/// Holds the keywords of SCOPE_EIGENSCHAFT without EIGENSCHAFT, KATEGORIE, MATERIAL and
		/// IST.
		/// </summary>
		public static SyntaxElement[] SCOPE_STRUKTURMODELL_BEDINGUNG;

		public static SyntaxElement[] SCOPE_STRUKTURMODELL_FUNKTION;

		/// <summary>
		/// The argument b serves both as the keyword's text and as the second string given to the
		/// base constructor. The meaning of 15 is fixed by SyntaxElement, not here.
		/// </summary>
		private SyntaxKeyword(string b) : base(15, b, b)
		{
		}

		/// <summary>
		/// The keyword fields must be assigned before any array is built. An array filled from a
		/// field that is still unassigned would store null in that slot instead of a keyword.
		/// </summary>
		static SyntaxKeyword()
		{
			THEMENBEREICH = new SyntaxKeyword("THEMENBEREICH");
			WAHRHEITSWERT = new SyntaxKeyword("WAHRHEITSWERT");
			SCHRITTWEITE = new SyntaxKeyword("SCHRITTWEITE");
			ZEICHENKETTE = new SyntaxKeyword("ZEICHENKETTE");
			EIGENSCHAFT = new SyntaxKeyword("EIGENSCHAFT");
			DATUMSWERT = new SyntaxKeyword("DATUMSWERT");
			HOECHSTENS = new SyntaxKeyword("HOECHSTENS");
			MINDESTENS = new SyntaxKeyword("MINDESTENS");
			WIEDERHOLE = new SyntaxKeyword("WIEDERHOLE");
			EXISTIERT = new SyntaxKeyword("EXISTIERT");
			IDENTISCH = new SyntaxKeyword("IDENTISCH");
			KATEGORIE = new SyntaxKeyword("KATEGORIE");
			KOMMAZAHL = new SyntaxKeyword("KOMMAZAHL");
			RUECKGABE = new SyntaxKeyword("RUECKGABE");
			LOESCHEN = new SyntaxKeyword("LOESCHEN");
			FUNKTION = new SyntaxKeyword("FUNKTION");
			GANZZAHL = new SyntaxKeyword("GANZZAHL");
			MATERIAL = new SyntaxKeyword("MATERIAL");
			ABBRUCH = new SyntaxKeyword("ABBRUCH");
			ANLEGEN = new SyntaxKeyword("ANLEGEN");
			SOLANGE = new SyntaxKeyword("SOLANGE");
			VARIANZ = new SyntaxKeyword("VARIANZ");
			ABLAUF = new SyntaxKeyword("ABLAUF");
			GLOBAL = new SyntaxKeyword("GLOBAL");
			FEHLER = new SyntaxKeyword("FEHLER");
			FALSCH = new SyntaxKeyword("FALSCH");
			ANZAHL = new SyntaxKeyword("ANZAHL");
			MAPPEN = new SyntaxKeyword("MAPPEN");
			MITTEL = new SyntaxKeyword("MITTEL");
			PRUEFE = new SyntaxKeyword("PRUEFE");
			DATUM = new SyntaxKeyword("DATUM");
			GENAU = new SyntaxKeyword("GENAU");
			INDEX = new SyntaxKeyword("INDEX");
			JEDES = new SyntaxKeyword("JEDES");
			REIHE = new SyntaxKeyword("REIHE");
			SONST = new SyntaxKeyword("SONST");
			STABW = new SyntaxKeyword("STABW");
			SUMME = new SyntaxKeyword("SUMME");
			ALLE = new SyntaxKeyword("ALLE");
			DANN = new SyntaxKeyword("DANN");
			ENDE = new SyntaxKeyword("ENDE");
			FELD = new SyntaxKeyword("FELD");
			FUER = new SyntaxKeyword("FUER");
			GILT = new SyntaxKeyword("GILT");
			LEER = new SyntaxKeyword("LEER");
			NACH = new SyntaxKeyword("NACH");
			SATZ = new SyntaxKeyword("SATZ");
			WAHR = new SyntaxKeyword("WAHR");
			WENN = new SyntaxKeyword("WENN");
			WERT = new SyntaxKeyword("WERT");
			AUS = new SyntaxKeyword("AUS");
			BIS = new SyntaxKeyword("BIS");
			GIB = new SyntaxKeyword("GIB");
			HAT = new SyntaxKeyword("HAT");
			IST = new SyntaxKeyword("IST");
			MAX = new SyntaxKeyword("MAX");
			MIN = new SyntaxKeyword("MIN");
			MIT = new SyntaxKeyword("MIT");
			TYP = new SyntaxKeyword("TYP");
			VAR = new SyntaxKeyword("VAR");
			VON = new SyntaxKeyword("VON");
			AMP = new SyntaxKeyword("&");
			NICHT = new SyntaxKeyword("NICHT");
			ODER = new SyntaxKeyword("ODER");
			UND = new SyntaxKeyword("UND");
			IN = new SyntaxKeyword("IN");
			// Each array initializer copies the field references current at this moment.
			// Reassigning a keyword field later would not update the arrays.
			ALL_KEYWORDS = new SyntaxElement[] { THEMENBEREICH, WAHRHEITSWERT, SCHRITTWEITE, ZEICHENKETTE, EIGENSCHAFT, DATUMSWERT, HOECHSTENS, MINDESTENS, WIEDERHOLE, EXISTIERT, IDENTISCH, KATEGORIE, KOMMAZAHL, RUECKGABE, FUNKTION, GANZZAHL, LOESCHEN, MATERIAL, ABBRUCH, ANLEGEN, SOLANGE, VARIANZ, ABLAUF, GLOBAL, FEHLER, FALSCH, ANZAHL, MAPPEN, MITTEL, PRUEFE, DATUM, GENAU, INDEX, JEDES, REIHE, SONST, STABW, SUMME, ALLE, DANN, ENDE, FELD, FUER, GILT, LEER, NACH, SATZ, WAHR, WENN, WERT, AUS, BIS, GIB, HAT, IST, MAX, MIN, MIT, TYP, VAR, VON, AMP, NICHT, ODER, UND, IN };
			SCOPE_FUNKTION = new SyntaxElement[] { WAHRHEITSWERT, SCHRITTWEITE, ZEICHENKETTE, EIGENSCHAFT, DATUMSWERT, HOECHSTENS, MINDESTENS, WIEDERHOLE, EXISTIERT, IDENTISCH, KATEGORIE, KOMMAZAHL, RUECKGABE, FUNKTION, GANZZAHL, LOESCHEN, MATERIAL, ABBRUCH, ANLEGEN, SOLANGE, VARIANZ, GLOBAL, FALSCH, ANZAHL, MITTEL, DATUM, GENAU, JEDES, REIHE, SONST, STABW, SUMME, ALLE, DANN, ENDE, FUER, GILT, LEER, NACH, SATZ, WAHR, WENN, AUS, BIS, GIB, HAT, IST, MAX, MIN, MIT, TYP, VAR, VON, AMP, NICHT, ODER, UND, IN };
			SCOPE_EIGENSCHAFT = new SyntaxElement[] { WAHRHEITSWERT, ZEICHENKETTE, EIGENSCHAFT, DATUMSWERT, HOECHSTENS, MINDESTENS, EXISTIERT, IDENTISCH, KATEGORIE, KOMMAZAHL, FUNKTION, GANZZAHL, MATERIAL, VARIANZ, GLOBAL, FALSCH, ANZAHL, MITTEL, DATUM, GENAU, REIHE, STABW, SUMME, ALLE, LEER, WAHR, HAT, IST, MAX, MIN, MIT, TYP, VON, AMP, NICHT, ODER, UND, IN };
			// THEMENBEREICH, ABLAUF, PRUEFE and FELD appear in this scope and in no other scope
			// array.
			SCOPE_ABLAUF = new SyntaxElement[] { THEMENBEREICH, WAHRHEITSWERT, SCHRITTWEITE, ZEICHENKETTE, EIGENSCHAFT, DATUMSWERT, HOECHSTENS, MINDESTENS, WIEDERHOLE, EXISTIERT, IDENTISCH, KATEGORIE, KOMMAZAHL, FUNKTION, GANZZAHL, LOESCHEN, MATERIAL, ABBRUCH, ANLEGEN, SOLANGE, VARIANZ, ABLAUF, GLOBAL, FALSCH, ANZAHL, MITTEL, PRUEFE, DATUM, GENAU, JEDES, REIHE, SONST, STABW, SUMME, ALLE, DANN, ENDE, FELD, FUER, GILT, LEER, NACH, SATZ, WAHR, WENN, AUS, BIS, GIB, HAT, IST, MAX, MIN, MIT, TYP, VAR, VON, AMP, NICHT, ODER, UND, IN };
			SCOPE_PRUEFUNG = new SyntaxElement[] { WAHRHEITSWERT, ZEICHENKETTE, EIGENSCHAFT, DATUMSWERT, HOECHSTENS, MINDESTENS, EXISTIERT, IDENTISCH, KATEGORIE, KOMMAZAHL, FUNKTION, GANZZAHL, MATERIAL, VARIANZ, GLOBAL, FALSCH, ANZAHL, MITTEL, DATUM, GENAU, REIHE, STABW, SUMME, ALLE, LEER, NACH, WAHR, HAT, IST, MAX, MIN, MIT, TYP, VON, AMP, NICHT, ODER, UND, IN };
			SCOPE_MASCH_KORREKTUR = new SyntaxElement[] { WAHRHEITSWERT, SCHRITTWEITE, ZEICHENKETTE, EIGENSCHAFT, DATUMSWERT, HOECHSTENS, MINDESTENS, WIEDERHOLE, EXISTIERT, IDENTISCH, KATEGORIE, KOMMAZAHL, FUNKTION, GANZZAHL, LOESCHEN, MATERIAL, ABBRUCH, ANLEGEN, SOLANGE, VARIANZ, GLOBAL, FALSCH, ANZAHL, MITTEL, DATUM, GENAU, JEDES, REIHE, SONST, STABW, SUMME, ALLE, DANN, ENDE, FUER, GILT, LEER, NACH, SATZ, WAHR, WENN, AUS, BIS, GIB, HAT, IST, MAX, MIN, MIT, TYP, VAR, VON, AMP, NICHT, ODER, UND, IN };
			// This is the smallest scope, holding only five entries: four word keywords and the
			// "&" symbol.
			SCOPE_WERTEBEREICH = new SyntaxElement[] { DATUMSWERT, FUNKTION, REIHE, LEER, AMP };
			// MAPPEN and INDEX appear only in this scope among the scope arrays.
			SCOPE_MAPPING_ANWEISUNG = new SyntaxElement[] { WAHRHEITSWERT, ZEICHENKETTE, EIGENSCHAFT, DATUMSWERT, KATEGORIE, KOMMAZAHL, FUNKTION, GANZZAHL, LOESCHEN, ABBRUCH, ANLEGEN, SOLANGE, FALSCH, ANZAHL, MAPPEN, DATUM, INDEX, JEDES, REIHE, SONST, DANN, ENDE, FUER, GILT, LEER, NACH, SATZ, WAHR, WENN, AUS, BIS, GIB, HAT, IST, TYP, VAR, VON, AMP, NICHT, ODER, UND, IN };
			SCOPE_MAPPING_BEDINGUNG = new SyntaxElement[] { WAHRHEITSWERT, ZEICHENKETTE, EIGENSCHAFT, DATUMSWERT, KATEGORIE, KOMMAZAHL, FUNKTION, GANZZAHL, FALSCH, ANZAHL, DATUM, REIHE, LEER, WAHR, HAT, IST, TYP, VON, AMP, NICHT, ODER, UND, IN };
			SCOPE_STRUKTURMODELL_BEDINGUNG = new SyntaxElement[] { WAHRHEITSWERT, ZEICHENKETTE, DATUMSWERT, HOECHSTENS, MINDESTENS, EXISTIERT, IDENTISCH, KOMMAZAHL, FUNKTION, GANZZAHL, VARIANZ, GLOBAL, FALSCH, ANZAHL, MITTEL, DATUM, GENAU, REIHE, STABW, SUMME, ALLE, LEER, WAHR, HAT, MAX, MIN, MIT, TYP, VON, AMP, NICHT, ODER, UND, IN };
			SCOPE_STRUKTURMODELL_FUNKTION = new SyntaxElement[] { DATUMSWERT, FUNKTION, REIHE, LEER, AMP };
		}

		/// <summary>
		/// Maps a scope code from 1 to 10 to its keyword array, and returns the shared static array
		/// itself rather than a copy. For example, 1 yields SCOPE_FUNKTION and 8 yields
		/// SCOPE_MASCH_KORREKTUR. Codes 5 and 10 return different arrays with identical contents.
		/// </summary>
		public static SyntaxElement[] getRelatedKeywords(int b)
		{
			switch (b)
			{
			case 4:
				return SCOPE_ABLAUF;
			case 3:
				return SCOPE_PRUEFUNG;
			case 8:
				return SCOPE_MASCH_KORREKTUR;
			case 2:
				return SCOPE_EIGENSCHAFT;
			case 1:
				return SCOPE_FUNKTION;
			case 5:
				return SCOPE_WERTEBEREICH;
			case 7:
				return SCOPE_MAPPING_ANWEISUNG;
			case 6:
				return SCOPE_MAPPING_BEDINGUNG;
			case 9:
				return SCOPE_STRUKTURMODELL_BEDINGUNG;
			case 10:
				return SCOPE_STRUKTURMODELL_FUNKTION;
			// Any other code, including 0, negative values and anything above 10, yields null.
			// Callers must check for null before using the result.
			default:
				return null;
			}
		}
	}
}
