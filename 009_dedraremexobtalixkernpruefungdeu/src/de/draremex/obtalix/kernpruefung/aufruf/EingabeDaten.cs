/*
 * Holds the input of one processing call: version, operation code, processing date as text and as
 * Date, time details, and a list of record strings. Iterating over it yields a DatensatzIterator
 * that steps through that list by position. Both Java for-each and .NET foreach work, through
 * iterator and GetEnumerator. The list can be supplied whole with setDatensaetze or as one record
 * with setDatensatz.
 */
namespace de.draremex.obtalix.kernpruefung.aufruf {
    using System;
    
    
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava/lang/Iterable<Lde/draremex/obtalix/kernpruefung/aufruf/DatensatzI" +
        "terator;>;")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
            "java.lang.Iterable"})]
    public class EingabeDaten : global::java.lang.Object, global::java.lang.Iterable, global::System.Collections.IEnumerable {
        
        private string operationscode;
        
        private string verarbeitungsDatum;
        
        private string zeitangaben;
        
        private string version;
        
        // Stays null until one of the setters runs. Iterating before that makes hasNext fail when
        // it calls size on null.
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/lang/String;>;")]
        private global::java.util.List datensatzListe;
        
        // Independent of verarbeitungsDatum. Setting either one does not update the other, so
        // callers must keep the two consistent.
        private global::java.util.Date verarbeitungsDatumDate;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Iterator<Lde/draremex/obtalix/kernpruefung/aufruf/DatensatzIterator;>;")]
        [global::IKVM.Attributes.LineNumberTable(132)]
        public virtual global::java.util.Iterator iterator() {
            // Each call returns a new iterator positioned before the first record, so several
            // loops can run over the data independently.
            return new de.draremex.obtalix.kernpruefung.aufruf.DatensatzIterator(this);
        }
        
        public virtual string getOperationscode() {
            return this.operationscode;
        }
        
        public virtual string getZeitangaben() {
            return this.zeitangaben;
        }
        
        public virtual string getVerarbeitungsDatum() {
            return this.verarbeitungsDatum;
        }
        
        public virtual void setVerarbeitungsDatumAsDate(global::java.util.Date verarbDatum) {
            this.verarbeitungsDatumDate = verarbDatum;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
        public virtual global::java.util.List getDatensaetze() {
            return this.datensatzListe;
        }
        
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Ljava/lang/String;>;)V")]
        public virtual void setDatensaetze(global::java.util.List datensatz) {
            this.datensatzListe = datensatz;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(12)]
        public EingabeDaten() {
        }
        
        public virtual void setOperationscode(string operationscode) {
            this.operationscode = operationscode;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                7, 104, 141, 139, 109, 110})]
        public virtual void setDatensatz(string datensatz) {
            // Reuses an existing list by clearing it, so after the call the list holds exactly
            // this one record. If that list came from setDatensaetze, the caller's list is emptied
            // as well.
            if ((this.datensatzListe == null)) {
                this.datensatzListe = new global::java.util.ArrayList();
            }
            else {
                this.datensatzListe.clear();
            }
            this.datensatzListe.add(datensatz);
            this.setDatensaetze(this.datensatzListe);
        }
        
        public virtual void setVerarbeitungsDatum(string datum) {
            this.verarbeitungsDatum = datum;
        }
        
        public virtual void setZeitangaben(string zeitangaben) {
            this.zeitangaben = zeitangaben;
        }
        
        public virtual string getVersion() {
            return this.version;
        }
        
        public virtual void setVersion(string version) {
            this.version = version;
        }
        
        public virtual global::java.util.Date getVerarbeitungsDatumAsDate() {
            return this.verarbeitungsDatumDate;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                76, 127, 32, 63, 0})]
        public override string toString() {
            // The operation code appears under the label VFMM. The record list and the Date field
            // are not included.
            return new global::java.lang.StringBuilder().append("[Version=").append(this.version).append(", VFMM=").append(this.operationscode).append(", Verarbeitungsdatum=").append(this.verarbeitungsDatum).append(", Zeitangaben=").append(this.zeitangaben).append("]").toString();
        }
        
        public virtual void forEach(global::java.util.function.Consumer action) {
            global::java.lang.Iterable.__DefaultMethods.forEach(this, action);
        }
        
        public virtual global::java.util.Spliterator spliterator() {
            return global::java.lang.Iterable.__DefaultMethods.spliterator(this);
        }
        
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new global::ikvm.lang.IterableEnumerator(this);
        }
    }
}
