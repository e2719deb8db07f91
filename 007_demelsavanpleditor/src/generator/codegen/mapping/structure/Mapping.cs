/*
 * Defines the four mapping directions as int codes and the abstract view that code generation
 * reads: the structure paths of the source and target, and the list of mapping elements.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
    internal abstract class Mapping : global::java.lang.Object
    {
        /// <summary>
        /// MappingMeta compares against these codes. Any other value makes it skip building DSB or
        /// raw hierarchies and leaves the structure name lists null.
        /// </summary>
        public const int RAW_TO_TB = 100;

        public const int TB_TO_RAW = 101;

        public const int DSB_TO_TB = 102;

        public const int TB_TO_DSB = 103;

        public Mapping()
        {
        }

        public abstract global::java.util.List getSourceStructureHierarchyNames();

        public abstract global::java.util.List getTargetStructureHierarchyNames();

        public abstract global::java.util.List getMappingElementList();
    }
}
