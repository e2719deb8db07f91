/*
 * Caches string value lists keyed by ListenTyp and string-to-string maps keyed by MapTyp, both
 * loaded from the storage locations those types report. A subclass implements ladeListen() and
 * passes two lists of types to the protected ladeListen overload. That overload loads every list
 * type through WertelistenReader.loadValuesAsList, then every map type through
 * loadPropertiesAsMap, and stores the results in the two HashMaps created by the constructor. A
 * type already cached is not loaded again. A missing location or an empty result raises
 * WertelistenException. getWerteliste and getMap then return the cached entry, or null for a type
 * that was never loaded.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten {
    using System.Text;
    using java.lang;
    using java.util;
    
    
    /// <summary>
    /// Subclasses supply ladeListen(); the base class keeps the caches and does the actual loading
    /// and lookup.
    /// </summary>
    public abstract class AbstractWertelistenVerwaltung : java.lang.Object {
        
        /// <summary>
        /// The list types from the latest call to the protected ladeListen overload; each call
        /// replaces it.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/ListenTyp;>;")]
        private java.util.List speicherort;
        
        /// <summary>
        /// A cache from list type to its loaded values. An entry only exists once loading succeeded
        /// with a non-empty list.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/ListenTyp;Ljava/util/List<Ljava/" +
            "lang/String;>;>;")]
        private java.util.Map lists;
        
        /// <summary>
        /// The map types from the latest call to the protected ladeListen overload; each call
        /// replaces it.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/MapTyp;>;")]
        private java.util.List speicherortProperties;
        
        /// <summary>
        /// A cache from map type to its loaded key/value pairs. Like lists, it only holds non-null,
        /// non-empty results.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/MapTyp;Ljava/util/Map<Ljava" +
            "/lang/String;Ljava/lang/String;>;>;")]
        private java.util.Map maps;
        
        /// <summary>
        /// The subclass's loading step; the shown base code fills the caches only through the
        /// protected overload below.
        /// </summary>
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        public abstract void ladeListen();
        
        /// <summary>
        /// Synchronized on the instance, so the check, the load and the put for one type cannot
        /// interleave with another synchronized member of the same object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            62, 114, 102, 103, 99, 117, 47, 203, 135, 107, 
            117, 47, 203, 142})]
        private void ladeWerteliste(ListenTyp listenTyp) {
            // A null result means this type is not cached yet. An existing entry is kept as it is,
            // so repeated calls do not read storage again.
            java.util.List werte = ((java.util.List)(this.lists.get(listenTyp)));
            if ((werte == null)) {
                string ort = listenTyp.getSpeicherort();
                // Without a storage location there is nothing to read, so this fails with the
                // type's name in the message.
                if ((ort == null)) {
                    string meldung = new java.lang.StringBuilder("Fehler beim Initialisieren der Liste ").append(listenTyp.getName()).append(", Speicherort nicht verhanden.").toString();
                    throw new WertelistenException(meldung);
                }
                werte = WertelistenReader.loadValuesAsList(ort);
                // A null or empty result is rejected before caching. That keeps the invariant that
                // every cached list has at least one value.
                if (((werte == null) 
                            || werte.isEmpty())) {
                    string meldungLeer = new java.lang.StringBuilder("Fehler beim Initialisieren der Liste ").append(listenTyp.getName()).append(", Liste ist leer").toString();
                    throw new WertelistenException(meldungLeer);
                }
                // The list is cached only after both checks pass, so a failed load leaves no entry
                // and a later call tries again.
                this.lists.put(listenTyp, werte);
            }
        }
        
        /// <summary>
        /// The counterpart of ladeWerteliste for MapTyp, with the same synchronisation and the same
        /// cache-once behaviour.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            21, 113, 103, 99, 117, 47, 203, 135, 139, 58, 
            203, 142})]
        private void ladeProperties(MapTyp mapTyp) {
            // Loading happens only when no map is cached for this type yet.
            if ((this.maps.get(mapTyp) == null)) {
                string ort = mapTyp.getSpeicherOrt();
                if ((ort == null)) {
                    string meldung = new java.lang.StringBuilder("Fehler beim Initialisieren der Properties ").append(mapTyp.getName()).append(", Speicherort nicht verhanden.").toString();
                    throw new WertelistenException(meldung);
                }
                // Uses getSpeicherOrt, not getSpeicherort as on ListenTyp, to read the location.
                java.util.Map eigenschaften = WertelistenReader.loadPropertiesAsMap(ort);
                // An empty or null properties result is an error, so getMap never returns an empty
                // map for a loaded type.
                if (((eigenschaften == null) 
                            || eigenschaften.isEmpty())) {
                    string meldungLeer = new java.lang.StringBuilder("Fehler beim Initialisieren der Properties, keine Properties vorhanden. ").append(mapTyp.getName()).toString();
                    throw new WertelistenException(meldungLeer);
                }
                this.maps.put(mapTyp, eigenschaften);
            }
        }
        
        /// <summary>
        /// This overload is not synchronized itself; each type is loaded under the instance lock
        /// one at a time. Both lists are stored first, then all list types are loaded, then all map
        /// types. The first WertelistenException stops the loop: entries loaded before it stay
        /// cached, and later types are not attempted. A null argument fails as soon as iterator()
        /// is called on it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
            "de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.WertelistenException"})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/ListenTyp;>;Ljava/util/" +
            "List<Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/MapTyp;>;)V")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 173, 103, 135, 122, 39, 200, 122, 39, 168})]
        protected internal virtual void ladeListen(java.util.List speicherortList, java.util.List speicherortProp) {
            this.speicherort = speicherortList;
            this.speicherortProperties = speicherortProp;
            java.util.Iterator iterator = speicherort.iterator();
            while (iterator.hasNext()) {
                ListenTyp listenTyp = ((ListenTyp)(iterator.next()));
                this.ladeWerteliste(listenTyp);
            }
            // Map types are processed only after every list type has loaded without error.
            iterator = speicherortProperties.iterator();
            while (iterator.hasNext()) {
                MapTyp mapTyp = ((MapTyp)(iterator.next()));
                this.ladeProperties(mapTyp);
            }
        }
        
        /// <summary>
        /// Creates both caches empty. The getters return null until the loading overload has filled
        /// them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 185, 104, 107, 107})]
        protected internal AbstractWertelistenVerwaltung() {
            this.lists = new java.util.HashMap();
            this.maps = new java.util.HashMap();
        }
        
        /// <summary>
        /// Returns the stored map object itself, not a copy. The result is null if the type was
        /// never loaded or its load failed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.SignatureAttribute("(Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/MapTyp;)Ljava/util/Map<Ljava/lang/String" +
            ";Ljava/lang/String;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(56)]
        public virtual java.util.Map getMap(MapTyp pTyp) {
            return ((java.util.Map)(this.maps.get(pTyp)));
        }
        
        /// <summary>
        /// Returns the stored list object itself, not a copy. The result is null if the type was
        /// never loaded or its load failed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.SignatureAttribute("(Lde/draremex/obtalix/kernpruefung/deuev/basis/wertelisten/ListenTyp;)Ljava/util/List<Ljava/lang/St" +
            "ring;>;")]
        [global::IKVM.Attributes.LineNumberTableAttribute(99)]
        public virtual java.util.List getWerteliste(ListenTyp lTyp) {
            return ((java.util.List)(this.lists.get(lTyp)));
        }
    }
}
