/*
 * Creates static field descriptors in the same way as the base factory, except that the field name
 * first goes through MappingUtil.decodeName, so each "___BST___" marker becomes '-' again.
 */
namespace de.melsavan.pleditor.generator.codegen.mapping
{
    internal class MappingFieldDescriptorFactory : de.melsavan.pleditor.generator.interpreter.StringFieldDescriptiorFactory
    {
        public MappingFieldDescriptorFactory()
        {
        }

        protected internal override de.melsavan.pleditor.generator.runtime.FeldDeskriptor createStaticFeldDeskriptor(string name, de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl deskriptor)
        {
            return base.createStaticFeldDeskriptor(MappingUtil.decodeName(name), deskriptor);
        }
    }
}
