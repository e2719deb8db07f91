using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Iterator = java.util.Iterator;
using Vector = java.util.Vector;

namespace de.melsavan.pleditor.generator.meta.generated
{
    /// <summary> MetaPLFunktion
    /// 
    /// </summary>
    /// <version>  07.01.2005 10:11:19
    /// </version>
    [Modifiers(Modifiers.Super, true)]
    internal class MetaPLFunktion : MetaMelsavanObjekt
    {
        /// <summary>
        /// art and anweisungen are free strings; nothing here checks their content or that
        /// anweisungen is non-empty.
        /// </summary>
        private string art;
        private short rueckgabeTyp;
        /// <summary>
        /// The three lists are created in InitBlock and never replaced, so they are never null;
        /// order of parameter is insertion order.
        /// </summary>
        private Vector parameter;
        private string anweisungen;
        private short status;
        private Vector verwendeteMaterialien;
        private Vector verwendeteKomponenten;

        [LineNumberTable(new byte[] { 160, 165, 105 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void accept(MetaElementVisitor b)
        {
            // Only the function itself is handed over; parameters and used objects must be reached
            // through the getters.
            b.visitPLFunktion(this);
        }
        
        /// <summary> Holt Anweisungen der <code>PLFunktion</code>.</summary>
        /// <returns>
        /// Anweisungen der <code>PLFunktion</code>
        /// </returns>
        public virtual System.String getAnweisungen()
        {
            return anweisungen;
        }
        
        /// <summary> Holt Anzahl der in der Collection enthaltenen <code>MetaPLParameter</code>.
        /// 
        /// </summary>
        /// <returns>
        /// Anzahl der in der Collection enthaltenen
        /// <code>MetaPLParameter</code>
        /// </returns>
        [LineNumberTable(126)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfParameter()
        {
            // Zero for a function without parameters; nothing enforces a minimum.
            return parameter.size();
        }
        
        /// <summary> Holt Iterator der Parameters.
        /// 
        /// </summary>
        /// <returns>
        /// Iterator der Parameter
        /// </returns>
        [LineNumberTable(117)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Iterator getParameter()
        {
            // Live iterator over parameter; changing the list while iterating throws
            // ConcurrentModificationException.
            return parameter.iterator();
        }
        
        /// <summary> Holt Art der <code>PLFunktion</code>.</summary>
        /// <returns>
        /// Art der <code>PLFunktion</code>
        /// </returns>
        public virtual System.String getArt()
        {
            return art;
        }
        
        /// <summary> Holt R?ckgabeTyp der <code>PLFunktion</code>.</summary>
        /// <returns>
        /// R?ckgabeTyp der <code>PLFunktion</code>
        /// </returns>
        public virtual short getRueckgabeTyp()
        {
            return rueckgabeTyp;
        }
        
        /// <summary> Holt Status der <code>PLFunktion</code>.</summary>
        /// <returns>
        /// Status der <code>PLFunktion</code>
        /// </returns>
        public virtual short getStatus()
        {
            return status;
        }
        
        /// <summary> Holt den Parameter an dem Index.
        /// 
        /// </summary>
        /// <param name="b">
        /// der Index
        /// </param>
        /// <returns>
        /// Wert des Parameters von <code>MetaPLParamter</code> an dem
        /// angebenen Index
        /// </returns>
        [LineNumberTable(134)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MetaPLParameter getFromParameter(int b)
        {
            // Valid index range is 0..sizeOfParameter()-1; otherwise Vector throws.
            return (MetaPLParameter) parameter.elementAt(b);
        }
        
        /// <summary>
        /// Konstruktor der Klasse <code>MetaPLFunktion</code>.
        /// Gibt ein leeres <code>MetaPLFunktion</code>-Objekt zur?ck.
        /// </summary>
        [LineNumberTable(new byte[] { 17, 136, 103, 103, 107, 103, 103, 107, 
            107 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MetaPLFunktion():base()
        {
            // A new function has an empty parameter list and null art and anweisungen.
            InitBlock();
        }
        private void  InitBlock()
        {
            art = null;
            rueckgabeTyp = 0;
            parameter = new Vector();
            anweisungen = null;
            status = 0;
            verwendeteMaterialien = new Vector();
            verwendeteKomponenten = new Vector();
        }
        
        /// <summary> Setzt Art der <code>PLFunktion</code>.</summary>
        /// <param name="b">
        /// die zu setzende Art der <code>PLFunktion</code>
        /// </param>
        public virtual void  setArt(System.String b)
        {
            art = b;
        }
        
        /// <summary> Setzt R?ckgabeTyp der <code>PLFunktion</code>.</summary>
        /// <param name="b">
        /// der zu setzende R?ckgabeTyp der <code>PLFunktion</code>
        /// </param>
        public virtual void  setRueckgabeTyp(short b)
        {
            // Round trip through int keeps the short unchanged.
            int temp = b;
            rueckgabeTyp = (short) temp;
        }
        
        /// <summary> F?gt Objekt an die Collection an.
        /// 
        /// </summary>
        /// <param name="b">
        /// der <code>MetaPLParameter</code>
        /// </param>
        [LineNumberTable(new byte[] { 92, 109 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void  addToParameter(MetaPLParameter b)
        {
            // Appends at the end, so parameter position follows call order; duplicates and null
            // are accepted.
            parameter.add(b);
        }
        
        /// <summary> Entfernt vom Index das Objekt und gibt es zur?ck.
        /// 
        /// </summary>
        /// <param name="b">
        /// der Index
        /// </param>
        /// <returns>
        /// das Objekt <code>MetaPLParameter</code>
        /// </returns>
        [LineNumberTable(151)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MetaPLParameter removeFromParameter(int b)
        {
            // Removing shifts later parameters down by one, changing their positions; with
            // parameters a, b, c, removing 0 leaves b at 0.
            return (MetaPLParameter) parameter.remove(b);
        }
        
        /// <summary> Setzt Anweisungen der <code>PLFunktion</code>.</summary>
        /// <param name="b">
        /// die zu setzenden Anweisungen der <code>PLFunktion</code>
        /// </param>
        public virtual void  setAnweisungen(System.String b)
        {
            anweisungen = b;
        }
        
        /// <summary> Setzt Status der <code>PLFunktion</code>.</summary>
        /// <param name="b">
        /// der zu setzende Status der <code>PLFunktion</code>
        /// </param>
        public virtual void  setStatus(short b)
        {
            int temp = b;
            status = (short) temp;
        }
        
        /// <summary> Holt Iterator der verwendeten Materialien.
        /// 
        /// </summary>
        /// <returns>
        /// verwendete Materialien
        /// </returns>
        [LineNumberTable(193)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Iterator getVerwendeteMaterialien()
        {
            // Live iterator; do not change the list while iterating over it.
            return verwendeteMaterialien.iterator();
        }

        /// <summary> Holt Anzahl der in der Collection enthaltenen <code>MetaMelsavanObjekt</code>.
        /// 
        /// </summary>
        /// <returns>
        /// Anzahl der in der Collection enthaltenen <code>MetaMelsavanObjekt</code>
        /// </returns>
        [LineNumberTable(202)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfVerwendeteMaterialien()
        {
            return verwendeteMaterialien.size();
        }

        /// <summary> Holt den Eintrag an dem Index.
        /// 
        /// </summary>
        /// <param name="b">
        /// der Index
        /// </param>
        /// <returns>
        /// Eintrag von <code>MetaMelsavanObjekt</code> an dem angebenen Index
        /// </returns>
        [LineNumberTable(210)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MetaMelsavanObjekt getFromVerwendeteMaterialien(int b)
        {
            // Valid index range is 0..sizeOfVerwendeteMaterialien()-1.
            return (MetaMelsavanObjekt) verwendeteMaterialien.elementAt(b);
        }

        /// <summary> F?gt Objekt an die Collection an.
        /// 
        /// </summary>
        /// <param name="b">
        /// das <code>MetaMelsavanObjekt</code>
        /// </param>
        [LineNumberTable(new byte[] { 160, 104, 109 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void  addToVerwendeteMaterialien(MetaMelsavanObjekt b)
        {
            // No duplicate check; the same object added twice is listed twice.
            verwendeteMaterialien.add(b);
        }

        /// <summary> Entfernt vom Index das Objekt und gibt es zur?ck.
        /// 
        /// </summary>
        /// <param name="b">
        /// der Index
        /// </param>
        /// <returns>
        /// das Objekt <code>MetaMelsavanObjekt</code>
        /// </returns>
        [LineNumberTable(227)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MetaMelsavanObjekt removeFromVerwendeteMaterialien(int b)
        {
            // Later entries shift down by one after removal.
            return (MetaMelsavanObjekt) verwendeteMaterialien.remove(b);
        }

        /// <summary> Holt Iterator der verwendeten Komponenten.
        /// 
        /// </summary>
        /// <returns>
        /// verwendete Komponenten
        /// </returns>
        [LineNumberTable(237)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Iterator getVerwendeteKomponenten()
        {
            return verwendeteKomponenten.iterator();
        }

        /// <summary> Holt Anzahl der in der Collection enthaltenen <code>MetaMelsavanKomponente</code>.
        /// 
        /// </summary>
        /// <returns>
        /// Anzahl der in der Collection enthaltenen
        /// <code>MetaMelsavanKomponente</code>
        /// </returns>
        [LineNumberTable(246)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int sizeOfVerwendeteKomponenten()
        {
            return verwendeteKomponenten.size();
        }
        
        /// <summary> Holt den Eintrag an dem Index.
        /// 
        /// </summary>
        /// <param name="b">
        /// der Index
        /// </param>
        /// <returns>
        /// Eintrag von <code>MetaMelsavanKomponente</code> an dem
        /// angebenen Index
        /// </returns>
        [LineNumberTable(254)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MetaMelsavanKomponente getFromVerwendeteKomponenten(int b)
        {
            // Valid index range is 0..sizeOfVerwendeteKomponenten()-1.
            return (MetaMelsavanKomponente) verwendeteKomponenten.elementAt(b);
        }

        /// <summary> F?gt Objekt an die Collection an.
        /// 
        /// </summary>
        /// <param name="b">
        /// das <code>MetaMelsavanKomponente</code>
        /// </param>
        [LineNumberTable(new byte[] { 160, 148, 109 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void  addToVerwendeteKomponenten(MetaMelsavanKomponente b)
        {
            verwendeteKomponenten.add(b);
        }
        
        /// <summary> Entfernt vom Index das Objekt und gibt es zur?ck.
        /// 
        /// </summary>
        /// <param name="b">
        /// der Index
        /// </param>
        /// <returns>
        /// das Objekt <code>MetaMelsavanKomponente</code>
        /// </returns>
        [LineNumberTable(271)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MetaMelsavanKomponente removeFromVerwendeteKomponenten(int b)
        {
            // Later entries shift down by one, as in the other lists.
            return (MetaMelsavanKomponente) verwendeteKomponenten.remove(b);
        }
    }
}
