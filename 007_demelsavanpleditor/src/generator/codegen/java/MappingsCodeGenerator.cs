/*
 * Generates Java source that fills hashtables mapping each TB field name to a DSB field name, a
 * Satzart name or an empty string, then hands every table to the plausi object. The plausi visit
 * emits the plausi-level mapping first and then the mapping of each used material. Each mapping
 * opens a fresh table, writes one put statement per element and ends with a setter call. Once a
 * segment's statement count reaches the context's limit, output moves to a new segment class whose
 * static method is called from the previous output. The instance fields carry this writer and
 * segment state across the visitor callbacks.
 */
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.codegen.java
{
    using CodegenUtil = de.melsavan.pleditor.generator.codegen.support.CodegenUtil;
    using MetaCustomMappingElement = de.melsavan.pleditor.generator.meta.MetaCustomMappingElement;
    using MetaCustomPlausibilisierung = de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung;
    using MetaMapping = de.melsavan.pleditor.generator.meta.generated.MetaMapping;
    using MetaMappingElement = de.melsavan.pleditor.generator.meta.generated.MetaMappingElement;
    using MetaPLMaterial = de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial;
    using MetaPlausibilisierung = de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung;

    internal class MappingsCodeGenerator : JavaCodeGenerator
    {
        /// <summary>
        /// Used both for the local variable in the main output and as the parameter name of every
        /// segment method, so the same generated statements compile in either place.
        /// </summary>
        public const string HT_VAR_NAME = "__mappings_ht";

        private const string MAP_DEF_METHOD = "defineMappings";

        private const string PLAUSI_VAR = "plausi";

        private CodegenContext context;

        /// <summary>
        /// Counts put statements written to the current output; compared with the context's segment
        /// limit.
        /// </summary>
        private int numOfDeclarations;

        private string currentFilename;
        private global::java.io.Writer currentWriter;

        /// <summary>
        /// Synchronized because generation state lives in instance fields that every visitor
        /// callback reads and changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void generate(CodegenContext context)
        {
            this.context = context;
            numOfDeclarations = 0;

            currentFilename = null;
            currentWriter = null;

            preGenerate();

            context.getPlausi().accept(this);

            // Only the last segment is still open here; earlier ones were closed when their
            // successor was started.
            closeCurrentSegmentIfNecessary();
        }

        public override void visitPlausibilisierung(MetaPlausibilisierung plausi)
        {
            MetaCustomPlausibilisierung customPlausi = (MetaCustomPlausibilisierung)plausi;

            // Plausi-level mappings
            declareMapping(null, customPlausi.usedMappings());

            // Null or empty results are skipped, leaving only the plausi-level mapping.
            MetaPLMaterial[] materials = CodegenUtil.getUsedMaterials(customPlausi);

            if (materials != null && materials.Length > 0)
            {
                for (int i = 0;i < materials.Length;i++)
                    materials[i].accept(this);
            }
        }

        public override void visitPLMaterial(MetaPLMaterial material)
        {
            declareMapping(material.getName(), material.getMapping());
        }

        public override void visitMappingElement(MetaMappingElement meta)
        {
            startNewSegmentIfNecessary();

            MetaCustomMappingElement mapping_element = (MetaCustomMappingElement)meta;

            indentNewLine();
                @out.print(HT_VAR_NAME);
                @out.print(".put(");
                // Key is TB-Feldname
                @out.print("\"" + mapping_element.getTBFeldListeAlsName() + "\", ");
                    // Value (DSB-Feldname or Satzart)
                    if (mapping_element.getDsbFeldAlsName() != null && mapping_element.getDsbFeldAlsName().Length > 0)
                        @out.print("\"" + mapping_element.getDsbFeldAlsName() + "\"");
                    else
                        if (mapping_element.getMappingTyp() == 1 && mapping_element.getFeldSatzart() != null && mapping_element.getFeldSatzart().getName() != null && mapping_element.getFeldSatzart().getName().Length > 0)
                        {
                            @out.print("\"" + mapping_element.getFeldSatzart().getName() + "\"");
                        }
                        else
                            @out.print("\"\"");
                @out.print(");");
        }

        private void preGenerate()
        {
            indentNewLine();
            // Uses the fully qualified type name, so the generated code needs no import.
            @out.print(typeof(global::java.util.Hashtable).FullName);
            @out.print(" ");
            @out.print(HT_VAR_NAME);
            @out.print(";");
            indentNewLine();
        }

        private void closeCurrentSegmentIfNecessary()
        {
            // In the main output nothing is closed, because that writer is not owned by this
            // generator.
            if (withinSegment())
            {
                endMethodDefinition();
                endClassDefinition();

                context.destroyWriter(currentFilename, currentWriter);
            }
        }

        private void declareMapping(string material, MetaMapping mapping_element)
        {
            if (mapping_element != null)
            {
                indentNewLine();
                    @out.print(HT_VAR_NAME);
                    @out.print(" = new ");
                    @out.print(typeof(global::java.util.Hashtable).FullName);
                    @out.print("();");

                // Fills the new table before the setter call below hands it over.
                visitElements(mapping_element.getMappingliste());

                // Declare mapping
                indentNewLine();

                // Inside a static segment method there is no this, so the setter goes through the
                // plausi parameter.
                if (withinSegment())
                {
                    @out.print(PLAUSI_VAR);
                    @out.print(".");
                }

                if (material != null)
                {
                    @out.print("setMappingsForMaterial(");
                    @out.print("\"" + material + "\", ");
                    @out.print(HT_VAR_NAME);
                    @out.print(");");
                }
                else
                {
                    @out.print("setPlausiMappings(");
                    @out.print(HT_VAR_NAME);
                    @out.print(");");
                }
            }
        }

        private void startNewSegmentIfNecessary()
        {
            // Example with a limit of 3: elements 1–3 raise the count to 3, and element 4 starts a
            // segment with the count reset to 1, so elements 4–6 share the next segment.
            if (numOfDeclarations >= context.getMaxElementsInSegment(2))
            {
                // Set to 1 because the element that triggered the switch is written into the new
                // segment.
                numOfDeclarations = 1; // Take this one into account...

                string segmentClassName = context.getNextPlausiSegmentClassName();

                // Register segment call in current segment
                indentNewLine();
                indentNewLine();
                @out.print(segmentClassName);
                    @out.print(".");
                    @out.print(MAP_DEF_METHOD);
                    @out.print("(");
                    // The main class passes itself, while a segment passes on the plausi it
                    // received.
                    if (withinSegment())
                        @out.print(PLAUSI_VAR);
                    else
                        @out.print("this");
                    @out.print(", ");
                    @out.print(HT_VAR_NAME);
                    @out.print(");");

                // The call above is thus the last statement of the previous output before its
                // method and class are closed.
                closeCurrentSegmentIfNecessary();

                // Create new output
                currentFilename = segmentClassName + ".java";
                currentWriter = context.createWriter(currentFilename);
                setOutput(currentWriter);
                // Indentation restarts at 0 for the new file.
                setIndentLevel(0);

                    // Write package name
                    @out.print("package ");
                    @out.print(context.getPlausiPackage());
                    @out.print(";");
                    indentNewLine();

                defineClass(segmentClassName, "public", null);
                    // The signature matches the call written above: the plausi object and the
                    // table currently being filled.
                    defineMethod("public static", "void", MAP_DEF_METHOD, (context.getPlausiClassName() + " " + PLAUSI_VAR + ", " + typeof(global::java.util.Hashtable).FullName + " " + HT_VAR_NAME));
            }
            else
                numOfDeclarations++;
        }

        private bool withinSegment()
        {
            // A segment is active only while both its file name and its writer are set; the main
            // output has neither.
            if (currentFilename != null && currentWriter != null)
                return true;
            else
                return false;
        }
    }
}
