/*
 * Walks the records of one EingabeDaten by position and hands back itself from next, so the caller
 * reads the current record through getDatensatz. It reads the owner's list live, and hasNext
 * checks the current size on every call. Each EingabeDaten.iterator call creates a fresh instance
 * that starts before the first record.
 */
namespace de.draremex.obtalix.kernpruefung.aufruf {
    
    
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava/util/Iterator<Lde/draremex/obtalix/kernpruefung/aufruf/DatensatzIterator;" +
        ">;")]
    public class DatensatzIterator : global::java.lang.Object, global::java.util.Iterator {
        
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final))]
        private EingabeDaten eingabeDaten;
        
        /// <summary>
        /// A value of -1 means next has not been called yet. After the k-th call to next, the index
        /// is k-1.
        /// </summary>
        private int indexDatensatz;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(44)]
        public virtual string getDatensatz() {
            // This is only meaningful after next, because the index starts at -1.
            return ((string)(this.eingabeDaten.getDatensaetze().get(this.indexDatensatz)));
        }
        
        public virtual EingabeDaten getEingabeDaten() {
            return this.eingabeDaten;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                159, 172, 110})]
        public virtual DatensatzIterator next() {
            // Only moves the position forward and does not check bounds, so call hasNext first.
            this.indexDatensatz = (this.indexDatensatz + 1);
            return this;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                159, 160, 104, 103, 103})]
        public DatensatzIterator(EingabeDaten eingabeDaten) {
            this.eingabeDaten = eingabeDaten;
            this.indexDatensatz = -1;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(25)]
        public virtual bool hasNext() {
            // Example with two records: at -1, 0<2 is true; after next, 1<2 is true; after the
            // second next, 2<2 is false.
            if (((this.indexDatensatz + 1) 
                        < this.eingabeDaten.getDatensaetze().size())) {
                return true;
            }
            return false;
        }
        
        public virtual void remove() {
        }
        
        public virtual void forEachRemaining(global::java.util.function.Consumer action) {
            global::java.util.Iterator.__DefaultMethods.forEachRemaining(this, action);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        object global::java.util.Iterator.next() {
            return this.next();
        }
    }
}
