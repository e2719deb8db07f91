/*
 * Base for a record layout: keeps the field definitions of one record type in insertion order and
 * lets callers add them, list them read-only, or find one by name, while each subclass supplies
 * its type through getType.
 */
namespace de.almetix.uvkp.plausi.record
{
    [global::IKVM.Attributes.SourceFile(null)]
    public abstract class RecordDefinition : global::java.lang.Object
    {
        
        
        [global::IKVM.Attributes.Signature("Ljava/util/Collection<Lde/almetix/uvkp/plausi/record/FieldDefinition;>;")]
        private global::java.util.Collection fieldDefinitions;
        
        public abstract string getType();
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 175, 104, 109})]
        public RecordDefinition() : 
                base()
        {
            // Starts with room for 10 entries; the list grows past that as needed, so 10 is no
            // limit.
            fieldDefinitions = new global::java.util.ArrayList(10);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("()Ljava/util/Collection<Lde/almetix/uvkp/plausi/record/FieldDefinition;>;")]
        [global::IKVM.Attributes.LineNumberTable(55)]
        public virtual global::java.util.Collection getFieldDefinitions()
        {
            // Returns a read-only view, not a copy: definitions added later show up in it, and add
            // or remove on the view throws UnsupportedOperationException.
            return global::java.util.Collections.unmodifiableCollection(fieldDefinitions);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    14, 109})]
        public virtual void addFieldDefinition(global::de.almetix.uvkp.plausi.record.FieldDefinition fd)
        {
            // Appends without checking for a repeated name, so two definitions with the same name
            // can coexist.
            fieldDefinitions.add(fd);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    26, 159, 1, 142, 164})]
        public virtual global::de.almetix.uvkp.plausi.record.FieldDefinition getFieldDefinition(string str)
        {
            // Linear scan in insertion order; with repeated names the first one added wins.
            global::java.util.Iterator iterator = fieldDefinitions.iterator();
            while (iterator.hasNext())
            {
                global::de.almetix.uvkp.plausi.record.FieldDefinition fieldDefinition;
                fieldDefinition = ((global::de.almetix.uvkp.plausi.record.FieldDefinition)(iterator.next()));
                if (global::java.lang.String.instancehelper_equals(fieldDefinition.getName(), str)) {
                    return fieldDefinition;
                }
            }
            // No match, including on an empty list, yields null instead of an exception, so
            // callers must test the result.
            return null;
        }
    }
}
