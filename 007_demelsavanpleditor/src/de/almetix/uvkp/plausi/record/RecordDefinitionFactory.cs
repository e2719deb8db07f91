/*
 * Turns a record type key into a RecordDefinition by loading a class whose name is built from the
 * key, keeping one instance per key. getRecordDefinition reads the shared cache first, and only on
 * a miss locks that cache, reads again and loads the class by reflection, so concurrent callers
 * for one key end up with the same instance. The returned object is shared by every caller using
 * that key, so changes to it, such as added field definitions, are seen by all of them.
 */
namespace de.almetix.uvkp.plausi.record
{
    [global::IKVM.Attributes.SourceFile(null)]
    public class RecordDefinitionFactory : global::java.lang.Object
    {
        
        
        /// <summary>
        /// String.format puts the key in place of %s: key "X" loads class
        /// de.almetix.uvkp.plausi.record.generated.RecordDefinition_X, so the key must match that
        /// class name suffix exactly.
        /// </summary>
        private const string RECORD_DEFINITIONS_CLASS_NAME_PATTERN = "de.almetix.uvkp.plausi.record.generated.RecordDefinition_%s";
        
        /// <summary>
        /// Maps each key to its loaded instance; only successful loads are stored, so a key that
        /// fails is tried again on every call.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lde/almetix/uvkp/plausi/record/RecordDefinition;>;")]
        private static global::java.util.Map cache;
        
[global::System.Runtime.CompilerServices.SpecialName()]
        private static global::ikvm.@internal.CallerID callerID;
        
        /// <summary>
        /// Private and empty: the class is used only through its static members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 176, 136})]
        private RecordDefinitionFactory() : 
                base()
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Throws(new string[] { "de.almetix.uvkp.plausi.record.RecordDefinitionNotFoundException" })]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 189, 113, 134, 140, 113, 198, 127, 0, 113, 
                    255, 17, 77, 255, 0, 53, 130, 152, 130, 152, 130, 
                    180, 149})]
        public static global::de.almetix.uvkp.plausi.record.RecordDefinition getRecordDefinition(string str)
        {
            global::de.almetix.uvkp.plausi.record.RecordDefinition recordDefinition;
            // Unlocked first read, so an already loaded key returns without waiting for the lock.
            recordDefinition = ((global::de.almetix.uvkp.plausi.record.RecordDefinition)(global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.cache.get(str)));
            if (recordDefinition == null) {
                // Locking the map itself takes the same monitor the synchronized wrapper uses for
                // its own calls, so the second read and the put below act as one step against
                // other threads.
                lock (((object)(global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.cache))) {
                    // Another thread may have stored the instance between the first read and
                    // taking the lock; without this second read the class would be instantiated
                    // twice.
                    recordDefinition = ((global::de.almetix.uvkp.plausi.record.RecordDefinition)(global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.cache.get(str)));
                    if (recordDefinition == null) {
                        try {
                            global::java.lang.Class recordDefinitionClass = global::java.lang.Class.forName(global::java.lang.String.format(global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.RECORD_DEFINITIONS_CLASS_NAME_PATTERN, new object[] {
                                            str}), global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.getGetCallerClassCallerID());
                            // newInstance calls the class's no-argument constructor; if the loaded
                            // class is not a RecordDefinition, the cast throws ClassCastException,
                            // which is not caught here.
                            recordDefinition = ((global::de.almetix.uvkp.plausi.record.RecordDefinition)(recordDefinitionClass.newInstance(global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.getGetCallerClassCallerID())));
                            global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.cache.put(str, recordDefinition);
                        } catch (global::java.lang.ClassNotFoundException classNotFoundException) {
                            // Each of the three reflection failures (class missing, constructor
                            // not accessible, class not instantiable) is wrapped in
                            // RecordDefinitionNotFoundException, and nothing is cached for the
                            // key.
                            throw new global::de.almetix.uvkp.plausi.record.RecordDefinitionNotFoundException(classNotFoundException);
                        } catch (global::java.lang.IllegalAccessException illegalAccessException) {
                            throw new global::de.almetix.uvkp.plausi.record.RecordDefinitionNotFoundException(illegalAccessException);
                        } catch (global::java.lang.InstantiationException instantiationException) {
                            throw new global::de.almetix.uvkp.plausi.record.RecordDefinitionNotFoundException(instantiationException);
                        }
                    }
                }
            }
            return recordDefinition;
        }
        
        [global::IKVM.Attributes.LineNumberTable(31)]
        static RecordDefinitionFactory()
        {
            // Collections.synchronizedMap makes each map call synchronize on the returned map,
            // which the lock in getRecordDefinition relies on.
            global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.cache = global::java.util.Collections.synchronizedMap(new global::java.util.HashMap());
        }
        
        internal static global::ikvm.@internal.CallerID getGetCallerClassCallerID()
        {
            // Created on first use and reused afterwards; getRecordDefinition passes it to both
            // Class.forName and newInstance.
            if (callerID == null) {
                global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.callerID = new global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.FactoryCallerID();
            }
            return global::de.almetix.uvkp.plausi.record.RecordDefinitionFactory.callerID;
        }
        
        private sealed class FactoryCallerID : global::ikvm.@internal.CallerID
        {
            
            internal FactoryCallerID()
            {
            }
        }
    }
}
