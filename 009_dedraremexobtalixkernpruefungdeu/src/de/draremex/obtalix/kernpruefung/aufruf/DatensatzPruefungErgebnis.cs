/*
 * Holds a record string together with the return code from checking it. Both start as null and are
 * set through the setters.
 */
namespace de.draremex.obtalix.kernpruefung.aufruf {
    
    
    public class DatensatzPruefungErgebnis : global::java.lang.Object {
        
        private string returnCode;
        
        private string datensatz;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(7)]
        public DatensatzPruefungErgebnis() {
        }
        
        public virtual void setDatensatz(string datensatz) {
            this.datensatz = datensatz;
        }
        
        public virtual void setReturnCode(string returnCode) {
            this.returnCode = returnCode;
        }
        
        public virtual string getReturnCode() {
            return this.returnCode;
        }
        
        public virtual string getDatensatz() {
            return this.datensatz;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(42)]
        public override string toString() {
            // Builds a debug string. A field that is null prints as "null", because
            // StringBuilder.append does that. The label reads PruefungErgebnis even though the
            // class name is different.
            return new global::java.lang.StringBuilder().append("PruefungErgebnis [returnCode=").append(this.returnCode).append(", datensatz=").append(this.datensatz).append("]").toString();
        }
    }
}
