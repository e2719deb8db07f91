/*
 * Writes Java mapping classes that map data between a plausi's topic-area (TB) object and its DSB
 * or RAW data object, one source file per requested direction. A caller registers a scope with
 * addScope, which selects DSB or RAW, then calls generate with a direction; generate records the
 * direction flags and passes this visitor to the plausi. visitPlausibilisierung names each output
 * class, resets the per-file literal and segment state, and calls createMapping, which turns the
 * mapping structure into program text and parses it. createClass then writes the class shell and
 * lets the shared program generator and LiteralCodeGenerator fill in the rest.
 */
using IKVM.Attributes;

using global::java.io;

using StringBuffer = global::java.lang.StringBuffer;

namespace de.melsavan.pleditor.generator.codegen.java.mapping
{
    [global::IKVM.Attributes.Modifiers(Modifiers.Super, true)]
    internal class MappingCodeGenerator : JavaCodeGenerator
    {
        /// <summary>
        /// direction uses the DIRECTION_* values: 1 writes only the to-TB file, 2 only the from-TB
        /// file and 3 both, while any other value clears both flags so nothing is written. addScope
        /// must have been called first, or neither DSB nor RAW is enabled and the visit writes no
        /// file.
        /// </summary>
        public virtual void generate(CodegenContext codegenContext, int direction)
        {
            context = codegenContext;
            switch (direction)
            {
                case 1:
                    // Each of 1, 2 and 3 sets both flags, so a direction from an earlier call
                    // does not stay in effect on a reused instance.
                    toTB = true;
                    fromTB = false;
                    break;
                case 3:
                    toTB = true;
                    fromTB = true;
                    break;
                case 2:
                    fromTB = true;
                    toTB = false;
                    break;
                default:
                    fromTB = false;
                    toTB = false;
                    break;
            }
            // The context and flags must be set before this call, because the visit reads them
            // while writing files.
            codegenContext.getPlausi().accept(this);
        }

        /// <summary>
        /// Must run after outPutClassName is set for the current file, because the
        /// MappingSegmentGiver receives that name at construction; each file so gets a fresh
        /// segment counter and literal manager, sized by the context's maximum elements per segment
        /// for index 0.
        /// </summary>
        private void programSetup()
        {
            segmentGiver = new global::de.melsavan.pleditor.generator.codegen.java.mapping.util.SegmentCounterGiver();
            literalManager = new global::de.melsavan.pleditor.generator.codegen.support.LiteralManager(true, context.getMaxElementsInSegment(0), new global::de.melsavan.pleditor.generator.codegen.java.mapping.util.MappingSegmentGiver(outPutClassName, segmentGiver));
        }

        /// <summary>
        /// Three stages: MappingProgramGenerator renders the mapping as program text,
        /// Helper.metaStructureFor parses that text into a MetaProgram, and createClass emits the
        /// Java class from it; reverse only controls field naming there.
        /// </summary>
        private void createMapping(global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, string classPrefix, string fileName, global::de.melsavan.pleditor.generator.codegen.mapping.structure.Mapping mapping, bool reverse)
        {
            string text = new global::de.melsavan.pleditor.generator.codegen.mapping.MappingProgramGenerator().createMappingProgram(mapping);
            global::de.melsavan.pleditor.generator.meta.MetaProgram metaStructureFor = global::de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(text);
            createClass(plausi, classPrefix, metaStructureFor, fileName, reverse);
        }

        /// <summary>
        /// The writer opened for fileName is handed back to destroyWriter in the finally block,
        /// also when generation throws. Output order: package and imports, the two fields, a
        /// no-argument constructor, the map method, the literals, then the closing brace.
        /// </summary>
        private void createClass(global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, string classPrefix, global::de.melsavan.pleditor.generator.meta.MetaProgram mapProgram, string fileName, bool reverse)
        {
            writer = context.createWriter(fileName);
            try
            {
                string topicField = "target";
                string dataField = "source";
                setOutput(writer);
                // reverse swaps the field names: in a to-TB file the DSB or RAW object is source
                // and the TB object target; in a from-TB file the TB object is source and the DSB
                // or RAW object target.
                if (reverse)
                {
                    topicField = "source";
                    dataField = "target";
                }
                @out.print("package ");
                @out.print(context.getPlausiPackage());
                @out.print(";");
                indentNewLine();
                indentNewLine();
                @out.print("import ");
                @out.print("de.melsavan.pleditor.generator.runtime.");
                @out.print("*;");
                indentNewLine();
                @out.print("import ");
                @out.print(new StringBuffer().append(context.getPlausiPackage()).append(".").append(context.getPlausiClassName()).append(".*;").toString());
                indentNewLine();
                @out.print("import de.melsavan.pleditor.generator.runtime.mapping.MappingBase;");
                indentNewLine();
                @out.print("import ");
                @out.print(context.getPlausiPackage());
                // RAW is checked first, but addScope keeps at most one of the two flags set, so
                // only one prefixed import is written.
                if (rawAvailible)
                {
                    @out.print(".RAW_");
                }
                else
                {
                    if (dsbAvailible)
                    {
                        @out.print(".DSB_");
                    }
                }
                @out.print(StringHelper.getEscapedName(context.getPlausiClassName()));
                @out.print(".*;");
                indentNewLine();
                @out.print("import java.util.Hashtable;");
                indentNewLine();
                defineClass(outPutClassName, "public", "MappingBase");
                indentNewLine();
                // Example, assuming getEscapedName leaves the name unchanged: classPrefix
                // DSB_Plausi_, plausi name X and reverse false give DSB_Plausi_X source; and the
                // next statement gives TB_ plus the root topic area name, then target;.
                @out.print(new StringBuffer().append(classPrefix).append(StringHelper.getEscapedName(plausi.getPLName())).append(" ").append(dataField).append(";").toString());
                indentNewLine();
                global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich metaThemenbereich = ((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi).rootThemenbereich();
                @out.print(new StringBuffer("TB_").append(StringHelper.getEscapedName(metaThemenbereich.getName())).append(" ").append(topicField).append(";").toString());
                defineMethod("public", "", outPutClassName, "");
                indentNewLine();
                // The data-side object is built with null arguments and a FeldDeskriptorExt over
                // an empty Hashtable, while the topic side is the themenbereich field of a new
                // Plausi_ instance for the same plausi name.
                @out.print(new StringBuffer("this.").append(dataField).append("=new ").append(classPrefix).append(StringHelper.getEscapedName(plausi.getPLName())).append("(null,new FeldDeskriptorExt(new Hashtable(), \"\",null,7, null, \"\"),null);").toString());
                indentNewLine();
                @out.print(new StringBuffer("this.").append(topicField).append("=new ").append("Plausi_").append(StringHelper.getEscapedName(plausi.getPLName())).append("().themenbereich;").toString());
                indentNewLine();
                closeBlock();
                indentNewLine();
                // The shared program generator gets this file's class name, literal manager,
                // segment counter and writer before generating, since all of them change from one
                // file to the next.
                mapProgram.setName("map");
                program.setClassName(outPutClassName);
                program.setLiteralManager(literalManager);
                program.setSegmentCounterGiver(segmentGiver);
                program.setOutput(writer);
                // The scope is looked up in the context's topic scopes by the root topic area's
                // name and wrapped in a new ScopeImpl.
                program.generate(context, mapProgram, new global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl((global::de.melsavan.pleditor.generator.codegen.support.Scope)context.getTopicScopes().get(((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi).rootThemenbereich().getName())), false);
                // Runs after program.generate and is given the same literal manager, writing into
                // the same writer before the class is closed.
                LiteralCodeGenerator literalGenerator = new LiteralCodeGenerator();
                literalGenerator.setOutput(writer);
                literalGenerator.generate(context, literalManager);
                closeBlock();
            }
            finally
            {
                context.destroyWriter(fileName, writer);
            }
        }

        /// <summary>
        /// The program generator is created once and shared by every file this instance writes;
        /// only its settings change per file.
        /// </summary>
        public MappingCodeGenerator()
        {
            context = null;
            dsbAvailible = false;
            rawAvailible = false;
            segmentGiver = null;
            program = new global::de.melsavan.pleditor.generator.codegen.java.mapping.util.MappingProgrammCodeGenerator();
        }

        public virtual void generate(CodegenContext codegenContext)
        {
            generate(codegenContext, 3);
        }

        /// <summary>
        /// Writes up to two files for the enabled kind: with DSB, DSB_TO_TB_name (MappingMeta code
        /// 102, not reversed) and TB_TO_DSB_name (103, reversed); with RAW, RAW_TO_TB_name (100)
        /// and TB_TO_RAW_name (101). Per file the order is direction, outPutClassName,
        /// programSetup, createMapping.
        /// </summary>
        public override void visitPlausibilisierung(global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi)
        {
            if (dsbAvailible)
            {
                string text = "DSB_Plausi_";
                // The DSB branch sets dsbScope once for both directions, whereas the RAW branch
                // below sets a newly constructed ScopeImpl from rawScope before each file.
                program.setScope(dsbScope);
                global::de.melsavan.pleditor.generator.meta.MetaCustomMapping metaCustomMapping = (global::de.melsavan.pleditor.generator.meta.MetaCustomMapping)((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi).usedMappings();
                if (toTB)
                {
                    program.setDirection(false);
                    outPutClassName = new StringBuffer("DSB_TO_TB_").append(StringHelper.getEscapedName(plausi.getPLName())).toString();
                    string fileName = new StringBuffer().append(outPutClassName).append(".java").toString();
                    programSetup();
                    global::de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta mapping = new global::de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta(102, metaCustomMapping);
                    createMapping(plausi, text, fileName, mapping, false);
                }
                if (fromTB)
                {
                    program.setDirection(true);
                    outPutClassName = new StringBuffer("TB_TO_DSB_").append(StringHelper.getEscapedName(plausi.getPLName())).toString();
                    string fileName = new StringBuffer().append(outPutClassName).append(".java").toString();
                    programSetup();
                    global::de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta mapping = new global::de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta(103, metaCustomMapping);
                    createMapping(plausi, text, fileName, mapping, true);
                }
            }
            if (rawAvailible)
            {
                string text = "RAW_Plausi_";
                global::de.melsavan.pleditor.generator.meta.MetaCustomMapping metaCustomMapping = (global::de.melsavan.pleditor.generator.meta.MetaCustomMapping)((global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)plausi).getRawMapping();
                if (toTB)
                {
                    program.setScope(new global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl(rawScope));
                    program.setDirection(false);
                    outPutClassName = new StringBuffer("RAW_TO_TB_").append(StringHelper.getEscapedName(plausi.getPLName())).toString();
                    string fileName = new StringBuffer().append(outPutClassName).append(".java").toString();
                    programSetup();
                    global::de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta mapping = new global::de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta(100, metaCustomMapping);
                    createMapping(plausi, text, fileName, mapping, false);
                }
                if (fromTB)
                {
                    program.setScope(new global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl(rawScope));
                    program.setDirection(true);
                    outPutClassName = new StringBuffer("TB_TO_RAW_").append(StringHelper.getEscapedName(plausi.getPLName())).toString();
                    string fileName = new StringBuffer().append(outPutClassName).append(".java").toString();
                    programSetup();
                    global::de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta mapping = new global::de.melsavan.pleditor.generator.codegen.mapping.structure.MappingMeta(101, metaCustomMapping);
                    createMapping(plausi, text, fileName, mapping, true);
                }
            }
        }

        /// <summary>
        /// Types 1 (DSB) and 2 (RAW) each store their scope, set the program's prefix and switch
        /// the other kind off, so the next generate call writes only the most recently added kind;
        /// any other type changes nothing.
        /// </summary>
        public virtual void addScope(global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl scope, int type)
        {
            if (type == 1)
            {
                dsbScope = scope;
                program.setPrefix("DSB_");
                dsbAvailible = true;
                rawAvailible = false;
                return;
            }
            if (type != 2)
            {
                return;
            }
            rawScope = scope;
            program.setPrefix("RAW_");
            rawAvailible = true;
            dsbAvailible = false;
        }

        /// <summary>
        /// Set by each generate call and read by all writing steps.
        /// </summary>
        private CodegenContext context;

        /// <summary>
        /// Writer of the file currently being written, replaced per file in createClass.
        /// </summary>
        private Writer writer;

        private global::de.melsavan.pleditor.generator.codegen.support.LiteralManager literalManager;

        internal global::de.melsavan.pleditor.generator.codegen.java.mapping.util.MappingProgrammCodeGenerator program;

        private bool dsbAvailible;

        private bool rawAvailible;

        private global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl dsbScope;

        private global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl rawScope;

        /// <summary>
        /// Set in visitPlausibilisierung before programSetup and createClass read it.
        /// </summary>
        private string outPutClassName;

        private global::de.melsavan.pleditor.generator.codegen.java.mapping.util.SegmentCounterGiver segmentGiver;

        /// <summary>
        /// Direction flags set by generate(context, direction) and read by visitPlausibilisierung.
        /// </summary>
        private bool fromTB;

        private bool toTB;

        /// <summary>
        /// DSB and RAW match the type values addScope accepts.
        /// </summary>
        public const int DSB = 1;

        public const int RAW = 2;

        public const int TB = 3;

        /// <summary>
        /// These match the direction values handled by generate; the one-argument generate passes
        /// BOOTH_DIRECTION.
        /// </summary>
        public const int DIRECTION_TO_TB = 1;

        public const int DIRECTION_FROM_TB = 2;

        public const int BOOTH_DIRECTION = 3;
    }
}
