/*
 * Builds a single shared table of built-in functions, each a MetaCustomFunktion keyed by its name
 * and holding a parameter specification and a German description text. instance() creates the one
 * object lazily under a lock. The private constructor fills the Hashtable by calling makeFunction
 * once per built-in, and makeFunction wraps parameters produced by makeParameter into a
 * MetaProgram. Callers then ask whether a plain name or a function identifier refers to a
 * built-in, or fetch every entry as an array. Entries are only put into the table during
 * construction, so once instance() has returned, the lookups read a fully filled map.
 */
namespace de.melsavan.pleditor.generator.meta
{
    internal class InternalFunctions : java.lang.Object
    {
        /// <summary>
        /// Holds the shared instance; it stays null until the first call to instance(), and the
        /// static constructor sets it to null explicitly.
        /// </summary>
        private static InternalFunctions singleton;

        /// <summary>
        /// Maps each function name string to its MetaCustomFunktion. Keys are exactly the
        /// upper-case names passed to makeFunction, so lookups are case-sensitive: "wertlaenge" is
        /// not found, while "WERTLAENGE" is.
        /// </summary>
        private java.util.Hashtable functions;

        /// <summary>
        /// Set once in the static constructor from the class's desired assertion status; when it is
        /// false, the constructor checks that no instance exists yet.
        /// </summary>
        private static readonly bool assertionsDisabled;

        /// <summary>
        /// Locks on the class literal so that two threads calling this for the first time cannot
        /// both construct the table. Every call takes the lock, even after the instance exists.
        /// </summary>
        public static InternalFunctions instance()
        {
            lock (ikvm.@internal.ClassLiteral<InternalFunctions>.Value)
            {
                if (singleton == null)
                {
                    singleton = new InternalFunctions();
                }
                return singleton;
            }
        }

        /// <summary>
        /// Performs an exact key lookup in the table. A Java Hashtable rejects null keys, so a null
        /// name throws a NullPointerException instead of returning false.
        /// </summary>
        public virtual bool isInternalFunction(
            string name
        )
        {
            return functions.containsKey(name);
        }

        /// <summary>
        /// Only identifiers whose adapted object is a MetaIdentifier can name a built-in. Any other
        /// adapted object, including null, fails the type test and yields false without any lookup.
        /// </summary>
        public virtual bool identifiesInternalFunction(
            MetaFunctionIdentifier fktIdentifier
        )
        {
            if (!(fktIdentifier.adaptedObject() is MetaIdentifier))
            {
                return false;
            }
            // The MetaIdentifier's value() is the text compared against the table keys. For
            // example, an identifier whose value is "TEIL" returns true.
            return isInternalFunction(((MetaIdentifier)fktIdentifier.adaptedObject()).value());
        }

        /// <summary>
        /// Returns the 35 registered functions in a new array on each call, ordered by Hashtable
        /// iteration rather than by registration. The zero-length array only fixes the element type
        /// for toArray. The array holds the same function objects as the table, so changing an
        /// element changes the registered function.
        /// </summary>
        public virtual MetaCustomFunktion[] allFunctions()
        {
            return (MetaCustomFunktion[])functions.values().toArray(new MetaCustomFunktion[0]);
        }

        /// <summary>
        /// Private, so it is reached only through instance(). It runs while instance() holds the
        /// lock, before singleton is assigned.
        /// </summary>
        private InternalFunctions()
        {
            // The table must exist before the makeFunction calls below, because each of them puts
            // its entry into it.
            functions = new java.util.Hashtable();
            // With assertions enabled, a second construction after singleton has been set fails
            // with an AssertionError. Inside instance() singleton is still null at this point, so
            // that path never triggers it.
            if (!assertionsDisabled && singleton != null)
            {
                throw new java.lang.AssertionError("es existiert bereits eine Instanz von InternalFunctions");
            }
            // Each call registers one built-in under its name. The parameter order in each array
            // is the order in which the arguments are specified. The description strings are
            // stored only as text for each entry; nothing here evaluates them.
            makeFunction("WERTLAENGE", new MetaProgramParameter[] { makeParameter("zeichenkette", 2, null) }, "Die Funktion WERTLAENGE liefert die Länge der übergebenen Zeichenkette.");
            // Multi-parameter entries list their arguments in call order. Here the first string
            // comes before the second, and makeFunction keeps that order in the parameter vector.
            makeFunction("KONKATENIEREN", new MetaProgramParameter[] { makeParameter("zeichenkette1", 2, null), makeParameter("zeichenkette2", 2, null) }, "Die Funktion KONKATENIEREN fügt die übergebenen Zeichenketten zu einer Zeichenkette zusammen und liefert diese zurück.");
            makeFunction("TEIL", new MetaProgramParameter[] { makeParameter("zeichkette", 2, null), makeParameter("start", 5, null), makeParameter("laenge", 5, null) }, "Die Funktion TEIL kann eine bestimmte Anzahl von Zeichen aus einer Zeichenkette lesen und zurückliefern. Start gibt die Position des ersten Zeichens vom Rückgabewert an, Länge die Anzahl der Zeichen, die ausgelesen werden sollen.");
            makeFunction("ERSETZEN", new MetaProgramParameter[] { makeParameter("zeichenkette1", 2, null), makeParameter("zeichenkette2", 2, null), makeParameter("zeichenkette3", 2, null) }, "Die Funktion ERSETZEN ersetzt in der übergebenen Zeichenkette1 alle Vorkommen der Zeichenkette2 durch die Zeichenkette3 und liefert das Ergebnis zurück. Der Vergleich wird unter der Berücksichtigung der Groß- und Kleinschreibung ausgeführt.");
            makeFunction("ENDET_AUF", new MetaProgramParameter[] { makeParameter("zeichenkette", 2, null), makeParameter("suffixZeichenkette", 2, null) }, "Der Funktion ENDET_AUF werden eine Zeichenkette und ein Suffix (ebenfalls als Zeichenkette) übergeben. Die Funktion liefert Wahr, wenn die Zeichenkette mit dem Suffix endet, sonst liefert sie Falsch.");
            makeFunction("BEGINNT_MIT", new MetaProgramParameter[] { makeParameter("zeichenkette", 2, null), makeParameter("prefixZeichenkette", 2, null) }, "Der Funktion BEGINNT_MIT werden eine Zeichenkette und ein Prefix (ebenfalls als Zeichenkette) übergeben. Die Funktion liefert Wahr, wenn die Zeichenkette mit dem Prefix beginnt, sonst liefert sie Falsch.");
            makeFunction("GROSSBUCHSTABEN", new MetaProgramParameter[] { makeParameter("zeichenkette", 2, null) }, "Die Funktion GROSSBUCHSTABEN liefert die übergebene Zeichenkette in Großbuchstaben zurück. Ist der Wert leer, wird der Leerwert geliefert.");
            makeFunction("KLEINBUCHSTABEN", new MetaProgramParameter[] { makeParameter("zeichenkette", 2, null) }, "Die Funktion KLEINBUCHSTABEN liefert die übergebenen Zeichenketten in Kleinbuchstaben zurück. Ist der Wert leer, wird der Leerwert geliefert.");
            makeFunction("NUMERISCH", new MetaProgramParameter[] { makeParameter("wert", 7, null) }, "Die Funktion NUMERISCH liefert Wahr, wenn in dem vorgegebenen Wert keine Zeichen vorkommen, die nicht Ziffern sind, sonst liefert sie Falsch.");
            makeFunction("HAT_FORMAT", new MetaProgramParameter[] { makeParameter("format", 2, null), makeParameter("zeichenkette", 2, null) }, "Die Funktion HAT_FORMAT liefert Wahr, wenn die vorgegebene Zeichenkette dem vorgegebenen Format entspricht, sonst liefert sie Falsch. Das Format wird als regulärer Ausdruck interpretiert.");
            makeFunction("EXPONENT", new MetaProgramParameter[] { makeParameter("x", 1, null), makeParameter("y", 1, null) }, "Ermöglicht die Berechnung von Potenzen x^y der angegebenen Zahlen x und y.");
            makeFunction("MODULO", new MetaProgramParameter[] { makeParameter("wert", 1, null), makeParameter("devisor", 1, null) }, "Die Funktion MODULO liefert den Rest der Division des übergebenen Wertes durch den übergebenen Divisor. Ist der Wert leer, wird der Leerwert geliefert. Ist der Divisor Null oder leer wird eine Exception geworfen. Falls Wert oder Divisor keine Zahlenwerte sind, wird versucht den Wert bzw. den Divisor in eine Zahl zu konvertieren. Ist dies nicht möglich, wird eine Exception geworfen. Geschieht das Werfen einer Exception innerhalb einer PL-Prüfung, so wird der entsprechende Fehlerschlüssel angeschrieben.");
            makeFunction("RUNDEN", new MetaProgramParameter[] { makeParameter("wert", 1, null), makeParameter("nachkommastellen", 5, null) }, "Die Funktion RUNDEN liefert den auf die vorgegebene Anzahl an Nachkommastellen kaufmännisch gerundeten vorgegebenen Wert. Ist der Wert leer, wird der Leerwert geliefert. Falls der Wert kein Zahlenwert ist, wird versucht den Wert in eine Zahl zu konvertieren. Ist dies nicht möglich, wird eine Exception geworfen. Geschieht dies innerhalb einer PL-Prüfung, so wird der entsprechende Fehlerschlüssel angeschrieben.");
            makeFunction("ALS_GANZZAHL", new MetaProgramParameter[] { makeParameter("wert", -1, null) }, "Die Funktion ALS_GANZZAHL liefert einen vorgegebenen Wert als Ganzzahl zurück. Kommazahlen werden kaufmännisch gerundet. D.h. ist der Nachkommastellenwert größer oder gleich 0,5 wird aufgerundet, sonst wird abgerundet. Falls der Wert nicht in eine Ganzzahl konvertiert werden kann, wird eine Exception geworfen. Geschieht dies innerhalb einer PL-Prüfung, so wird der entsprechende Fehlerschlüssel angeschrieben.");
            makeFunction("ALS_GANZZAHL_OHNE_RUNDUNG", new MetaProgramParameter[] { makeParameter("wert", -1, null) }, "Die Funktion ALS_GANZZAHL_OHNE_RUNDUNG liefert einen vorgegebenen Wert als Ganzzahl zurück. Kommazahlen werden nicht gerundet sondern abgeschnitten. Falls der Wert nicht in eine Ganzzahl konvertiert werden kann, wird eine Exception geworfen. Geschieht dies innerhalb einer PL-Prüfung, so wird der entsprechende Fehlerschlüssel angeschrieben.");
            makeFunction("ALS_KOMMAZAHL", new MetaProgramParameter[] { makeParameter("wert", -1, null) }, "Die Funktion ALS_KOMMAZAHL liefert einen vorgegebenen Wert als Kommazahl zurück. Falls der Wert eine Zeichenkette ist, muss er in eine Kommazahl konvertierbar sein, d.h. als Dezimaltrenner muss das Komma (,) verwendet werden und als 1000-er-Trenner kann der Punkt (.) verwendet werden. Falls der Wert nicht in eine Kommazahl konvertiert werden kann, wird eine Exception geworfen. Geschieht dies innerhalb einer PL-Prüfung, so wird der entsprechende Fehlerschlüssel angeschrieben.");
            makeFunction("ALS_ZEICHENKETTE", new MetaProgramParameter[] { makeParameter("wert", -1, null) }, "Die Funktion ALS_ZEICHENKETTE liefert einen vorgegebenen Wert als Zeichenkette zurück. Falls der Wert eine Kommazahl ist, wird als Dezimaltrenner das Komma (,) verwendet. Falls der Wert eine Zahl ist, enthält der gelieferte Zeichenkette keine 1000-er-Trenner.");
            // HEUTE takes no arguments, so it gets an empty array, and its MetaProgram receives an
            // empty parameter vector. ZUFALLSZAHL below is registered the same way.
            makeFunction("HEUTE", new MetaProgramParameter[0], "Erzeugt ein Datum, basierend auf dem heutigen Tag, Monat, Jahr.");
            makeFunction("JAHR", new MetaProgramParameter[] { makeParameter("datumsfeld", 3, null) }, "Gibt das Jahr des Datumsfeldes als maximal vierstellige Zahl zurück.");
            makeFunction("JAHR_ALS_ZEICHENKETTE", new MetaProgramParameter[] { makeParameter("datumsfeld", 3, null) }, "Gibt das Jahr des Datumsfeldes als vierstellige, gegebenenfalls mit 0 aufgefüllte Zeichenkette zurück.");
            makeFunction("MONAT", new MetaProgramParameter[] { makeParameter("datumsfeld", 3, null) }, "Gibt den Monat des Datumsfeldes als maximal zweistellige Zahl zurück.");
            makeFunction("MONAT_ALS_ZEICHENKETTE", new MetaProgramParameter[] { makeParameter("datumsfeld", 3, null) }, "Gibt den Monat des Datumsfeldes als zweistellige, gegebenenfalls mit 0 aufgefüllte Zeichenkette zurück.");
            makeFunction("TAG", new MetaProgramParameter[] { makeParameter("datumsfeld", 3, null) }, "Gibt den Tag des Datumsfeldes als maximal zweistellige Zahl zurück.");
            makeFunction("TAG_ALS_ZEICHENKETTE", new MetaProgramParameter[] { makeParameter("datumsfeld", 3, null) }, "Gibt den Tag des Datumsfeldes als zweistellige, gegebenenfalls mit 0 aufgefüllte Zeichenkette zurück.");
            // The description text, including its example, is stored verbatim. The embedded
            // newline is kept in the stored string.
            makeFunction("DATUM_VERSCHIEBEN", new MetaProgramParameter[] { makeParameter("datumsfeld", 3, null), makeParameter("delta", 5, null), makeParameter("einheit", 2, null) }, "Verschiebt das Datum um den angegeben Wert in der angegebenen Einheit und gibt das berechnete Datum zurück. Die gültigen Einheiten sind: 'J' - Jahr, 'M' - Monat, 'W' - Woche, 'T' - Tag, 'A' - Arbeitstag.\nBeispiel: &DATUM_VERSCHIEBEN(DATUMSWERT('02.01.2013'), +2, 'M') ==> 02.03.2013");
            makeFunction("DATUM_DIFFERENZ", new MetaProgramParameter[] { makeParameter("datumsfeld1", 3, null), makeParameter("datumsfeld2", 3, null), makeParameter("einheit", 2, null) }, "Berechnet die Differenz zwischen zwei Datumswerten in der angegeben Einheit und gibt das Ergebnis als Ganzzahl zurück. Wenn das erste Datum nach dem zweiten Datum liegt, wird ein negativer Wert zurückgeliefert. Die gültigen Einheiten sind: 'J' - Jahr, 'W' - Woche, 'T' - Tag.\nBeispiele: &DATUM_DIFFERENZ(DATUMSWERT('02.01.2013'), DATUMSWERT('05.01.2013'), 'T') ==> 3\n&DATUM_DIFFERENZ(DATUMSWERT('17.01.2013'), DATUMSWERT('2.01.2013'), 'W') ==> -2");
            // One of only two registrations that pass a bounds array, new int[] { -1 }, to
            // makeParameter. Every other parameter passes null bounds.
            makeFunction("ZUFALLSZAHL_AUS_LISTE", new MetaProgramParameter[] { makeParameter("liste", 1, new int[] { -1 }) }, "Erzeugt eine Zufallszahl. Die erzeugte Zahl ist ein Wert aus der angegebenen Liste.");
            makeFunction("ZUFALLSZAHL_AUS_REIHE", new MetaProgramParameter[] { makeParameter("reihe", -1, null) }, "Erzeugt eine Zufallszahl. Die erzeugte Zahl ist ein Wert aus der angegebenen Reihe. An dieser Stelle darf keine Intervallschreibweise verwendet werden.");
            makeFunction("ABSOLUTWERT", new MetaProgramParameter[] { makeParameter("wert", 1, null) }, "Die Funktion ABSOLUTWERT liefert den absoluten Wert einer Zahl. Dieser entspricht dem Wert der Zahl ohne ihr Vorzeichen. Ist der Wert leer, wird der Leerwert geliefert. Falls der Wert kein Zahlenwert ist, wird versucht den Wert in eine Zahl zu konvertieren. Ist dies nicht möglich, wird eine Exception geworfen. Geschieht dies innerhalb einer PL-Prüfung, so wird der entsprechende Fehlerschlüssel angeschrieben.");
            makeFunction("LOGARITHMUS", new MetaProgramParameter[] { makeParameter("wert", 1, null), makeParameter("basis", 1, null) }, "Liefert den Logarithmus einer Zahl zu einer vorgegebenen Basis.");
            makeFunction("NATUERLICHER_LOGARITHMUS", new MetaProgramParameter[] { makeParameter("wert", 1, null) }, "Liefert den natürlichen Logarithmus einer Zahl (zur Basis e).");
            makeFunction("MAXIMUM_AUS_REIHE", new MetaProgramParameter[] { makeParameter("reihe", -1, null) }, "Liefert das Maximum aus der vorgegebenen Reihe. An dieser Stelle darf keine Intervall-schreibweise verwendet werden.");
            // The second registration with a bounds array, matching ZUFALLSZAHL_AUS_LISTE. Both
            // use the same parameter name, "liste".
            makeFunction("MAXIMUM_AUS_LISTE", new MetaProgramParameter[] { makeParameter("liste", 1, new int[] { -1 }) }, "Liefert das Maximum aus der vorgegebenen Liste.");
            makeFunction("ZUFALLSZAHL", new MetaProgramParameter[0], "Liefert eine gleichverteilte Zufallszahl zwischen 0,0 (inklusive) und 1,0 (exklusive).");
            makeFunction("NORMALVERTEILTE_ZUFALLSZAHL", new MetaProgramParameter[] { makeParameter("mittelwert", 1, null), makeParameter("varianz", 1, null) }, "Liefert eine normalverteilte Zufallszahl mit dem vorgegebenen Mittelwert und der vorgegebe-nen Varianz.");
        }

        /// <summary>
        /// Builds a parameter from its name wrapped in a MetaIdentifier and the bounds array passed
        /// through as given. For example, makeParameter("start", 5, null) yields a parameter
        /// identified by "start" with null bounds.
        /// </summary>
        private MetaProgramParameter makeParameter(
            string name,
            int domaene,
            int[] grenzen
        )
        {
            return new MetaProgramParameter(new MetaIdentifier(name), grenzen);
        }

        /// <summary>
        /// Turns a name, parameters and description into a MetaCustomFunktion and stores it in the
        /// table. Every built-in gets the same return type value -1 and function type value 0.
        /// </summary>
        private void makeFunction(
            string name,
            MetaProgramParameter[] @params,
            string beschreibung
        )
        {
            java.util.Vector parameterList = new java.util.Vector();
            // Copies the array into a Vector index by index, so the position of each parameter in
            // the specification matches its position in the array.
            for (int i = 0; i < @params.Length; i++)
            {
                parameterList.add(@params[i]);
            }
            MetaCustomFunktion function = new MetaCustomFunktion();
            function.setName(name);
            function.setRueckgabeTyp(-1);
            function.setFunctionType(0);
            // The specification is a MetaProgram named like the function, with null as its second
            // argument and the parameter vector built above.
            function.setMetaSpezifikation(new MetaProgram(name, null, parameterList));
            function.setBeschreibung(beschreibung);
            // Hashtable.put replaces any earlier entry with the same key, so a name registered
            // twice would keep only its last definition. The names registered above are all
            // distinct.
            functions.put(name, function);
        }

        /// <summary>
        /// Runs before the class is first used. It computes the assertion flag that the instance
        /// constructor checks, and it starts the singleton field as null.
        /// </summary>
        static InternalFunctions()
        {
            assertionsDisabled = !ikvm.@internal.ClassLiteral<InternalFunctions>.Value.desiredAssertionStatus();
            singleton = null;
        }
    }
}
