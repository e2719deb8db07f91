/*
 * Holds the settings and the outcome of a plausibility run. The settings are plain fields with
 * setters: error weight threshold, run name, initial values, external function factory, reference
 * files, value query strategy, array index checking, accepted error ids and logger. Results build
 * up through setFehler, which appends each error, counts it and keeps the overall result. init
 * clears only the results, so one context can serve several runs with the same settings.
 */
namespace de.melsavan.pleditor.generator.runtime.plausi
{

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
            // Defaults are threshold FEHLER_MERKMAL_NICHT_ANGEGEBEN, no errors, result
            // KEIN_FEHLER, empty initial values, the type-based value query and array index checks
            // on. Logger, factory, reference files and accepted ids stay null.
            fehlerGewichtSchranke = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.FEHLER_MERKMAL_NICHT_ANGEGEBEN;
            plausiAblauf = null;
            anzahlFehler = 0;
            plausiErgebnis = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER;
            fehler = null;
            referenzDateien = null;
            initWerte = new object[0];
            externeFunktionenFactory = null;
            merkmalsPruefungWertAbfrageStrategie = WERT_ABFRAGE_STRATEGIE_TYP;
            pruefeArrayIndexZugriffe = true;
            acceptedFehlerIds = null;
            fehler = new global::java.util.Vector();
        }

        /// <summary>
        /// Stores the caller's array itself, and getInitWerte returns that same array.
        /// </summary>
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
            // Indexes the errors in the order setFehler added them, from 0 to getAnzahlFehler() -
            // 1; any other index makes the Vector throw.
            return (global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler)fehler.@get(b);
        }

        public virtual int getAnzahlFehler()
        {
            return anzahlFehler;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 109, 103, 103, 107 })]
        public virtual void init()
        {
            // Resets only the results; settings such as the threshold, factory and accepted ids
            // remain.
            anzahlFehler = 0;
            plausiErgebnis = global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER;
            fehler = new global::java.util.Vector();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 122, 109, 110, 104, 142, 140 })]
        public virtual void setFehler(global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler b)
        {
            fehler.@add(b);
            // Counts every added entry, whatever its kind.
            anzahlFehler++;
            // The first error sets the result, and later ones replace it only with a smaller kind
            // other than KEIN_FEHLER. For example, kinds 3, 1 and 2 in turn (none being
            // KEIN_FEHLER) leave 1. If the first error is of kind KEIN_FEHLER, the result stays
            // KEIN_FEHLER until another error arrives.
            if (plausiErgebnis == global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER || (b.getFehlerArt() != global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler.KEIN_FEHLER && plausiErgebnis > b.getFehlerArt()))
            {
                plausiErgebnis = b.getFehlerArt();
            }
        }

        public virtual void setReferenzDateien(global::de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface b)
        {
            referenzDateien = b;
        }

        /// <summary>
        /// Only stored and returned here; nothing in this class compares against it.
        /// </summary>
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

        /// <summary>
        /// Any int is accepted; the class defines WERT_ABFRAGE_STRATEGIE_TYP and
        /// WERT_ABFRAGE_STRATEGIE_STRING for it.
        /// </summary>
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
            // Without a set, which is the default, no id is accepted; with one, the match is
            // decided by the set's contains.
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
        /// Values for the value query strategy, with TYP as the constructor's default.
        /// </summary>
        public const int WERT_ABFRAGE_STRATEGIE_TYP = 1;

        public const int WERT_ABFRAGE_STRATEGIE_STRING = 2;

        private int fehlerGewichtSchranke;

        private string plausiAblauf;

        private int anzahlFehler;

        /// <summary>
        /// Stays KEIN_FEHLER until an error of another kind is added.
        /// </summary>
        private int plausiErgebnis;

        /// <summary>
        /// Errors in the order they were reported; init replaces the list rather than clearing it.
        /// </summary>
        private global::java.util.Vector fehler;

        private global::de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface referenzDateien;

        private object[] initWerte;

        private global::de.melsavan.pleditor.generator.runtime.plausi.AbstractExterneFunktionenFactory externeFunktionenFactory;

        private int merkmalsPruefungWertAbfrageStrategie;

        private bool pruefeArrayIndexZugriffe;

        private global::java.util.Set acceptedFehlerIds;

        /// <summary>
        /// Not set by the constructor, so it is null until setLogger is called.
        /// </summary>
        private global::de.melsavan.pleditor.generator.runtime.plausi.Logger logger;
    }
}
