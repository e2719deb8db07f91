/*
 * Stores the data for one plausibility error: a key, an id, short and long texts, a correction
 * hint, kind and weight codes, the fields involved with a reference field and indices, a runtime
 * exception flag and object, and metadata about a feature's type, mask, length and value range.
 * Callers fill it through the constructors and setters and read it back through the getters.
 * Before Java-style serialization, writeObject replaces the stored field descriptors with copies
 * built by cloneFeldDescriptor. .NET serialization goes through the ISerializable members to the
 * ikvm internal Serialization helper.
 */
[assembly: System.Runtime.InteropServices.Guid("30d89b19-9902-4073-bf7a-f1a1d06573c9")]
[assembly: System.Reflection.AssemblyTitle("Torritor.Kernpruefung.Uv-1.0")]
[assembly: System.Reflection.AssemblyProduct("Torritor.Kernpruefung.Uv")]
[assembly: System.Reflection.AssemblyFileVersion("1.0.2.0")]

namespace de.melsavan.pleditor.generator.runtime.plausi
{

    [global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
    [global::System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    public class PlausiFehler : global::java.lang.Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        // Returns the stored array itself, so changes a caller makes to its elements show up in
        // this object.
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

        // Sets every field to its default. Some fields are assigned twice: abschnittInfos ends as
        // an empty array, not null. referenzFeldIndizes also starts empty, so neither getter
        // returns null unless a setter stores null. fehlerArt starts at KEIN_FEHLER (0).
        // fehlerGewicht and fehlerInfoTyp are both seeded from FEHLER_ALLGEMEIN (0). referenzFeld
        // is not assigned and stays null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 234, 232, 159, 125, 231, 71, 231, 76, 236, 77, 231, 71, 231, 70, 231, 71, 231, 71, 231, 69, 231, 69, 231, 69, 231, 70, 231, 69, 231, 74, 231, 70, 231, 70, 231, 70, 232, 70, 231, 70, 231, 72, 108 })]
        public PlausiFehler()
        {
            fehlertextKurz = null;
            felder = null;
            referenzFeldIndizes = new int[0];
            fehlertextLang = null;
            fehlerKorrekturhinweis = null;
            fehlerSchluessel = null;
            fehlerId = null;
            abschnittInfos = null;
            fehlerArt = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER;
            fehlerGewicht = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.FEHLER_ALLGEMEIN;
            referenzTB = null;
            laufzeitFehlerAufgetreten = false;
            laufzeitException = null;
            fehlerInfoTyp = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.FEHLER_ALLGEMEIN;
            merkmalstyp = null;
            maske = null;
            wertlaenge = 0L;
            wertebereich = null;
            merkmalsbezeichnung = null;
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

        // Goes through an int flag, but the stored bool always equals the argument.
        public virtual void setLaufzeitFehlerAufgetreten(bool b)
        {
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

        // wertebereich, wertlaenge, maske, merkmalsbezeichnung and merkmalstyp are plain stored
        // values; nothing shown here checks them against one another.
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

        // Returns the live array, which is empty by default and never null unless
        // setReferenzFeldIndizes stored null.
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

        // Builds a FeatureVariable copy of a descriptor for serialization. It returns null for
        // null input and for any descriptor that is not a FeldDeskriptorImpl. The predecessor
        // chain is copied first, by recursion. For C whose predecessor is B, whose predecessor is
        // A: A's copy is built with a null predecessor, B's copy wraps it, and C's copy wraps B's.
        // If a predecessor in the chain is not a FeldDeskriptorImpl, its copy is null, so the
        // copied chain stops there.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 2, 98, 139, 98, 136, 141, 102, 107, 6, 198 })]
        protected internal virtual global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface cloneFeldDescriptor(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface b)
        {
            FeatureVariable result = null;
            if (b != null && b is global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)
            {
                global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface b2 = null;
                if (b.getVorgaenger() != null)
                {
                    b2 = cloneFeldDescriptor(b.getVorgaenger());
                }
                // Runs before the FeatureVariable constructor on every copy, including each
                // recursive step.
                FeatureVariable.ensureInitialized();
                result = new FeatureVariable(b2, ((global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)b).getFeldDeskriptor(), b.getIndizes());
            }
            return result;
        }

        // Chains to the parameterless constructor first, so every field not set here keeps that
        // constructor's default. Parameter m becomes fehlerGewicht and t becomes fehlerArt, in
        // that order, so swapping the last two arguments swaps the weight and the kind.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 250, 104, 103, 103, 103, 103, 104, 104, 104, 104 })]
        public PlausiFehler(string b, global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] c, string d, string i, string l, int m, int t)
            : this()
        {
            fehlerSchluessel = b;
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

        // Runs synchronized on this instance and changes the live object before writing.
        // referenzFeld and every element of felder are replaced by their cloneFeldDescriptor
        // copies. Unsupported descriptors therefore become null in this object as well as in the
        // stream. felder is modified in place, so an array handed to setFelder or taken from
        // getFelder sees the same replacement.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 233, 136, 146, 146, 132, 22, 238, 69, 104 })]
        private void writeObject(global::java.io.ObjectOutputStream b)
        {
            if (referenzFeld != null)
            {
                referenzFeld = cloneFeldDescriptor(referenzFeld);
            }
            if (felder != null && felder.Length > 0)
            {
                for (int i = 0; i < felder.Length; i++)
                {
                    felder[i] = cloneFeldDescriptor(felder[i]);
                }
            }
            // Must come after the replacement loop so the stream receives the copies rather than
            // the original descriptors.
            b.defaultWriteObject();
        }

        // The .NET serialization path hands this object and the SerializationInfo to the ikvm
        // internal Serialization writer. Because the method is protected virtual, subclasses can
        // override it.
        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext c)
        {
            global::ikvm.@internal.Serialization.writeObject(this, b);
        }

        // The explicit interface method only forwards, so any override of the protected method is
        // what runs.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
            this.GetObjectData(p0, p1);
        }

        // Deserialization constructor. It does not chain to this(), so field values come only from
        // what the ikvm internal Serialization reader restores.
        [global::IKVM.Attributes.HideFromJava]
        protected PlausiFehler(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext c)
        {
            global::ikvm.@internal.Serialization.readObject(this, b);
        }

        // Values for fehlerArt, from 0 to 3. KEIN_FEHLER is the constructor default.
        public const int KEIN_FEHLER = 0;

        public const int MASCHINELLE_ERSETZUNG = 3;

        public const int KANN_FEHLER = 2;

        public const int MUSS_FEHLER = 1;

        // Values from 0 to 4 for the error info type. The constructor also uses FEHLER_ALLGEMEIN
        // as the starting value for fehlerGewicht.
        public const int FEHLER_ALLGEMEIN = 0;

        public const int FEHLER_MERKMAL_NICHT_ANGEGEBEN = 1;

        public const int FEHLER_MERKMAL_TYP = 2;

        public const int FEHLER_MERKMAL_LAENGE = 3;

        public const int FEHLER_MERKMAL_WERTEBEREICH = 4;

        // Named type strings; nothing in this class stores or compares merkmalstyp against them.
        public const string TYP_ZEICHENKETTE = "Zeichenkette";

        public const string TYP_GANZZAHL = "Ganzzahl";

        public const string TYP_KOMMAZAHL = "Kommazahl";

        public const string TYP_DATUM = "Datum";

        public const string TYP_KATEGORIE = "Kategorie";

        private string fehlertextKurz;

        // Can hold descriptors of any FeldDeskriptorInterface type until writeObject replaces them
        // with copies or null.
        private global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] felder;

        private global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface referenzFeld;

        private int[] referenzFeldIndizes;

        private string fehlertextLang;

        private string fehlerKorrekturhinweis;

        private string fehlerSchluessel;

        private string fehlerId;

        private string[] abschnittInfos;

        // fehlerArt and fehlerGewicht are internal, so code in the same assembly can set them
        // without going through setFehlerArt or setFehlerGewicht.
        internal int fehlerArt;

        internal int fehlerGewicht;

        private string referenzTB;

        private bool laufzeitFehlerAufgetreten;

        // Stored only through setLaufzeitException. Its value is independent of
        // laufzeitFehlerAufgetreten, so the flag and the exception can disagree.
        private global::System.Exception laufzeitException;

        private int fehlerInfoTyp;

        private string merkmalstyp;

        private string maske;

        private long wertlaenge;

        private string wertebereich;

        private string merkmalsbezeichnung;
    }
}
