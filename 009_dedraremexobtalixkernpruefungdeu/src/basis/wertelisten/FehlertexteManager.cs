/*
 * Gives out one manager per file name, kept in a lazily created static map. Each manager resolves
 * error numbers to texts from that properties file. getInstance runs under a lock on the class
 * object and creates and registers a manager the first time a name is seen. getFehlertext,
 * synchronized on the instance, fills a Properties object through WertelistenReader.loadProperties
 * on its first call. After that it only looks up the number, returning null when the number is not
 * in the file.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten {
    using java.lang;
    using java.util;
    
    
    public sealed class FehlertexteManager : java.lang.Object {
        
        /// <summary>
        /// Maps a file name to its single manager. It is created on the first getInstance call and
        /// never cleared.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/String;Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/FehlertexteMana" +
            "ger;>;")]
        private static java.util.Map instances;
        
        /// <summary>
        /// Stays null until the first getFehlertext call loads the file.
        /// </summary>
        [global::System.NonSerialized()]
        private java.util.Properties fehlertexte;
        
        [global::System.NonSerialized()]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Transient)]
        private string dateiname;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synchronized)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 133, 172, 103, 170, 113, 99, 103, 173})]
        public static FehlertexteManager getInstance(string dateiname) {
            // Holding the class lock across both the lazy map creation and the lookup-then-put
            // means two threads asking for the same name get the same instance.
            lock (ikvm.@internal.ClassLiteral<FehlertexteManager>.Value) {
                if ((instances == null)) {
                    instances = new java.util.HashMap();
                }
                // HashMap permits a null key, so a null file name is stored and returned like any
                // other name.
                FehlertexteManager instance = ((FehlertexteManager)(instances.get(dateiname)));
                if ((instance == null)) {
                    instance = new FehlertexteManager(dateiname);
                    instances.put(dateiname, instance);
                }
                return instance;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            14, 104, 107, 177})]
        public string getFehlertext(string fehlernummer) {
            // The texts are read from dateiname only once per manager; later calls reuse the
            // filled Properties.
            if ((this.fehlertexte == null)) {
                this.fehlertexte = new java.util.Properties();
                WertelistenReader.loadProperties(this.dateiname, this.fehlertexte);
            }
            // getProperty returns null for a number that has no entry.
            return this.fehlertexte.getProperty(fehlernummer);
        }
        
        /// <summary>
        /// Private, so managers are only made through getInstance, which ensures one per file name.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 167, 104, 103})]
        private FehlertexteManager(string dateiname) {
            this.dateiname = dateiname;
        }
    }
}
