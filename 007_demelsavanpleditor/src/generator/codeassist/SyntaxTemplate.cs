/*
 * Defines a fixed catalogue of insertable code snippets for an editor's code assist and groups
 * them by the kind of block being edited. A static constructor builds every snippet once. Each
 * carries a display name, the text to insert, and three offsets that place the caret and a
 * selection on the first angle-bracket placeholder. The constructor then assembles ten scope
 * arrays that reference those same instances. getRelatedTemplates maps an integer scope code to
 * one of these arrays and returns null for unknown codes.
 */
namespace de.melsavan.pleditor.generator.codeassist {
    using System;
    
    
    /// <summary>
    /// Every template passes the same 16 as the first base-constructor argument, followed by its
    /// name and text. The constructor is private, so the list in the static constructor is the
    /// complete set of instances.
    /// </summary>
    internal class SyntaxTemplate : de.melsavan.pleditor.generator.codeassist.SyntaxElement {
        
        /// <summary>
        /// Each field below holds one template. The fields are assigned only inside the static
        /// constructor, which the runtime runs before any outside access to them.
        /// </summary>
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate FELD;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate PRUEFE;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate ABLAUF;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate THEMENBEREICH_MIT_ABLAUF;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate VAR;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate FUNKTION;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate EIGENSCHAFT;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate WENN_DANN;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate WENN_DANN_SONST;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate GIB_AUS;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate GIB_AUS_NACH;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate WIEDERHOLE_FUER;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate WIEDERHOLE_FUER_SCHRITTWEITE;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate WIEDERHOLE_SOLANGE;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate FUER_JEDES;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate FUER_JEDES_GILT;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate RUECKGABE;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate HAT_TYP;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate ANZAHL_VON;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate EXISTIERT;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate IDENTISCH;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate MIN;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate MAX;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate SUMME;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate MITTEL;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate VARIANZ;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate STABW;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate FUER;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate INDEX_VON;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate SATZ_ANLEGEN;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxTemplate SATZ_LOESCHEN;
        
        /// <summary>
        /// Scope arrays hold references to the template fields above, not new objects, so changing
        /// a template's offsets affects every scope that lists it. Several scopes have equal
        /// contents but are still separate array instances.
        /// </summary>
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_FUNKTION;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_ABLAUF;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_PRUEFUNG;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_MASCH_KORREKTUR;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_EIGENSCHAFT;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_WERTEBEREICH;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_MAPPING_ANWEISUNG;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_MAPPING_BEDINGUNG;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_STRUKTURMODELL_BEDINGUNG;
        
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] SCOPE_STRUKTURMODELL_FUNKTION;
        
        /// <summary>
        /// The offsets are character positions inside template and are stored through the
        /// base-class setters after the base constructor has received the name and text. Nothing
        /// here checks that they fall within the string, so they must be updated by hand whenever
        /// the template text changes.
        /// </summary>
        private SyntaxTemplate(string name, string template, int caretPosition, int selectionStart, int selectionLength) : 
                base(16, name, template) {
            setCaretPosition(caretPosition);
            setSelectionStart(selectionStart);
            setSelectionLength(selectionLength);
        }
        
        /// <summary>
        /// Assignment order matters: every template field is assigned before any scope array is
        /// built. The array initializers read the fields at that moment, and a field not yet
        /// assigned would be stored as null.
        /// </summary>
        static SyntaxTemplate() {
            {
                // Worked example of the offsets: in "FELD <Bezeichner>" the prefix "FELD " is 5
                // characters, so caret and selection start are both 5. "<Bezeichner>" is 12
                // characters including brackets, giving length 12. Each template below follows
                // this rule for its first placeholder only.
                FELD = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Feldpr\u00fcfung", "FELD <Bezeichner>", 5, 5, 12);
                PRUEFE = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Pr\u00fcfung", "PRUEFE <Bezeichner>", 7, 7, 12);
                ABLAUF = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Ablauf", "ABLAUF <Bezeichner>", 7, 7, 12);
                // Only the first of the two <Bezeichner> placeholders is selected: "THEMENBEREICH
                // " has 14 characters, giving offset 14 and length 12. The placeholder after MIT
                // ABLAUF gets no offsets of its own.
                THEMENBEREICH_MIT_ABLAUF = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Subablauf", "THEMENBEREICH <Bezeichner> MIT ABLAUF <Bezeichner>", 14, 14, 12);
                VAR = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Variablendeklaration", "VAR <Bezeichner>", 4, 4, 12);
                FUNKTION = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Funktionsaufruf", "FUNKTION <Bezeichner>()", 9, 9, 12);
                EIGENSCHAFT = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Eigenschaft", "EIGENSCHAFT <Bezeichner>", 12, 12, 12);
                // Multi-line templates use \n breaks and three leading spaces for the body.
                // Offsets count from the start of the whole string: "WENN " gives 5, and
                // "<Bedingung>" gives length 11. The body and later placeholders are not covered.
                WENN_DANN = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Wenn-Dann-Anweisung", "WENN <Bedingung> DANN\n   <Anweisung>\nENDE", 5, 5, 11);
                WENN_DANN_SONST = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Wenn-Dann-Sonst-Anweisung", 
                        "WENN <Bedingung> DANN\n   <Anweisung>\nSONST\n   <Anweisung>\nENDE", 5, 5, 11);
                GIB_AUS = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Standardausgabe", "GIB <Ausdruck> AUS", 4, 4, 10);
                GIB_AUS_NACH = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Ausgabe", "GIB <Ausdruck> AUS NACH <Bezeichner>", 4, 4, 10);
                // The selection covers "<Initialisierung>", 17 characters, starting after the
                // 16-character "WIEDERHOLE FUER ". The SCHRITTWEITE variant shares that prefix and
                // so uses the same offsets.
                WIEDERHOLE_FUER = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Wiederhole-F\u00fcr-Schleife", "WIEDERHOLE FUER <Initialisierung> BIS <Bedingung>\n   <Anweisung>\nENDE", 
                        16, 16, 17);
                WIEDERHOLE_FUER_SCHRITTWEITE = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Wiederhole-F\u00fcr-Schleife mit Schrittweite", "WIEDERHOLE FUER <Initialisierung> BIS <Bedingung> SCHRITTWEITE <Ausdruck>\n   <Anweisung>\nENDE", 
                        16, 16, 17);
                // "WIEDERHOLE SOLANGE " is 19 characters, so the 11-character "<Bedingung>" starts
                // at 19.
                WIEDERHOLE_SOLANGE = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Wiederhole-Solange-Schleife", "WIEDERHOLE SOLANGE <Bedingung>\n   <Anweisung>\nENDE", 
                        19, 19, 11);
                FUER_JEDES = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("F\u00fcr-Jedes-Schleife", "FUER JEDES <Bezeichner> IN <Ausdruck>\n   <Anweisung>\nENDE", 
                        11, 11, 12);
                FUER_JEDES_GILT = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("F\u00fcr-Jedes-Gilt-Anweisung", "FUER JEDES <Bezeichner> IN <Ausdruck> GILT (<Bedingung>)", 
                        11, 11, 12);
                // RUECKGABE is listed only in SCOPE_FUNKTION. Its placeholder "<Ausdruck>" is 10
                // characters and starts at 10.
                RUECKGABE = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("R\u00fcckgabe-Anweisung", "RUECKGABE <Ausdruck>", 10, 10, 10);
                // "<Typbezeichner>" is 15 characters, so this length differs from the 12 used for
                // every <Bezeichner> placeholder.
                HAT_TYP = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Typpr\u00fcfung", "HAT TYP <Typbezeichner>", 8, 8, 15);
                ANZAHL_VON = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Anzahl", "ANZAHL VON <Bezeichner>", 11, 11, 12);
                EXISTIERT = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Existenzpr\u00fcfung", "EXISTIERT <Bezeichner>", 10, 10, 12);
                IDENTISCH = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Identisch", "IDENTISCH <Bezeichner>", 10, 10, 12);
                MIN = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Minimaler Wert", "MIN <Bezeichner>", 4, 4, 12);
                MAX = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Maximaler Wert", "MAX <Bezeichner>", 4, 4, 12);
                SUMME = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Summe", "SUMME <Bezeichner>", 6, 6, 12);
                MITTEL = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Mittelwert", "MITTEL <Bezeichner>", 7, 7, 12);
                VARIANZ = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Varianz", "VARIANZ <Bezeichner>", 8, 8, 12);
                STABW = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Standardabeichung", "STABW <Bezeichner>", 6, 6, 12);
                FUER = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("F\u00fcr-Schleife", "FUER <Bezeichner>\n   <Anweisung>\nENDE", 5, 5, 12);
                // INDEX_VON is listed only in SCOPE_MAPPING_ANWEISUNG.
                INDEX_VON = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Index", "INDEX VON <Bezeichner>", 10, 10, 12);
                SATZ_ANLEGEN = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Satz-Anlegen", "SATZ ANLEGEN <Bezeichner>", 13, 13, 12);
                SATZ_LOESCHEN = new de.melsavan.pleditor.generator.codeassist.SyntaxTemplate("Satz-L\u00f6schen", "SATZ LOESCHEN <Bezeichner>", 14, 14, 12);
                // SCOPE_FUNKTION has 26 entries. It is the list of SCOPE_MASCH_KORREKTUR with
                // RUECKGABE inserted after FUER_JEDES_GILT, and no other scope offers RUECKGABE.
                SCOPE_FUNKTION = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        VAR, 
                        FUNKTION, 
                        EIGENSCHAFT, 
                        WENN_DANN, 
                        WENN_DANN_SONST, 
                        GIB_AUS, 
                        GIB_AUS_NACH, 
                        WIEDERHOLE_FUER, 
                        WIEDERHOLE_FUER_SCHRITTWEITE, 
                        WIEDERHOLE_SOLANGE, 
                        FUER_JEDES, 
                        FUER_JEDES_GILT, 
                        RUECKGABE, 
                        HAT_TYP, 
                        ANZAHL_VON, 
                        EXISTIERT, 
                        IDENTISCH, 
                        MIN, 
                        MAX, 
                        SUMME, 
                        MITTEL, 
                        VARIANZ, 
                        STABW, 
                        FUER, 
                        SATZ_ANLEGEN, 
                        SATZ_LOESCHEN};
                // SCOPE_ABLAUF has 29 entries. It starts with FELD, PRUEFE, ABLAUF and
                // THEMENBEREICH_MIT_ABLAUF, then continues with exactly the 25 entries of
                // SCOPE_MASCH_KORREKTUR. No other scope contains those first four.
                SCOPE_ABLAUF = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        FELD, 
                        PRUEFE, 
                        ABLAUF, 
                        THEMENBEREICH_MIT_ABLAUF, 
                        VAR, 
                        FUNKTION, 
                        EIGENSCHAFT, 
                        WENN_DANN, 
                        WENN_DANN_SONST, 
                        GIB_AUS, 
                        GIB_AUS_NACH, 
                        WIEDERHOLE_FUER, 
                        WIEDERHOLE_FUER_SCHRITTWEITE, 
                        WIEDERHOLE_SOLANGE, 
                        FUER_JEDES, 
                        FUER_JEDES_GILT, 
                        HAT_TYP, 
                        ANZAHL_VON, 
                        EXISTIERT, 
                        IDENTISCH, 
                        MIN, 
                        MAX, 
                        SUMME, 
                        MITTEL, 
                        VARIANZ, 
                        STABW, 
                        FUER, 
                        SATZ_ANLEGEN, 
                        SATZ_LOESCHEN};
                // Holds 13 single-line templates, from FUNKTION through STABW. None has an
                // <Anweisung> body or starts with VAR, GIB or RUECKGABE.
                SCOPE_PRUEFUNG = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        FUNKTION, 
                        EIGENSCHAFT, 
                        FUER_JEDES_GILT, 
                        HAT_TYP, 
                        ANZAHL_VON, 
                        EXISTIERT, 
                        IDENTISCH, 
                        MIN, 
                        MAX, 
                        SUMME, 
                        MITTEL, 
                        VARIANZ, 
                        STABW};
                // 25 entries, equal to SCOPE_FUNKTION without RUECKGABE. The arrays are separate
                // literals, so a template meant for several related scopes has to be added to each
                // list explicitly.
                SCOPE_MASCH_KORREKTUR = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        VAR, 
                        FUNKTION, 
                        EIGENSCHAFT, 
                        WENN_DANN, 
                        WENN_DANN_SONST, 
                        GIB_AUS, 
                        GIB_AUS_NACH, 
                        WIEDERHOLE_FUER, 
                        WIEDERHOLE_FUER_SCHRITTWEITE, 
                        WIEDERHOLE_SOLANGE, 
                        FUER_JEDES, 
                        FUER_JEDES_GILT, 
                        HAT_TYP, 
                        ANZAHL_VON, 
                        EXISTIERT, 
                        IDENTISCH, 
                        MIN, 
                        MAX, 
                        SUMME, 
                        MITTEL, 
                        VARIANZ, 
                        STABW, 
                        FUER, 
                        SATZ_ANLEGEN, 
                        SATZ_LOESCHEN};
                // Identical contents to SCOPE_PRUEFUNG, but a separate array, so editing one list
                // leaves the other unchanged.
                SCOPE_EIGENSCHAFT = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        FUNKTION, 
                        EIGENSCHAFT, 
                        FUER_JEDES_GILT, 
                        HAT_TYP, 
                        ANZAHL_VON, 
                        EXISTIERT, 
                        IDENTISCH, 
                        MIN, 
                        MAX, 
                        SUMME, 
                        MITTEL, 
                        VARIANZ, 
                        STABW};
                // Only FUNKTION is offered here. SCOPE_STRUKTURMODELL_BEDINGUNG and
                // SCOPE_STRUKTURMODELL_FUNKTION below hold the same single element in their own
                // arrays.
                SCOPE_WERTEBEREICH = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        FUNKTION};
                // 18 entries. Compared with SCOPE_MASCH_KORREKTUR, it adds INDEX_VON and omits
                // EXISTIERT, IDENTISCH and MIN through STABW, while keeping FUER and both SATZ
                // templates.
                SCOPE_MAPPING_ANWEISUNG = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        VAR, 
                        FUNKTION, 
                        EIGENSCHAFT, 
                        WENN_DANN, 
                        WENN_DANN_SONST, 
                        GIB_AUS, 
                        GIB_AUS_NACH, 
                        WIEDERHOLE_FUER, 
                        WIEDERHOLE_FUER_SCHRITTWEITE, 
                        WIEDERHOLE_SOLANGE, 
                        FUER_JEDES, 
                        FUER_JEDES_GILT, 
                        HAT_TYP, 
                        ANZAHL_VON, 
                        FUER, 
                        INDEX_VON, 
                        SATZ_ANLEGEN, 
                        SATZ_LOESCHEN};
                // The first five entries of SCOPE_PRUEFUNG in the same order, without EXISTIERT,
                // IDENTISCH or MIN through STABW.
                SCOPE_MAPPING_BEDINGUNG = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        FUNKTION, 
                        EIGENSCHAFT, 
                        FUER_JEDES_GILT, 
                        HAT_TYP, 
                        ANZAHL_VON};
                SCOPE_STRUKTURMODELL_BEDINGUNG = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        FUNKTION};
                SCOPE_STRUKTURMODELL_FUNKTION = new de.melsavan.pleditor.generator.codeassist.SyntaxElement[] {
                        FUNKTION};
            }
        }
        
        /// <summary>
        /// Maps a scope code to its array through a chain of equality tests: 1 SCOPE_FUNKTION, 2
        /// SCOPE_EIGENSCHAFT, 3 SCOPE_PRUEFUNG, 4 SCOPE_ABLAUF, 5 SCOPE_WERTEBEREICH, 6
        /// SCOPE_MAPPING_BEDINGUNG, 7 SCOPE_MAPPING_ANWEISUNG, 8 SCOPE_MASCH_KORREKTUR, 9
        /// SCOPE_STRUKTURMODELL_BEDINGUNG, 10 SCOPE_STRUKTURMODELL_FUNKTION. The static array
        /// itself is returned, so a caller that writes into it changes what later calls return.
        /// </summary>
        public static de.melsavan.pleditor.generator.codeassist.SyntaxElement[] getRelatedTemplates(int i) {
            // Each code matches at most one branch, so the order of the tests does not affect the
            // result. For example, getRelatedTemplates(4) skips nothing and returns the 29-element
            // SCOPE_ABLAUF.
            if ((i == 4)) {
                return SCOPE_ABLAUF;
            }
            else {
                if ((i == 3)) {
                    return SCOPE_PRUEFUNG;
                }
                else {
                    if ((i == 8)) {
                        return SCOPE_MASCH_KORREKTUR;
                    }
                    else {
                        if ((i == 2)) {
                            return SCOPE_EIGENSCHAFT;
                        }
                        else {
                            if ((i == 1)) {
                                return SCOPE_FUNKTION;
                            }
                            else {
                                if ((i == 5)) {
                                    return SCOPE_WERTEBEREICH;
                                }
                                else {
                                    if ((i == 7)) {
                                        return SCOPE_MAPPING_ANWEISUNG;
                                    }
                                    else {
                                        if ((i == 6)) {
                                            return SCOPE_MAPPING_BEDINGUNG;
                                        }
                                        else {
                                            if ((i == 9)) {
                                                return SCOPE_STRUKTURMODELL_BEDINGUNG;
                                            }
                                            else {
                                                if ((i == 10)) {
                                                    return SCOPE_STRUKTURMODELL_FUNKTION;
                                                }
                                                else {
                                                    // Any code outside 1 to 10, including 0 and negative
                                                    // values, yields null rather than an empty array.
                                                    // Callers therefore have to check for null before
                                                    // iterating.
                                                    return null;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
