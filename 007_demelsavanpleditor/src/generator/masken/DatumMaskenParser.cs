/*
 * Validates date and time masks written with German field letters (J year, M month, T day, S hour,
 * m minute, s second) and turns them into a date pattern stored on a DatumMaske. parse first runs
 * isSegmentGueltig over the whole mask, which feeds runs of equal letters into a SymbolZaehler
 * with no output list, so only run lengths are checked. It then removes a centre-alignment 'M'
 * with parseAusrichtung and replays the remaining characters through a DatumReader. The reader
 * splits the mask into literal text and letter runs, appends each piece to a DatumAusdruckList
 * with the letters mapped by toEnglisch, and counts the characters that take an output position.
 * In both passes a backslash escapes the next character and '@' stands for a space.
 */
namespace de.melsavan.pleditor.generator.masken {
    using System;
    using IKVM.Attributes;
    using StringBuffer = java.lang.StringBuffer;

    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    internal class DatumMaskenParser : AbstractMaskenParser {
        /// <summary>
        /// Prüft die angegebene Maske auf gültige Symbole. Erlaubte Symbole:
        /// L,R,M,J,T,S,s,m,\\,@
        /// </summary>
        /// <param name="s">die zu testende Maske</param>
        /// <param name="fehler">gibt bei jedem Fehler das Gefundene aus - kann null </param>
        /// <returns>true, wenn die Maske gültig ist</returns>
        private bool isSegmentGueltig(String s, java.lang.StringBuffer fehler)
        {
            // Nonzero right after an unescaped backslash, so the next character is taken
            // literally; the final else branch clears it again.
            int negation = 0;
            bool erlaubt = true;
            // The counter gets no output list, so drucke and fuegeHinzu only check run lengths and
            // throw MaskeException on a bad run.
            DatumMaskenParser.SymbolZaehler symbolZaehler = new DatumMaskenParser.SymbolZaehler(this, null);
            int index1 = 0;
            int length = java.lang.String.instancehelper_length(s);
            // The loop stops at the first error, and the closing check below runs only without
            // one, so fehler receives at most one message per call.
            while (erlaubt && index1 < length)
            {
                char zeichen = java.lang.String.instancehelper_charAt(s, index1);
                // An escaped symbol fails this test and is treated as a literal in the last
                // branch, but an escaped space is still rejected by the branch below.
                if (this.istSymbol(zeichen) && negation == 0)
                {
                    switch (zeichen)
                    {
                        // '@' stands for a space and closes any pending run, so "TT@MM" is checked
                        // as two runs of two letters.
                        case '@':
                            try
                            {
                                DatumMaskenParser.SymbolZaehler.drucke(symbolZaehler, null);
                            }
                            catch (MaskeException ex)
                            {
                                erlaubt = false;
                                if (fehler != null)
                                    fehler.append(java.lang.Throwable.instancehelper_getMessage(ex));
                            }
                            break;
                        case 'L':
                        case 'R':
                            if (index1 != 0)
                            {
                                erlaubt = false;
                                if (fehler != null)
                                    fehler.append("Ausrichtungssymbol '" + zeichen + "' darf nur am Anfang der Maskendefinition vorkommen.");
                            }
                            break;
                        case 'M':
                            bool ausrichtung = false;
                            // For a leading block of M's, ausrichtung ends true when the block
                            // length is odd, and this first M is then the alignment sign and is
                            // not counted: "MTT" skips it, "MMTT" counts both as month, and
                            // "MMMTT" skips the first and counts the next two, as parseAusrichtung
                            // does for these masks.
                            if (index1 == 0)
                            {
                                int index2 = 0;
                                while (index2 < length && java.lang.String.instancehelper_charAt(s, index2) == 'M')
                                {
                                    ausrichtung = !ausrichtung;
                                    ++index2;
                                }
                            }
                            if (!ausrichtung)
                            {
                                try
                                {
                                    DatumMaskenParser.SymbolZaehler.fuegeHinzu(symbolZaehler, zeichen, null);
                                }
                                catch (MaskeException ex)
                                {
                                    erlaubt = false;
                                    if (fehler != null)
                                        fehler.append(java.lang.Throwable.instancehelper_getMessage(ex));
                                }
                            }
                            break;
                        // The pending run is checked before the escape starts, so "TT\\." checks
                        // TT first.
                        case '\\':
                            try
                            {
                                DatumMaskenParser.SymbolZaehler.drucke(symbolZaehler, null);
                                negation = 1;
                            }
                            catch (MaskeException ex)
                            {
                                erlaubt = false;
                                if (fehler != null)
                                    fehler.append(java.lang.Throwable.instancehelper_getMessage(ex));
                            }
                            break;
                        // Other symbol letters are counted; a new letter first checks and closes
                        // the previous run, and a run longer than 4 for J or 2 for the others
                        // already fails here.
                        default:
                            try
                            {
                                DatumMaskenParser.SymbolZaehler.fuegeHinzu(symbolZaehler, zeichen, null);
                            }
                            catch (MaskeException ex)
                            {
                                erlaubt = false;
                                if (fehler != null)
                                    fehler.append(java.lang.Throwable.instancehelper_getMessage(ex));
                            }
                            break;
                    }
                }
                else if (' ' == zeichen)
                {
                    erlaubt = false;
                    if (fehler != null)
                        fehler.append("Kein Leerzeichen in der Maskendefinition erlaubt.");
                }
                else
                {
                    // A literal ends the escape and closes the pending run: in "T.TT" the
                    // one-letter T run fails at the dot with "Tagesangabe ist falsch.".
                    if (negation != 0)
                        negation = 0;
                    try
                    {
                        DatumMaskenParser.SymbolZaehler.drucke(symbolZaehler, null);
                    }
                    catch (MaskeException ex)
                    {
                        erlaubt = false;
                        if (fehler != null)
                            fehler.append(java.lang.Throwable.instancehelper_getMessage(ex));
                    }
                }
                ++index1;
            }
            // The last run has nothing after it to close it, so it is checked here: "JJJ" passes
            // the loop (limit 4) but fails now, since 3 is neither 2 nor 4.
            if (erlaubt)
            {
                try
                {
                    DatumMaskenParser.SymbolZaehler.drucke(symbolZaehler, null);
                }
                catch (MaskeException ex)
                {
                    erlaubt = false;
                    if (fehler != null)
                        fehler.append(java.lang.Throwable.instancehelper_getMessage(ex));
                }
            }
            return erlaubt;
        }

        [LineNumberTable(new byte[] {
            71, 154, 123, 118, 146, 104, 137, 162, 138
        })]
        protected internal override string parseAusrichtung(AbstractMaske aMaske, string maske)
        {
            // Only a leading M can be an alignment sign; any other mask goes to the base
            // implementation.
            if (maske != null && java.lang.String.instancehelper_length(maske) > 0 && 'M' == java.lang.String.instancehelper_charAt(maske, 0))
            {
                string str = java.lang.String.newhelper(new char[3] { 'M', 'M', 'M' });
                string prefix = java.lang.String.newhelper(new char[2] { 'M', 'M' });
                // The first M counts as alignment when the mask starts with three M's or with a
                // single one: "MTT" becomes "TT" and "MMMTT" becomes "MMTT", while "MMTT" stays a
                // month run; the sign is removed so the reader neither counts nor emits it.
                if (java.lang.String.instancehelper_startsWith(maske, str) || !java.lang.String.instancehelper_startsWith(maske, prefix))
                {
                    aMaske.setzeAusrichtung('M');
                    maske = java.lang.String.instancehelper_substring(maske, 1);
                }
            }
            else
                maske = base.parseAusrichtung(aMaske, maske);
            return maske;
        }

        /// <summary>
        /// Maps J to y, S to H and T to d, while M, m, s and every other character pass through
        /// unchanged, giving the field letters of java.text.SimpleDateFormat (y year, M month, d
        /// day, H hour 0–23, m minute, s second).
        /// </summary>
        private char toEnglisch(char c)
        {
            switch (c)
            {
                case 'J':
                    return 'y';
                case 'M':
                    return 'M';
                case 'S':
                    return 'H';
                case 'T':
                    return 'd';
                default:
                    return c;
            }
        }

        /// <summary>
        /// Parst die im EDF-Feld &lt;MDB&gt; angegebene Maske
        /// </summary>
        /// <param name="maske">die im EDF angebene Maske</param>
        /// <returns>eine gültige Instanz einer Maske</returns>
        /// <exception cref="MaskeException">wenn die Maske falsch ist.</exception>
        [LineNumberTable(new byte[] {
            16, 166, 134, 139, 176, 141, 170, 102, 137, 133,
            26, 240, 69, 108, 140, 180, 104, 104, 162, 177,
            159, 2, 162, 106, 63, 22
        })]
        public override AbstractMaske parse(string maske)
        {
            // Collects the validation message, which becomes the text of the MaskeException thrown
            // when the check fails.
            StringBuffer fehler = new StringBuffer();
            try
            {
                var aMaske = new DatumMaske();
                if (maske == null || java.lang.String.instancehelper_length(maske) == 0)
                {
                    throw new MaskeException("Maske soll angegeben werden");
                }
                if (isSegmentGueltig(maske, fehler))
                {
                    // The alignment sign is removed before reading, so it is neither part of the
                    // pattern nor counted in the length.
                    maske = this.parseAusrichtung(aMaske, maske);
                    var datumAusdruckList = new DatumAusdruckList();
                    // For "TT.MM.JJJJ" the reader appends "dd", ".", "MM", "." and "yyyy" to the
                    // list.
                    var datumReader = new DatumMaskenParser.DatumReader(this, datumAusdruckList, null);
                    // last is true only for the final character, so the reader flushes its pending
                    // text or run exactly once, at the end.
                    for (var index = 0; index < java.lang.String.instancehelper_length(maske); ++index)
                        datumReader.add(java.lang.String.instancehelper_charAt(maske, index), index == java.lang.String.instancehelper_length(maske) - 1);
                    // Minimum and maximum are the same count, so a date mask has a fixed width:
                    // "TT.MM.JJJJ" gives 10, '@' counts as one, and an escaping backslash counts
                    // as nothing.
                    aMaske.setzeMinLaenge(DatumMaskenParser.DatumReader.gibLaenge(datumReader));
                    aMaske.setzeMaxLaenge(DatumMaskenParser.DatumReader.gibLaenge(datumReader));
                    var pattern = datumAusdruckList.gibPattern(aMaske.gibMinLaenge(), aMaske.gibMaxLaenge());
                    // The pattern goes to createSimpleDateFormat before it is stored, so any
                    // exception thrown there lands in the catch below and rejects the mask.
                    DatumMaske.createSimpleDateFormat(pattern);
                    aMaske.setzeMaskeAlsString(pattern);
                }
                else
                {
                    throw new MaskeException(fehler.ToString());
                }
                return aMaske;
            }
            catch (System.Exception ex1)
            {
                // Every exception, including the MaskeException thrown above, is rewrapped with
                // only its message kept: the mask "T" gives "Die Datum-Maske ist falsch
                // beschrieben. Tagesangabe ist falsch.".
                var ex = ex1;
                throw new MaskeException(new StringBuffer("Die Datum-Maske ist falsch beschrieben.").append(java.lang.Throwable.instancehelper_getMessage(ex) == null ? "" :
                    new StringBuffer(" ").append(java.lang.Throwable.instancehelper_getMessage(ex)).toString()).toString());
            }
        }

        [LineNumberTable(309)]
        public override bool isSegmentGueltig(string maske)
        {
            // Checks the mask without collecting an error message.
            return this.isSegmentGueltig(maske, null);
        }

        [LineNumberTable(new byte[] {
            160, 203, 111, 101, 101, 101, 101, 101, 101, 101,
            102, 102, 227, 54, 229, 75
        })]
        protected internal override void initSymbole()
        {
            // 'M' appears twice, once as centre alignment and once as month, matching the two
            // constants in Symbole.
            this.symbole = new char[11] { 'L', 'M', 'R', 'J', 'M', 'T', 'S', 'm', 's', '\\', '@' };
        }

        [LineNumberTable(58)]
        public DatumMaskenParser()
        {
        }

        /// <summary>
        /// Lets the nested SymbolZaehler reach the private toEnglisch.
        /// </summary>
        [LineNumberTable(142)]
        internal static char zuEnglisch(DatumMaskenParser parser, char c)
        {
            return parser.toEnglisch(c);
        }


        /// <summary>
        /// Second pass over a mask that has already been validated. Text and letter runs go to the
        /// list in mask order. At most one of text and zaehler holds pending content, because
        /// adding a symbol flushes the text first and adding text flushes the run first.
        /// </summary>
        [IKVM.Attributes.InnerClassAttribute(null, IKVM.Attributes.Modifiers.Private)]
        internal class DatumReader : Object
        {
            private StringBuffer text;
            /// <summary>
            /// Set by an unescaped backslash; the next character is written as text, and addToText
            /// clears the flag.
            /// </summary>
            private bool negation;
            private SymbolZaehler zaehler;
            private DatumAusdruckList list;
            /// <summary>
            /// Counts each character written as a symbol or as text, which is the output width.
            /// </summary>
            private int laenge;
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
            internal DatumMaskenParser enclosing;

            [LineNumberTable(new byte[]
            {
                159, 37, 66, 110, 102, 116
            })]
            private void addToSymbol(char c)
            {
                // Pending text is pushed first so literals and letters keep their order in the
                // list; the counter may throw when a run is too long or a previous run is invalid.
                laenge++;
                printText();
                SymbolZaehler.fuegeHinzu(zaehler, c, list);
            }
            
            [LineNumberTable(new byte[]
            {
                159, 41, 66, 142, 142, 145, 136, 167, 109
            })]
            private void addToText(char c)
            {
                laenge++;
                // A pending run is closed first so it lands in the list before this text.
                if (zaehler.anz > 0)
                {
                    SymbolZaehler.drucke(zaehler, list);
                }
                if (negation)
                {
                    negation = false;
                }
                text.append(c);
            }
            
            [LineNumberTable(new byte[]
            {
                161, 57, 142, 118, 142
            })]
            private void printText()
            {
                // Empty text is skipped, so two flushes in a row add nothing.
                if (text.length() > 0)
                {
                    list.fuegeAusdruckHinzu(text.ToString());
                    text.setLength(0);
                }
            }
            
            [LineNumberTable(new byte[]
            {
                160, 233, 39, 232, 60, 237, 70, 103,
                107, 103, 109, 103
            })]
            private DatumReader(DatumMaskenParser _enclosing, DatumAusdruckList liste)
            {
                enclosing = _enclosing;
                zaehler = new SymbolZaehler(_enclosing, null);
                list = liste;
                text = new StringBuffer();
                negation = false;
                zaehler = new SymbolZaehler(_enclosing, null);
                laenge = 0;
            }
            
            /// <summary>
            /// Prüft ob das angegebenen Zeichen zu der Maske gehört.
            /// </summary>
            /// <param name="c">das zu prüfende Zeichen</param>
            /// <param name="last">gibt an, ob es das letzte Zeichen in der Maske ist</param>
            /// <exception cref="MaskeException">wenn die Maske falsch ist.</exception>
            [LineNumberTable(new byte[] {
                159, 53, 100, 133, 136, 103, 162, 168, 98, 133,
                136, 103, 162, 135, 98, 150, 103, 162, 167, 131,
                142, 118, 162, 179
            })]
            public virtual void add(char c, bool last)
            {
                switch (c)
                {
                    // Unescaped '@' writes a space; escaped, it writes '@' itself.
                    case '@':
                        if (negation)
                        {
                            this.addToText(c);
                            break;
                        }
                        this.addToText(' ');
                            break;
                    // A single backslash only arms the escape and writes nothing; a second one
                    // writes a literal backslash.
                    case '\\':
                        if (negation)
                        {
                            this.addToText(c);
                        }
                        else
                        {
                            negation = true;
                        }
                        break;
                    default:
                        // Symbol letters go to the counter only when not escaped, so "\\T" writes
                        // a literal T as text.
                        if (enclosing.istSymbol(c) && !negation)
                        {
                            this.addToSymbol(c);
                            break;
                        }
                        this.addToText(c);
                        break;
                }
                if (!last)
                    return;
                // Because only one kind can be pending, only one needs pushing: for "TT.MM" the
                // text is empty and the MM run is flushed.
                if (text.length() > 0)
                {
                    list.fuegeAusdruckHinzu(text.ToString());
                }
                else
                    SymbolZaehler.drucke(zaehler, list);
            }
            
            [LineNumberTable(346)]
            internal DatumReader(DatumMaskenParser _enclosing, DatumAusdruckList liste, DatumReader x) : this(_enclosing, liste)
            {
            }
            
            [LineNumberTable(344)]
            internal static int gibLaenge(DatumReader reader)
            {
                // Read by parse after all characters are added.
                return reader.laenge;
            }
        }

        /// <summary>
        /// Holds the current run of one symbol letter and its length anz. With a list, a valid run
        /// is written as mapped letters; with null it is only checked. A valid run has 2 letters,
        /// or 2 or 4 for J.
        /// </summary>
        [IKVM.Attributes.InnerClassAttribute(null, IKVM.Attributes.Modifiers.Private)]
        internal class SymbolZaehler : Object
        {
            /// <summary>
            /// Kept after a flush, so a new run of the same letter is simply counted up again from
            /// anz 0.
            /// </summary>
            private char symbol;
            internal int anz;
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
            internal DatumMaskenParser enclosing;

            [LineNumberTable(449)]
            internal SymbolZaehler(DatumMaskenParser _enclosing, SymbolZaehler x) : this(_enclosing)
            {
            }

            [LineNumberTable(new byte[] {
                161, 80, 39, 136, 103
            })]
            private SymbolZaehler(DatumMaskenParser _enclosing)
            {
                enclosing = _enclosing;
                anz = 0;
            }

            [LineNumberTable(474)]
            internal static void drucke(SymbolZaehler zaehler, DatumAusdruckList list)
            {
                // Static access to the private print, used by both passes.
                zaehler.print(list);
            }

            [LineNumberTable(454)]
            internal static void fuegeHinzu(SymbolZaehler zaehler, char c, DatumAusdruckList list)
            {
                zaehler.add(c, list);
            }
            
            [LineNumberTable(new byte[] {
                161, 106, 136, 129, 156, 131, 134, 146,
                132, 8, 237, 69, 140, 103, 193, 142
            })]
            private void print(DatumAusdruckList list)
            {
                // An empty run is accepted, so closing twice is harmless.
                if (anz == 0)
                {
                    return;
                }
                // "JJJJ" writes "yyyy" and "SS" writes "HH"; anz goes back to 0 so the run is
                // consumed.
                if (anz == 2 || (anz == 4 && symbol == 'J'))
                {
                    if (list != null)
                    {
                        StringBuffer buffer = new StringBuffer();
                        var anders_char = DatumMaskenParser.zuEnglisch(enclosing, symbol);
                        for (int j = 0; j < anz; j++)
                        {
                            buffer.append(anders_char);
                        }
                        list.fuegeAusdruckHinzu(buffer.ToString());
                    }
                    anz = 0;
                    return;
                }
                // Any other length, such as 1 or 3, is rejected.
                formatException(symbol);
            }
            
            [LineNumberTable(new byte[]
            {
                159, 16, 130, 134, 159, 21, 110, 110,
                110, 110, 110, 140, 140
            })]
            private void formatException(char c)
            {
                // The message names the field, so 'm' gives "Minutenangabe ist falsch."; letters
                // without a case give only "ist falsch.".
                StringBuffer temp = new StringBuffer();
                switch (c)
                {
                    case 'T':
                        temp.append("Tagesangabe ");
                        break;
                    case 'm':
                        temp.append("Minutenangabe ");
                        break;
                    case 'M':
                        temp.append("Monatsangabe ");
                        break;
                    case 'J':
                        temp.append("Jahresangabe ");
                        break;
                    case 's':
                        temp.append("Sekundenangabe ");
                        break;
                    case 'S':
                        temp.append("Stundenangabe ");
                        break;
                }
                temp.append("ist falsch.");
                throw new MaskeException(temp.ToString());
            }
            
            [LineNumberTable(new byte[] {
                159, 28, 66, 137, 103, 103, 110, 162,
                142, 159, 7, 206
            })]
            private void add(char c, DatumAusdruckList list)
            {
                // A different letter first closes and checks the previous run, which may throw
                // before the new run starts at 1.
                if (symbol != c)
                {
                    print(list);
                    symbol = c;
                    ++anz;
                }
                else
                {
                    ++anz;
                    // The upper limit is checked at once; the lower limit is checked only when
                    // print closes the run.
                    if (symbol == 'J' && anz > 4 || symbol != 'J' && anz > 2)
                        formatException(symbol);
                }
            }
        }
    }
}
