/*
 * Turns each element of a custom mapping into a DefaultMappingElement that it adds to the owner's
 * list. The owner's direction decides which side holds the TB field, which rule is used and which
 * dimensions are filled in.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
    internal partial class MappingMeta
    {
        private class MappingTraverser : de.melsavan.pleditor.generator.codegen.support.Traverser
        {
            private readonly MappingMeta owner;

            internal MappingTraverser(MappingMeta owner)
                : base()
            {
                this.owner = owner;
            }

            public override void visitMapping(de.melsavan.pleditor.generator.meta.generated.MetaMapping mapping)
            {
                visitElements(mapping.getMappingliste());
            }

            public override void visitMappingElement(de.melsavan.pleditor.generator.meta.generated.MetaMappingElement metaElement)
            {
                // The cast assumes that every element under a custom mapping is a
                // MetaCustomMappingElement.
                de.melsavan.pleditor.generator.meta.MetaCustomMappingElement element = (de.melsavan.pleditor.generator.meta.MetaCustomMappingElement)metaElement;
                string sourceHierarchy = owner.getHierarchyAsString(element, true);
                string targetHierarchy = owner.getHierarchyAsString(element, false);
                de.melsavan.pleditor.generator.meta.MetaProgram rule = null;
                int[] sourceDimensions = null;
                int[] targetDimensions = null;
                global::java.util.Iterator tbFields = element.getFeldTBListe();
                string[] parts = null;
                string fieldName = null;
                // For the TB_TO_* directions the TB field is the source, so the source rule is
                // used and the source path gives the field name. For the *_TO_TB directions it is
                // the other way round.
                if (owner.getDirection() == TB_TO_DSB || owner.getDirection() == TB_TO_RAW)
                {
                    rule = element.getQuellRegelSpezifikation();
                    // The regex "\\." splits on a literal dot, so "Kunde.Adresse.Ort" gives the
                    // field name "Ort".
                    parts = global::java.lang.String.instancehelper_split(sourceHierarchy, "\\.");
                }
                else if (owner.getDirection() == DSB_TO_TB || owner.getDirection() == RAW_TO_TB)
                {
                    rule = element.getZielRegelSpezifikation();
                    parts = global::java.lang.String.instancehelper_split(targetHierarchy, "\\.");
                }
                if (parts != null && parts.Length > 0)
                {
                    fieldName = parts[parts.Length - 1];
                }
                // Covers an empty path, which splits into [""], and a direction code outside the
                // four. In that case the whole hierarchy string is used, and for an unknown
                // direction that is the target string.
                if (fieldName == null || global::java.lang.String.instancehelper_length(fieldName) == 0)
                {
                    if (owner.getDirection() == TB_TO_DSB || owner.getDirection() == TB_TO_RAW)
                    {
                        fieldName = sourceHierarchy;
                    }
                    else
                    {
                        fieldName = targetHierarchy;
                    }
                }
                int[] dimensions = null;
                if (fieldName != null)
                {
                    // Takes the dimensions of the first TB field with this name that does not
                    // belong to a Themenbereich class. A match whose dimensions() returns null
                    // does not end the search.
                    while (tbFields.hasNext() && dimensions == null)
                    {
                        object candidate = tbFields.next();
                        if (candidate is de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)
                        {
                            de.melsavan.pleditor.generator.meta.MetaCustomTBFeld tbFeld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)candidate;
                            if (global::java.lang.String.instancehelper_equals(tbFeld.getName(), fieldName) && !(tbFeld.getKlasse() is de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich))
                            {
                                dimensions = tbFeld.dimensions();
                            }
                        }
                    }
                }
                // The dimensions go only to the TB side, and the other side stays null.
                if (owner.getDirection() == TB_TO_DSB || owner.getDirection() == TB_TO_RAW)
                {
                    sourceDimensions = dimensions;
                }
                else
                {
                    targetDimensions = dimensions;
                }
                owner.mappingElementList.add(new DefaultMappingElement(sourceHierarchy, targetHierarchy, element.getMappingTyp(), rule, sourceDimensions, targetDimensions));
            }
        }
    }
}
