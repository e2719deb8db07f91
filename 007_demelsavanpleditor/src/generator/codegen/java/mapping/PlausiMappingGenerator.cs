/*
 * Drives mapping code generation for one plausi: it first runs DSBStructureBuilder over the
 * plausi, then for RAW and then DSB, each only when enabled in the context and present on the
 * plausi, writes the data classes, builds a scope and runs one shared MappingCodeGenerator for
 * both directions.
 */
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.codegen.java.mapping
{
    [global::IKVM.Attributes.Modifiers(Modifiers.Super, true)]
    internal class PlausiMappingGenerator : global::java.lang.Object
    {
        [Throws(new string[] { "java.io.IOException" })]
        public virtual void generate(CodegenContext codegenContext)
        {
            // The cast requires the context's plausi to be a MetaCustomPlausibilisierung.
            plausi = (global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)codegenContext.getPlausi();
            global::de.melsavan.pleditor.generator.codegen.support.DSBStructureBuilder dSBStructureBuilder = new global::de.melsavan.pleditor.generator.codegen.support.DSBStructureBuilder();
            plausi.accept(dSBStructureBuilder);
            // One instance serves both kinds; because addScope switches the previous kind off, the
            // DSB run does not rewrite the RAW files.
            MappingCodeGenerator mappingCodeGenerator = new MappingCodeGenerator();
            if (codegenContext.isGenerateRAWMapping() && plausi.getRawMapping() != null)
            {
                MappingRAWDataGenerator mappingRAWDataGenerator = new MappingRAWDataGenerator(codegenContext);
                mappingRAWDataGenerator.generate(plausi.getRawDataSet());
                global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl rawScope = new RAWScopeGenerator().generate(plausi.getRawDataSet());
                mappingCodeGenerator.addScope(rawScope, 2);
                mappingCodeGenerator.generate(codegenContext);
            }
            if (codegenContext.isGenerateDSBMapping() && plausi.usedMappings() != null)
            {
                MappingDSBDataGenerator mappingDSBDataGenerator = new MappingDSBDataGenerator(codegenContext);
                mappingDSBDataGenerator.generate(plausi.usedMappings().getDSB());
                global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl dsbScope = new DSBScopeGenerator().generate(plausi.usedMappings().getDSB());
                mappingCodeGenerator.addScope(dsbScope, 1);
                mappingCodeGenerator.generate(codegenContext);
            }
        }

        public PlausiMappingGenerator() : base()
        {
        }

        /// <summary>
        /// Holds the plausi of the latest generate call.
        /// </summary>
        private global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausi;
    }
}
