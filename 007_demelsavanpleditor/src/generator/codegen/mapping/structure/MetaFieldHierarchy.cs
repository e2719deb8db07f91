/*
 * Provides the shared state and helpers that DSB and raw hierarchy visitors use to give model
 * elements dotted path names. A subclass's init creates the element-to-path map and the stack of
 * enclosing names before it visits. The visit methods then call getFeldHierarchie to build paths
 * from that stack, and callers look paths up later with getHierarchieFor. Every path is returned
 * in encoded form.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
    internal class MetaFieldHierarchy : de.melsavan.pleditor.generator.meta.AbstractElementVisitor, FieldHierarchy
    {
        protected internal global::java.util.HashMap hierarchieFelder;

        protected internal global::java.util.List structureFieldNames;

        protected internal global::java.util.Stack aktuelleFeldhierarchie;

        protected internal short aktuelleHierarchiestufe;

        public static void ensureInitialized() { }

        public MetaFieldHierarchy()
            : base()
        {
            // The map and the stack stay null until a subclass's init creates them, and
            // getFeldHierarchie cannot run before that. structureFieldNames is created here once.
            hierarchieFelder = null;
            structureFieldNames = null;
            aktuelleFeldhierarchie = null;
            aktuelleHierarchiestufe = 1;
            structureFieldNames = new global::java.util.ArrayList();
        }

        /// <summary>
        /// An element that was never recorded, or a lookup made before init, gives the encoded
        /// empty string and not null.
        /// </summary>
        public virtual string getHierarchieFor(object element)
        {
            string hierarchy = "";
            if (hierarchieFelder != null && hierarchieFelder.containsKey(element))
            {
                hierarchy = hierarchieFelder.get(element).ToString();
            }
            return MappingUtil.encodeName(hierarchy);
        }

        public virtual global::java.util.List getStructureFieldNames()
        {
            return structureFieldNames;
        }

        protected internal virtual string getFeldHierarchie(string name)
        {
            global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
            if (!aktuelleFeldhierarchie.isEmpty())
            {
                // java.util.Stack iterates from the bottom to the top, so the outermost name comes
                // first: with a stack of [S, A] and the name "B", the result is "S.A.B".
                global::java.util.Iterator iterator = aktuelleFeldhierarchie.iterator();
                while (iterator != null && iterator.hasNext())
                {
                    buffer.append(iterator.next());
                    buffer.append('.');
                }
            }
            buffer.append(name);
            return MappingUtil.encodeName(buffer.toString());
        }
    }
}
