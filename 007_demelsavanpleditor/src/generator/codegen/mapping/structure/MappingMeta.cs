/*
 * Builds a mapping model for one direction from a custom mapping definition. The constructor
 * always walks the Themenbereich into a TB hierarchy. It also walks either the DSB object or the
 * raw data set, depending on the direction, and then assigns source and target structure names by
 * direction. Only after that does it run MappingTraverser, which fills mappingElementList. That
 * order is needed because the traverser calls getHierarchyAsString, and that method reads
 * dsbFieldHierarchy.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
    internal partial class MappingMeta : Mapping
    {
        private de.melsavan.pleditor.generator.meta.MetaCustomMapping mapping;

        private global::java.util.List mappingElementList;

        /// <summary>
        /// This field is set only for the DSB_TO_TB and TB_TO_DSB directions and stays null for the
        /// raw directions. getHierarchyAsString reaches it only in the DSB directions.
        /// </summary>
        private DsbFieldHierarchy dsbFieldHierarchy;

        private global::java.util.List sourceStructureNames;

        private global::java.util.List targetStructureNames;

        private int direction;

        public MappingMeta(int direction, de.melsavan.pleditor.generator.meta.MetaCustomMapping mapping)
            : base()
        {
            this.direction = direction;
            this.mapping = mapping;
            mappingElementList = new global::java.util.ArrayList();
            TbFieldHierarchy tbHierarchy = new TbFieldHierarchy();
            tbHierarchy.init(mapping.getThemenbereich());
            // For TB_TO_DSB the TB names are the source and the DSB names the target. DSB_TO_TB
            // swaps them. The raw block below follows the same pattern.
            if (direction == DSB_TO_TB || direction == TB_TO_DSB)
            {
                dsbFieldHierarchy = new DsbFieldHierarchy();
                dsbFieldHierarchy.init(mapping.getDSB());
                if (direction == TB_TO_DSB)
                {
                    targetStructureNames = dsbFieldHierarchy.getStructureFieldNames();
                    sourceStructureNames = tbHierarchy.getStructureFieldNames();
                }
                else
                {
                    targetStructureNames = tbHierarchy.getStructureFieldNames();
                    sourceStructureNames = dsbFieldHierarchy.getStructureFieldNames();
                }
            }
            if (direction == RAW_TO_TB || direction == TB_TO_RAW)
            {
                RawFieldHierarchy rawHierarchy = new RawFieldHierarchy();
                rawHierarchy.init(mapping.getRawDataSet());
                if (direction == TB_TO_RAW)
                {
                    targetStructureNames = rawHierarchy.getStructureFieldNames();
                    sourceStructureNames = tbHierarchy.getStructureFieldNames();
                }
                else
                {
                    targetStructureNames = tbHierarchy.getStructureFieldNames();
                    sourceStructureNames = rawHierarchy.getStructureFieldNames();
                }
            }
            // Must run last. The traverser relies on direction and dsbFieldHierarchy being set
            // already.
            this.mapping.accept(new MappingTraverser(this));
        }

        /// <summary>
        /// Returns the encoded dotted path for one side of a mapping element. The non-TB side is
        /// the target in the TB_TO_* directions and the source in the *_TO_TB directions. For that
        /// side the path comes from the raw field or raw field group, or else the raw set's name,
        /// or else the DSB hierarchy lookup of the field or record type. The TB side takes the
        /// element's TB field list name. It returns "" when the chosen object is missing.
        /// </summary>
        public virtual string getHierarchyAsString(de.melsavan.pleditor.generator.meta.MetaCustomMappingElement element, bool source)
        {
            string hierarchy = "";
            // Selects the raw side: for example, with RAW_TO_TB and source true the raw field
            // supplies the path, while source false falls through to the TB branch.
            if ((getDirection() == TB_TO_RAW && !source) || (getDirection() == RAW_TO_TB && source))
            {
                if (element.getFeldRaw() != null)
                {
                    if (element.getFeldRaw() is de.melsavan.pleditor.generator.meta.MetaCustomRawField)
                    {
                        hierarchy = ((de.melsavan.pleditor.generator.meta.MetaCustomRawField)element.getFeldRaw()).hierarchyAsString();
                    }
                    else if (element.getFeldRaw() is de.melsavan.pleditor.generator.meta.MetaCustomRawFieldGroup)
                    {
                        hierarchy = ((de.melsavan.pleditor.generator.meta.MetaCustomRawFieldGroup)element.getFeldRaw()).hierarchyAsString();
                    }
                }
                else if (element.getRawSet() != null)
                {
                    hierarchy = element.getRawSet().getName();
                }
            }
            else if ((getDirection() == TB_TO_DSB && !source) || (getDirection() == DSB_TO_TB && source))
            {
                if (element.getFeldDSB() != null)
                {
                    hierarchy = dsbFieldHierarchy.getHierarchieFor(element.getFeldDSB());
                }
                else if (element.getFeldSatzart() != null)
                {
                    hierarchy = dsbFieldHierarchy.getHierarchieFor(element.getFeldSatzart());
                }
            }
            else
            {
                hierarchy = element.getTBFeldListeAlsName();
            }
            if (hierarchy != null)
            {
                // Encoding a second time changes nothing, because an encoded string contains no
                // '-' any more.
                hierarchy = MappingUtil.encodeName(hierarchy);
            }
            return hierarchy;
        }

        public override global::java.util.List getMappingElementList()
        {
            return mappingElementList;
        }

        public override global::java.util.List getSourceStructureHierarchyNames()
        {
            return sourceStructureNames;
        }

        public override global::java.util.List getTargetStructureHierarchyNames()
        {
            return targetStructureNames;
        }

        protected internal virtual int getDirection()
        {
            return direction;
        }
    }
}
