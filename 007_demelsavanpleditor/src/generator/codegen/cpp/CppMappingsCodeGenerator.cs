/*
 * Generates the C++ statements that build field mappings for a plausibility check and register
 * them. preGeneration declares the single Mapping pointer that every later block assigns, so its
 * output has to come first. A visited plausibility first registers its own mapping through
 * setMapping. Then each material it uses registers its mapping through setMappingForMaterial. Each
 * block creates a fresh Mapping and fills it with put calls from the mapping list.
 */
using java.lang;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator;
using de.melsavan.pleditor.generator.codegen.support;

namespace de.melsavan.pleditor.generator.codegen.cpp {
    class CppMappingsCodeGenerator : HelperVisitor {
        
        // the name of the generated mapping object
        public const string MAPPING_VAR_NAME = "__mapping";

        /// <summary>
        /// Mapping type for which the record type's name is used as the target when
        /// getDsbFeldAlsName() is empty.
        /// </summary>
        private const int MAPPING_ELEMENT_DSBSATZART = 1;

        public CppMappingsCodeGenerator(HelperVisitorAdapter h) : base(h) {
        }

        public virtual void preGeneration() {
            indentNewLine();
            @out().print("Mapping* ");
            @out().print(MAPPING_VAR_NAME);
            @out().print(";");
            indentNewLine();
        }

        private void declareMapping(string materialName, MetaMapping mapping) {
            // A null mapping emits nothing, so no Mapping is created or registered for that
            // plausibility or material.
            if (mapping != null) {
                indentNewLine();
                @out().print(MAPPING_VAR_NAME);
                @out().print(" = new Mapping();");

                global::java.util.Iterator elements 
                    = mapping.getMappingliste();
                while (elements.hasNext()) {
                    indentNewLine();

                    MetaCustomMappingElement element 
                        = (MetaCustomMappingElement) elements.next();
                    @out().print(MAPPING_VAR_NAME);
                    @out().print("->put(");
                    // Each entry maps the field list name to a target chosen below; if no target
                    // applies, it still gets an empty string.
                    @out().print("\"" + element.getTBFeldListeAlsName() 
                                         + "\", ");
                    // Example: an element with field list name "A", an empty getDsbFeldAlsName(),
                    // mapping type 1 and a record type named "S" produces __mapping->put("A",
                    // "S");.
                    if(element.getDsbFeldAlsName() != null && 
                            element.getDsbFeldAlsName().Length > 0) {
                        @out().print("\"" + element.getDsbFeldAlsName() 
                                            + "\"");
                    } else if (element.getMappingTyp() 
                                == MAPPING_ELEMENT_DSBSATZART && 
                               element.getFeldSatzart() != null &&
                               element.getFeldSatzart().getName() != null &&
                               element.getFeldSatzart().getName().Length > 0) {
                        @out().print("\"" + 
                            element.getFeldSatzart().getName() 
                                            + "\"");
                    } else {
                        @out().print("\"\"");
                    }
                    @out().print(");");
                }
                indentNewLine();
                // A null material name marks the plausibility's own mapping, which is registered
                // with setMapping instead of per material.
                if(materialName != null) {
                    @out().print("setMappingForMaterial(");
                    @out().print("\"" + materialName + "\", ");
                    @out().print(MAPPING_VAR_NAME);
                    @out().print(");");
                } else {
                    @out().print("setMapping(");
                    @out().print(MAPPING_VAR_NAME);
                    @out().print(");");
                }
                indentNewLine();
            }
        }
        
        public override void visitPlausibilisierung(MetaPlausibilisierung p) {
            // The cast requires the visited plausibility to be a MetaCustomPlausibilisierung.
            declareMapping(null, ((MetaCustomPlausibilisierung) p)
                                    .usedMappings());
            MetaPLMaterial[] materials = CodegenUtil.getUsedMaterials(p);
            if (materials != null && materials.Length > 0) {
            	// Each material dispatches back into visitPLMaterial, which emits its own mapping
            	// block after the plausibility's block.
            	for (int i = 0; i < materials.Length; i++) {
            	    materials[i].accept(this);
            	}
            }
        }
        
        public override void visitPLMaterial(MetaPLMaterial m) {
            declareMapping(m.getName(), m.getMapping());
        }
    }
}
