/*
 * Holds one immutable mapping entry: the source and target hierarchy paths, the mapping type, the
 * rule program and the array dimensions of the source and target fields. MappingTraverser creates
 * it with the values it has worked out.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
    internal class DefaultMappingElement : global::java.lang.Object, MappingElement
    {
        private string sourceHierarchyAsString;

        private string targetHierarchyAsString;

        private int type;

        private de.melsavan.pleditor.generator.meta.MetaProgram mappingRule;

        /// <summary>
        /// MappingTraverser fills only the side that holds the TB field, so one of sourceDimensions
        /// and targetDimensions is always null. Either one may also be null when no TB field
        /// matched.
        /// </summary>
        private int[] sourceDimensions;

        private int[] targetDimensions;

        public DefaultMappingElement(string sourceHierarchy, string targetHierarchy, int mappingType, de.melsavan.pleditor.generator.meta.MetaProgram rule, int[] sourceDims, int[] targetDims)
        {
            sourceHierarchyAsString = sourceHierarchy;
            targetHierarchyAsString = targetHierarchy;
            sourceDimensions = sourceDims;
            targetDimensions = targetDims;
            type = mappingType;
            mappingRule = rule;
        }

        public virtual string getSourceHierarchyAsString()
        {
            return sourceHierarchyAsString;
        }

        public virtual string getTargetHierarchyAsString()
        {
            return targetHierarchyAsString;
        }

        public virtual int getType()
        {
            return type;
        }

        public virtual de.melsavan.pleditor.generator.meta.MetaProgram getMappingRule()
        {
            return mappingRule;
        }

        /// <summary>
        /// Returns the stored array itself and not a copy, so changes made by a caller also show
        /// through this element.
        /// </summary>
        public virtual int[] getSourceDimensions()
        {
            return sourceDimensions;
        }

        public virtual int[] getTargetDimensions()
        {
            return targetDimensions;
        }
    }
}
