[assembly: System.Runtime.InteropServices.Guid("30d89b19-9902-4073-bf7a-f1a1d06573c9")]
[assembly: System.Reflection.AssemblyTitle("Torritor.Kernpruefung.Uv-1.0")]
[assembly: System.Reflection.AssemblyProduct("Torritor.Kernpruefung.Uv")]
[assembly: System.Reflection.AssemblyFileVersion("1.0.2.0")]

namespace de.melsavan.pleditor.generator.runtime.plausi
{

    /// <summary>
    /// Thrown when a value does not fit the type it is checked against. The message is the only
    /// payload.
    /// </summary>
    [System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class WertNichtTypgerechtException : global::java.lang.Exception
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 3, 105 })]
        public WertNichtTypgerechtException(string b)
            : base(b)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        protected WertNichtTypgerechtException(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext c)
            : base(b, c)
        {
            // Restores the Java exception state from the .NET serialization data.
            global::ikvm.@internal.Serialization.readObject(this, b);
        }
    }

    /// <summary>
    /// One plausibility error found on a record: the texts, key, id, weight, kind, affected fields
    /// and details about the feature. It can be serialized both from Java and from .NET.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
    [global::System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    public class PlausiFehler : global::java.lang.Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        public virtual global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] getFelder()
        {
            return felder;
        }

        public virtual string getFehlertextKurz()
        {
            return fehlertextKurz;
        }

        public virtual void setAbschnittInfos(string[] b)
        {
            abschnittInfos = b;
        }

        public virtual void setFelder(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] b)
        {
            felder = b;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 234, 232, 159, 125, 231, 71, 231, 76, 236, 77, 231, 71, 231, 70, 231, 71, 231, 71, 231, 69, 231, 69, 231, 69, 231, 70, 231, 69, 231, 74, 231, 70, 231, 70, 231, 70, 232, 70, 231, 70, 231, 72, 108 })]
        public PlausiFehler()
        {
            fehlertextKurz = null;
            felder = null;
            // An empty array rather than null, so callers can read the length of the reference
            // indices without a null check until a setter stores null.
            referenzFeldIndizes = new int[0];
            fehlertextLang = null;
            fehlerKorrekturhinweis = null;
            fehlerSchluessel = null;
            fehlerId = null;
            abschnittInfos = null;
            // A new record starts as KEIN_FEHLER with weight FEHLER_ALLGEMEIN (both 0), so it
            // counts as no error until a kind is set.
            fehlerArt = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER;
            fehlerGewicht = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.FEHLER_ALLGEMEIN;
            referenzTB = null;
            laufzeitFehlerAufgetreten = false;
            laufzeitException = null;
            fehlerInfoTyp = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.FEHLER_ALLGEMEIN;
            merkmalstyp = null;
            maske = null;
            // Zero length means no value length has been recorded.
            wertlaenge = 0L;
            wertebereich = null;
            merkmalsbezeichnung = null;
            // After this line abschnittInfos is an empty array, not null, so getAbschnittInfos on
            // a new record can be iterated without a null check. The earlier null assignment has
            // no lasting effect.
            abschnittInfos = new string[0];
        }

        public virtual void setFehlerInfoTyp(int b)
        {
            fehlerInfoTyp = b;
        }

        public virtual void setReferenzFeld(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface b)
        {
            referenzFeld = b;
        }

        public virtual void setLaufzeitException(global::System.Exception b)
        {
            laufzeitException = b;
        }

        public virtual void setLaufzeitFehlerAufgetreten(bool b)
        {
            // The bool is passed through an int flag. The stored value always equals the argument.
            int flag = b ? 1 : 0;
            laufzeitFehlerAufgetreten = flag != 0;
        }

        public virtual void setFehlerId(string b)
        {
            fehlerId = b;
        }

        public virtual void setFehlerSchluessel(string b)
        {
            fehlerSchluessel = b;
        }

        public virtual void setFehlerArt(int b)
        {
            fehlerArt = b;
        }

        public virtual void setFehlerGewicht(int b)
        {
            fehlerGewicht = b;
        }

        public virtual void setFehlertextKurz(string b)
        {
            fehlertextKurz = b;
        }

        public virtual void setFehlertextLang(string b)
        {
            fehlertextLang = b;
        }

        public virtual void setFehlerKorrekturhinweis(string b)
        {
            fehlerKorrekturhinweis = b;
        }

        public virtual void setWertebereich(string b)
        {
            wertebereich = b;
        }

        public virtual void setWertlaenge(long b)
        {
            wertlaenge = b;
        }

        public virtual void setMaske(string b)
        {
            maske = b;
        }

        public virtual void setMerkmalsbezeichnung(string b)
        {
            merkmalsbezeichnung = b;
        }

        public virtual int[] getReferenzFeldIndizes()
        {
            return referenzFeldIndizes;
        }

        public virtual global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface getReferenzFeld()
        {
            return referenzFeld;
        }

        public virtual string getFehlerId()
        {
            return fehlerId;
        }

        public virtual string getFehlerSchluessel()
        {
            return fehlerSchluessel;
        }

        public virtual int getFehlerGewicht()
        {
            return fehlerGewicht;
        }

        public virtual string getFehlertextLang()
        {
            return fehlertextLang;
        }

        public virtual string getFehlerKorrekturhinweis()
        {
            return fehlerKorrekturhinweis;
        }

        public virtual string[] getAbschnittInfos()
        {
            return abschnittInfos;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 2, 98, 139, 98, 136, 141, 102, 107, 6, 198 })]
        protected internal virtual global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface cloneFeldDescriptor(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface b)
        {
            FeatureVariable result = null;
            // Only FeldDeskriptorImpl instances are copied. Null or any other implementation
            // yields null.
            if (b != null && b is global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)
            {
                global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface b2 = null;
                // The predecessor chain is copied first, through recursion, so the new descriptor
                // links to a copy and not to the old chain. A very long chain takes a matching
                // depth of recursion.
                if (b.getVorgaenger() != null)
                {
                    b2 = cloneFeldDescriptor(b.getVorgaenger());
                }
                FeatureVariable.ensureInitialized();
                // The copy keeps the same indices array reference that getIndizes returned.
                result = new FeatureVariable(b2, ((global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)b).getFeldDeskriptor(), b.getIndizes());
            }
            return result;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 250, 104, 103, 103, 103, 103, 104, 104, 104, 104 })]
        public PlausiFehler(string b, global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] c, string d, string i, string l, int m, int t)
            : this()
        {
            fehlerSchluessel = b;
            // The id always starts as null, even though the key is set. It is filled only through
            // setFehlerId.
            fehlerId = null;
            felder = c;
            fehlertextKurz = d;
            fehlertextLang = i;
            fehlerKorrekturhinweis = l;
            fehlerGewicht = m;
            fehlerArt = t;
        }

        public virtual string getReferenzTB()
        {
            return referenzTB;
        }

        public virtual void setReferenzTB(string b)
        {
            referenzTB = b;
        }

        public virtual int getFehlerArt()
        {
            return fehlerArt;
        }

        public virtual global::System.Exception getLaufzeitException()
        {
            return laufzeitException;
        }

        public virtual bool istLaufzeitFehlerAufgetreten()
        {
            return laufzeitFehlerAufgetreten;
        }

        public virtual void setReferenzFeldIndizes(int[] b)
        {
            referenzFeldIndizes = b;
        }

        public virtual int getFehlerInfoTyp()
        {
            return fehlerInfoTyp;
        }

        public virtual string getMerkmalstyp()
        {
            return merkmalstyp;
        }

        public virtual void setMerkmalstyp(string b)
        {
            merkmalstyp = b;
        }

        public virtual string getMaske()
        {
            return maske;
        }

        public virtual long getWertlaenge()
        {
            return wertlaenge;
        }

        public virtual string getWertebereich()
        {
            return wertebereich;
        }

        public virtual string getMerkmalsbezeichnung()
        {
            return merkmalsbezeichnung;
        }

        // Synchronized, so two writes of the same error record cannot swap the descriptors at the
        // same time.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 233, 136, 146, 146, 132, 22, 238, 69, 104 })]
        private void writeObject(global::java.io.ObjectOutputStream b)
        {
            // Before default serialization, the reference field and every field descriptor are
            // replaced in place by copies from cloneFeldDescriptor. The object itself is changed
            // by writing it, not only the stream. A descriptor that is not a FeldDeskriptorImpl
            // becomes null here.
            if (referenzFeld != null)
            {
                referenzFeld = cloneFeldDescriptor(referenzFeld);
            }
            // A null or empty field array is written as it is, with no copying.
            if (felder != null && felder.Length > 0)
            {
                for (int i = 0; i < felder.Length; i++)
                {
                    felder[i] = cloneFeldDescriptor(felder[i]);
                }
            }
            b.defaultWriteObject();
        }

        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext c)
        {
            // .NET serialization is routed through the IKVM bridge so that it writes the same data
            // as Java serialization.
            global::ikvm.@internal.Serialization.writeObject(this, b);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
            // The explicit interface member forwards to the protected virtual method, so
            // subclasses can override what gets written.
            this.GetObjectData(p0, p1);
        }

        [global::IKVM.Attributes.HideFromJava]
        protected PlausiFehler(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext c)
        {
            // .NET deserialization hands the stream to the IKVM bridge, which fills the fields the
            // way Java readObject would. Field initial values from the default constructor are not
            // applied on this path.
            global::ikvm.@internal.Serialization.readObject(this, b);
        }

        // These are error kinds. A lower non-zero value counts as more severe when PlausiKontext
        // works out the overall result.
        public const int KEIN_FEHLER = 0;

        public const int MASCHINELLE_ERSETZUNG = 3;

        public const int KANN_FEHLER = 2;

        public const int MUSS_FEHLER = 1;

        // These are error info types. FEHLER_ALLGEMEIN also serves as the default weight.
        public const int FEHLER_ALLGEMEIN = 0;

        public const int FEHLER_MERKMAL_NICHT_ANGEGEBEN = 1;

        public const int FEHLER_MERKMAL_TYP = 2;

        public const int FEHLER_MERKMAL_LAENGE = 3;

        public const int FEHLER_MERKMAL_WERTEBEREICH = 4;

        // These are the names for feature types, as stored through setMerkmalstyp.
        public const string TYP_ZEICHENKETTE = "Zeichenkette";

        public const string TYP_GANZZAHL = "Ganzzahl";

        public const string TYP_KOMMAZAHL = "Kommazahl";

        public const string TYP_DATUM = "Datum";

        public const string TYP_KATEGORIE = "Kategorie";

        private string fehlertextKurz;

        private global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] felder;

        private global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface referenzFeld;

        private int[] referenzFeldIndizes;

        private string fehlertextLang;

        private string fehlerKorrekturhinweis;

        private string fehlerSchluessel;

        private string fehlerId;

        private string[] abschnittInfos;

        internal int fehlerArt;

        internal int fehlerGewicht;

        private string referenzTB;

        private bool laufzeitFehlerAufgetreten;

        private global::System.Exception laufzeitException;

        private int fehlerInfoTyp;

        private string merkmalstyp;

        private string maske;

        private long wertlaenge;

        private string wertebereich;

        private string merkmalsbezeichnung;
    }

    /// <summary>
    /// The state of one check run: the errors collected, the overall result, the weight limit, and
    /// settings such as the value query strategy and array index checks.
    /// </summary>
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    public class PlausiKontext : global::java.lang.Object
    {
        public virtual bool isPruefeArrayIndexZugriffe()
        {
            return pruefeArrayIndexZugriffe;
        }

        public virtual global::de.melsavan.pleditor.generator.runtime.plausi.Logger getLogger()
        {
            return logger;
        }

        public virtual string getPlausiAblauf()
        {
            return plausiAblauf;
        }

        public virtual void setPlausiAblauf(string b)
        {
            plausiAblauf = b;
        }

        public virtual object[] getInitWerte()
        {
            return initWerte;
        }

        public virtual int getPlausiErgebnis()
        {
            return plausiErgebnis;
        }

        public virtual global::de.melsavan.pleditor.generator.runtime.plausi.AbstractExterneFunktionenFactory getExterneFunktionenFactory()
        {
            return externeFunktionenFactory;
        }

        public virtual int getMerkmalsPruefungWertAbfrageStrategie()
        {
            return merkmalsPruefungWertAbfrageStrategie;
        }

        public virtual global::de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface getReferenzDateien()
        {
            return referenzDateien;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 95, 232, 159, 178, 231, 70, 231, 69, 231, 70, 231, 69, 231, 69, 231, 71, 236, 71, 231, 77, 231, 72, 231, 69, 231, 77, 107 })]
        public PlausiKontext()
        {
            // The weight limit starts at 1, the value of FEHLER_MERKMAL_NICHT_ANGEGEBEN.
            fehlerGewichtSchranke = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.FEHLER_MERKMAL_NICHT_ANGEGEBEN;
            plausiAblauf = null;
            anzahlFehler = 0;
            plausiErgebnis = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER;
            // The list is set to null here and created at the end of the constructor, so it is
            // never null once the constructor has finished.
            fehler = null;
            referenzDateien = null;
            initWerte = new object[0];
            externeFunktionenFactory = null;
            // Values are queried by type unless WERT_ABFRAGE_STRATEGIE_STRING is set.
            merkmalsPruefungWertAbfrageStrategie = WERT_ABFRAGE_STRATEGIE_TYP;
            // Array index accesses are checked unless this is turned off.
            pruefeArrayIndexZugriffe = true;
            acceptedFehlerIds = null;
            fehler = new global::java.util.Vector();
        }

        public virtual void setInitWerte(object[] b)
        {
            initWerte = b;
        }

        public virtual void setLogger(global::de.melsavan.pleditor.generator.runtime.plausi.Logger b)
        {
            logger = b;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(254)]
        public virtual global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler getFehler(int b)
        {
            // The index has to lie between 0 and getAnzahlFehler() - 1. The Vector throws outside
            // that range.
            return (global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler)(object)fehler.@get(b);
        }

        public virtual int getAnzahlFehler()
        {
            return anzahlFehler;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 109, 103, 103, 107 })]
        public virtual void init()
        {
            anzahlFehler = 0;
            plausiErgebnis = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER;
            // A new list rather than a cleared one, so error lists already handed out are not
            // emptied.
            fehler = new global::java.util.Vector();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 122, 109, 110, 104, 142, 140 })]
        public virtual void setFehler(global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler b)
        {
            // The error list and the counter grow together on every call, so getAnzahlFehler
            // matches the number of entries that getFehler can reach. A null argument is still
            // added to the list before getFehlerArt is called on it.
            fehler.@add(b);
            anzahlFehler++;
            // The run result keeps the lowest non-zero error kind seen so far, so MUSS_FEHLER (1)
            // outranks KANN_FEHLER (2), which outranks MASCHINELLE_ERSETZUNG (3). Example: errors
            // of kind 2, then 1, then 3 leave the result at 2, then 1, then still 1. The first
            // error always sets the result, because it starts as KEIN_FEHLER.
            if (plausiErgebnis == global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER || (b.getFehlerArt() != global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER && plausiErgebnis > b.getFehlerArt()))
            {
                plausiErgebnis = b.getFehlerArt();
            }
        }

        public virtual void setReferenzDateien(global::de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface b)
        {
            referenzDateien = b;
        }

        public virtual int getFehlerGewichtSchranke()
        {
            return fehlerGewichtSchranke;
        }

        public virtual void setFehlerGewichtSchranke(int b)
        {
            fehlerGewichtSchranke = b;
        }

        public virtual void setExterneFunktionenFactory(global::de.melsavan.pleditor.generator.runtime.plausi.AbstractExterneFunktionenFactory b)
        {
            externeFunktionenFactory = b;
        }

        public virtual void setMerkmalsPruefungWertAbfrageStrategie(int b)
        {
            merkmalsPruefungWertAbfrageStrategie = b;
        }

        public virtual void setPruefeArrayIndexZugriffe(bool b)
        {
            int flag = b ? 1 : 0;
            pruefeArrayIndexZugriffe = flag != 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(468)]
        public virtual bool isAcceptedFehlerId(string b)
        {
            // With no set configured (null), no id is accepted. A null id is passed to contains as
            // it is.
            if (acceptedFehlerIds != null && acceptedFehlerIds.contains(b))
            {
                return true;
            }
            return false;
        }

        public virtual void setAcceptedFehlerIds(global::java.util.Set b)
        {
            acceptedFehlerIds = b;
        }

        /// <summary>
        /// These are the values for setMerkmalsPruefungWertAbfrageStrategie.
        /// </summary>
        public const int WERT_ABFRAGE_STRATEGIE_TYP = 1;

        public const int WERT_ABFRAGE_STRATEGIE_STRING = 2;

        private int fehlerGewichtSchranke;

        private string plausiAblauf;

        private int anzahlFehler;

        private int plausiErgebnis;

        private global::java.util.Vector fehler;

        private global::de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface referenzDateien;

        private object[] initWerte;

        private global::de.melsavan.pleditor.generator.runtime.plausi.AbstractExterneFunktionenFactory externeFunktionenFactory;

        private int merkmalsPruefungWertAbfrageStrategie;

        private bool pruefeArrayIndexZugriffe;

        private global::java.util.Set acceptedFehlerIds;

        private global::de.melsavan.pleditor.generator.runtime.plausi.Logger logger;
    }

    /// <summary>
    /// A set of filter conditions used to select records. It starts with an empty array, not null.
    /// </summary>
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    public class SatzFilter : global::java.lang.Object
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 25, 232, 55, 236, 75 })]
        public SatzFilter()
        {
            bedingungen = new global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[0];
        }

        /// <summary>
        /// The array is stored without copying. Later changes by the caller show through here.
        /// </summary>
        public virtual void setFilterBedingungen(global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[] b)
        {
            bedingungen = b;
        }

        public virtual global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[] getFilterBedingungen()
        {
            return bedingungen;
        }

        /// <summary>
        /// One condition: a field, one of the OPERATOR_ constants, and the value it is compared
        /// with.
        /// </summary>
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
        public class FilterBedingung : global::java.lang.Object
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(new byte[] { 94, 200, 103, 103, 103 })]
            public FilterBedingung(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface c, int d, global::de.melsavan.pleditor.generator.runtime.Value i)
            {
                feld = c;
                @operator = d;
                vergleichsWert = i;
            }

            public global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld;

            public int @operator;

            public global::de.melsavan.pleditor.generator.runtime.Value vergleichsWert;
        }

        /// <summary>
        /// These are the operator codes for FilterBedingung. 0 means no operator has been set.
        /// </summary>
        public const int OPERATOR_UNDEFINED = 0;

        public const int OPERATOR_EQUAL = 1;

        public const int OPERATOR_LT = 2;

        public const int OPERATOR_GT = 3;

        public const int OPERATOR_NOT_EQUAL = 4;

        public const int OPERATOR_LE = 5;

        public const int OPERATOR_GE = 6;

        private global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[] bedingungen;
    }
}
