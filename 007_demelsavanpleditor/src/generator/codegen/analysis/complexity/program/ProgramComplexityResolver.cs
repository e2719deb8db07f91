/*
 * Estimates a functional complexity number for programs of a Plausibilisierung by walking their
 * meta trees with the nested Resolver visitor and storing a cost on each node through
 * setFunctionalComplexity. Each node's value is a fixed per-construct weight plus the values of
 * its visited children; loop and branch bodies are multiplied by a frequency kept on the body
 * node. resolveComplexity scores a whole Plausibilisierung, and calculateProgramComplexity scores
 * one program. Calls to a user Funktion, Pruefung, Ablauf or Merkmal are scored in sub-resolvers
 * that share one resolved list and one log stream. While an element is still being scored, it
 * carries a null value that callers replace with the recursion constant.
 */
using System;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.program {
    /// <summary>
    /// Holds the trace state and the shared resolved list for one run; the tree walk itself lives
    /// in the nested Resolver, which reaches back through its outer reference for both.
    /// </summary>
    internal class ProgramComplexityResolver : global::java.lang.Object {

        /// <summary>
        /// Multiplier used for a loop body that has no frequency of its own; the three loop
        /// visitors store it on the body, so a body costing 0.1 contributes 10.0.
        /// </summary>
        public const double DEFAULT_FREQUENCY_FOR_LOOP = 100.0;

        /// <summary>
        /// Default weight for a conditional's true branch; with the false default also 0.5,
        /// branches costing 0.2 and 0.1 add 0.15 on top of the condition.
        /// </summary>
        public const double DEFAULT_FREQUENCY_FOR_TRUE = 0.5;

        public const double DEFAULT_FREQUENCY_FOR_FALSE = 0.5;

        /// <summary>
        /// Stored as the frequency of a material access that has none; visitMaterialAccess writes
        /// it but does not multiply the access cost by it.
        /// </summary>
        public const int DEFAULT_FREQUENCY_FOR_MATERIAL = 100;

        /// <summary>
        /// Base cost added once when an Auspraegungsgruppe is first resolved, before the sum of its
        /// components is added.
        /// </summary>
        private const double COMPLEXITY_APG_ACCESS = 0.05;

        /// <summary>
        /// Stands in for a user Funktion, Pruefung, Ablauf or Merkmal that is still being computed
        /// when a call to it is reached.
        /// </summary>
        private const double COMPLEXITY_FOR_RECURSION = 2.0;

        /// <summary>
        /// Cost of a field access whose referred element is not a MetaTBFeld, including a null
        /// referred element.
        /// </summary>
        private const double COMPLEXITY_VARIABLEFIELD_ACCESS = 0.01;

        /// <summary>
        /// Base cost of a MetaTBFeld access; one of the two conversion constants below may be
        /// added, depending on the owning Merkmal's type code.
        /// </summary>
        private const double COMPLEXITY_TOPICFIELD_ACCESS = 0.06;

        private const double COMPLEXITY_TYPCONVERT_NUMBER = 0.07;

        private const double COMPLEXITY_TYPCONVERT_STRING = 0.05;

        /// <summary>
        /// Base cost of an interval, added to the costs of its first and last bound.
        /// </summary>
        private const double COMPLEXITY_INTERVAL = 0.06;

        private const double COMPLEXITY_LITERAL_ACCESS = 0.0;

        private const double COMPLEXITY_VAR_DECLARATION = 0.01;

        /// <summary>
        /// Charged once in visitSingleAssignment and once per left value in visitMultiAssignment.
        /// </summary>
        private const double COMPLEXITY_SINGLE_ASSIGNMENT = 0.01;

        /// <summary>
        /// Flat cost of a call that InternalFunctions identifies as internal; in that case the
        /// callee itself is not visited.
        /// </summary>
        private const double COMPLEXITY_INTERNAL_FUNCTION = 0.3;

        private const double COMPLEXITY_TESTING_OPERATOR_EQ = 0.03;

        private const double COMPLEXITY_TESTING_OPERATOR_GE = 0.03;

        private const double COMPLEXITY_TESTING_OPERATOR_GT = 0.03;

        private const double COMPLEXITY_TESTING_OPERATOR_LE = 0.03;

        private const double COMPLEXITY_TESTING_OPERATOR_LT = 0.03;

        private const double COMPLEXITY_TESTING_OPERATOR_NE = 0.03;

        private const double COMPLEXITY_TESTING_OPERATOR_CONTAINS = 0.03;

        private const double COMPLEXITY_RANGE_SERIES_ELEMENT = 0.01;

        private const double COMPLEXITY_BOOLEAN_OPERATOR = 0.0;

        private const double COMPLEXITY_UNARY_OPERATOR = 0.0;

        /// <summary>
        /// Public starting value of the static structure-access cost; setComplexityStructureAccess
        /// can replace the value actually used.
        /// </summary>
        public const double DEFAULT_COMPLEXITY_STRUCTURE_ACCESS = 0.1;

        private const double COMPLEXITY_SIZEOF_OPERATOR = 0.1;

        /// <summary>
        /// Starting value of the static material-access cost; setComplexityMaterialAccess can
        /// replace it.
        /// </summary>
        private const double DEFAULT_COMPLEXITY_MATERIAL_ACCESS = 0.17;

        private const double COMPLEXITY_RETURN = 0.0;

        /// <summary>
        /// Fixed cost of a set statement; visitSetStatement visits no children, so this is the
        /// whole value.
        /// </summary>
        private const double COMPLEXITY_SET_STATEMENT = 1.0;

        /// <summary>
        /// Type checks cost this unless the type code is 6, which uses the category constant below
        /// instead of it, not in addition to it.
        /// </summary>
        private const double COMPLEXITY_TYPE_CHECK = 0.3;

        private const double COMPLEXITY_TYPE_CHECK_CATEGORY = 0.6;

        private const double COMPLEXITY_DATE = 0.1;

        private const double COMPLEXITY_ERROR = 0.07;

        private const double COMPLEXITY_STRING = 0.0;

        private const double COMPLEXITY_NUMBER = 0.0;

        private const double COMPLEXITY_BOOLEAN = 0.0;

        /// <summary>
        /// Base cost of every call-like statement: Pruefe, Ablauf and CheckFeld statements and
        /// function calls all start from it.
        /// </summary>
        private const double COMPLEXITY_PRG_CALL = 0.01;

        private const double COMPLEXITY_CONDITIONAL = 0.0;

        /// <summary>
        /// Static, so a value set through setComplexityMaterialAccess applies to every resolver
        /// instance, sub-resolvers included, until it is changed again.
        /// </summary>
        private static double complexityMaterialAccess;

        /// <summary>
        /// Shared statically in the same way, for structure accesses.
        /// </summary>
        private static double complexityStruktureAccess;

        /// <summary>
        /// Trace destination. While it is null, startLevel, endLevel and startEndLevel do nothing
        /// and no trace buffer is built.
        /// </summary>
        private global::java.io.OutputStream log;

        /// <summary>
        /// Trace text of the current program. It is built only when log is set and is written to
        /// log in one piece when calculateProgramComplexity finishes.
        /// </summary>
        private global::java.lang.StringBuffer testOut;

        /// <summary>
        /// Names of the open trace levels; its size gives the tab indent of each trace line.
        /// </summary>
        private global::java.util.Stack level;

        /// <summary>
        /// Elements already entered for resolution. The list is shared by reference with every
        /// sub-resolver created from this one, so each Funktion, Pruefung, Ablauf, Merkmal or
        /// Auspraegungsgruppe is scored once per list.
        /// </summary>
        private global::java.util.List resolvedElements;

        /// <summary>
        /// Fills the two mutable static costs with their defaults when the class is first used.
        /// </summary>
        static ProgramComplexityResolver()
        {
            complexityMaterialAccess = DEFAULT_COMPLEXITY_MATERIAL_ACCESS;
            complexityStruktureAccess = DEFAULT_COMPLEXITY_STRUCTURE_ACCESS;
        }

        /// <summary>
        /// Starts with a fresh empty resolved list, so nothing counts as resolved yet.
        /// </summary>
        public ProgramComplexityResolver()
            : this(new global::java.util.ArrayList())
        {
        }

        /// <summary>
        /// The given list is kept, not copied, so anything this resolver adds is seen by whoever
        /// passed it in. Log starts null, which keeps tracing off until setLog is called.
        /// </summary>
        public ProgramComplexityResolver(global::java.util.List resolvedElements)
        {
            this.log = null;
            this.testOut = null;
            this.resolvedElements = resolvedElements;
        }

        /// <summary>
        /// Scores one program: a new Resolver visits it, each node ends with its complexity set,
        /// and the program node holds the total. The level stack is reset on every call, so each
        /// sub-resolver's trace indent starts from zero.
        /// </summary>
        public virtual void calculateProgramComplexity(global::de.melsavan.pleditor.generator.meta.MetaProgram program, string title) {
            level = new global::java.util.Stack();
            try
            {
                if (log != null)
                {
                    // The buffer starts with the title line only when tracing; otherwise testOut
                    // keeps whatever it held before.
                    testOut = new global::java.lang.StringBuffer(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(title)).append("\n").toString());
                }
                Resolver resolver = new Resolver(this);
                program.accept(resolver);
            }
            finally
            {
                // The trace is written from the finally block, so a partial trace still reaches
                // log when the visit throws. An IOException from writing is printed and not
                // rethrown, so it never replaces the visit's own exception.
                try
                {
                    if (log != null)
                    {
                        testOut.append("\n");
                        // getBytes without a charset encodes with the platform default. A
                        // sub-resolver writes its trace when its own program ends, so a called
                        // Funktion's trace appears in the stream before the trace of the program
                        // that calls it.
                        log.write(global::java.lang.String.instancehelper_getBytes(testOut.toString()));
                    }
                }
                catch (global::java.io.IOException e)
                {
                    e.printStackTrace();
                }
            }
        }

        /// <summary>
        /// Turns tracing on or off for the next calculateProgramComplexity call; sub-resolvers copy
        /// this stream when they are created.
        /// </summary>
        public virtual void setLog(global::java.io.OutputStream log) {
            this.log = log;
        }

        /// <summary>
        /// Writes a single "&lt;--&gt;" line for a leaf that opens and closes at once. Pushing and
        /// then popping the name makes its indent one tab deeper than the enclosing level without
        /// leaving it on the stack; with two levels open, the line gets three tabs.
        /// </summary>
        private void startEndLevel(string name, double complexity) {
            if (log != null)
            {
                level.push(name);
                for (int i = 0; i < level.size(); i++)
                {
                    testOut.append("\t");
                }
                level.pop();
                testOut.append("<--> ");
                testOut.append(name);
                testOut.append(" ");
                testOut.append(complexity);
                testOut.append("\n");
            }
        }

        /// <summary>
        /// Opens a trace level. The name is pushed before the indent is counted, so a top-level
        /// node gets one tab and each nested node one more, followed by "--&gt; name".
        /// </summary>
        private void startLevel(string name) {
            if (log != null)
            {
                level.push(name);
                for (int i = 0; i < level.size(); i++)
                {
                    testOut.append("\t");
                }
                testOut.append("--> ");
                testOut.append(name);
                testOut.append("\n");
            }
        }

        /// <summary>
        /// Closes the level opened by the matching startLevel; every startLevel needs exactly one
        /// endLevel, or later names pop out of order. The indent is counted before the pop, so it
        /// lines up with the "--&gt;" line. The element's complexity is read here, so callers must
        /// set it before calling endLevel while tracing is on.
        /// </summary>
        private void endLevel(global::de.melsavan.pleditor.generator.meta.MetaElement element) {
            if (log != null)
            {
                for (int i = 0; i < level.size(); i++)
                {
                    testOut.append("\t");
                }
                string name = (string)level.pop();
                testOut.append("<-- ");
                testOut.append(name);
                testOut.append(' ');
                testOut.append(element.getFunctionalComplexity().doubleValue());
                testOut.append("\n");
            }
        }

        /// <summary>
        /// Uses the list's equals-based contains, a linear scan, so each check grows with the
        /// number of resolved elements.
        /// </summary>
        private bool isNotResolved(object element) {
            return !resolvedElements.contains(element);
        }

        /// <summary>
        /// Scores every Auspraegungsgruppe, Merkmal and Funktion of the Plausibilisierung, then
        /// every Ablauf of its root Themenbereich, in that order. Scopes and cross references are
        /// built before any visit; the visitor reads referredElement() on field accesses and calls.
        /// A fresh resolved list and trace buffer are set up, so elements resolved in earlier runs
        /// do not count as resolved here.
        /// </summary>
        public virtual void resolveComplexity(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung, global::java.io.OutputStream output) {
            global::de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder scopeBuilder = new global::de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder(new global::de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory());
            global::java.util.Hashtable symbols = new global::java.util.Hashtable();
            global::de.melsavan.pleditor.generator.codegen.support.Scope scope = scopeBuilder.createScopes(plausibilisierung, symbols);
            CrossReferenceBuilder crossReferenceBuilder = new CrossReferenceBuilder();
            crossReferenceBuilder.buildCrossReference(plausibilisierung, scope, symbols);
            // The cast requires the root Themenbereich to be a MetaCustomThemenbereich.
            global::de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich rootThemenbereich = (global::de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)plausibilisierung.rootThemenbereich();
            resolvedElements = new global::java.util.ArrayList();
            setLog(output);
            testOut = new global::java.lang.StringBuffer("Plausibilisierung \n");
            level = new global::java.util.Stack();
            // One Resolver serves all four loops. Calls reached from one top-level element may
            // resolve others first, and those are skipped when their own turn comes because they
            // are already in the resolved list.
            Resolver resolver = new Resolver(this);
            for (int i = 0; i < plausibilisierung.sizeOfAuspraegungsgruppen(); i++)
            {
                plausibilisierung.getFromAuspraegungsgruppen(i).accept(resolver);
            }
            for (int i = 0; i < plausibilisierung.sizeOfMerkmale(); i++)
            {
                plausibilisierung.getFromMerkmale(i).accept(resolver);
            }
            for (int i = 0; i < plausibilisierung.sizeOfFunktionen(); i++)
            {
                plausibilisierung.getFromFunktionen(i).accept(resolver);
            }
            for (int i = 0; i < rootThemenbereich.sizeOfAblaeufe(); i++)
            {
                global::de.melsavan.pleditor.generator.meta.MetaCustomAblauf ablauf = (global::de.melsavan.pleditor.generator.meta.MetaCustomAblauf)rootThemenbereich.getFromAblaeufe(i);
                ablauf.accept(resolver);
            }
        }

        /// <summary>
        /// Changes the static material-access cost for all instances; only accesses visited
        /// afterwards use the new value.
        /// </summary>
        public static void setComplexityMaterialAccess(double complexity) {
            complexityMaterialAccess = complexity;
        }

        public static void setComplexityStructureAccess(double complexity) {
            complexityStruktureAccess = complexity;
        }

        /// <summary>
        /// Each method computes the value of one node kind. Most follow the same pattern: open a
        /// trace level, visit the children, add their values to a base constant, store the sum and
        /// close the level. A parent reads each child's value right after visiting it, so every
        /// child visit must leave a non-null value.
        /// </summary>
        internal class Resolver : global::java.lang.Object, global::de.melsavan.pleditor.generator.meta.MetaElementVisitor, global::de.melsavan.pleditor.generator.meta.generated.MetaTechnicalElementVisitor {
            /// <summary>
            /// The resolver whose trace state and resolved list this visitor uses.
            /// </summary>
            internal ProgramComplexityResolver outer;

            internal Resolver(ProgramComplexityResolver outer)
            {
                this.outer = outer;
            }

            /// <summary>
            /// A sub-resolver shares the resolved list and the log stream but has its own trace
            /// buffer and level stack. A called program therefore gets its own trace block, while
            /// recursion detection spans the whole run.
            /// </summary>
            private ProgramComplexityResolver createSubProgramComplexityResolver() {
                ProgramComplexityResolver subResolver = new ProgramComplexityResolver(outer.resolvedElements);
                subResolver.setLog(outer.log);
                return subResolver;
            }

            /// <summary>
            /// The factor is visited through accept, but its result is read from the adapted
            /// object, not from the factor. That visit must set the adapted element's complexity,
            /// which is then copied into a new Double on the factor so both hold the same number.
            /// </summary>
            private void visitMetaFaktor(global::de.melsavan.pleditor.generator.meta.MetaFactor fact) {
                fact.accept(this);
                global::de.melsavan.pleditor.generator.meta.MetaElement metaElement = (global::de.melsavan.pleditor.generator.meta.MetaElement)(object)fact.adaptedObject();
                fact.setFunctionalComplexity(new global::java.lang.Double(metaElement.getFunctionalComplexity().doubleValue()));
            }

            /// <summary>
            /// A right value wraps either a factor, which goes through visitMetaFaktor, or any
            /// other element, which is visited directly; either way the right value ends up with
            /// the wrapped element's complexity.
            /// </summary>
            private void visitMetaRightValue(global::de.melsavan.pleditor.generator.meta.MetaRightValue rightValue) {
                global::de.melsavan.pleditor.generator.meta.MetaElement metaElement = (global::de.melsavan.pleditor.generator.meta.MetaElement)(object)rightValue.value();
                if (metaElement is global::de.melsavan.pleditor.generator.meta.MetaFactor)
                {
                    this.visitMetaFaktor((global::de.melsavan.pleditor.generator.meta.MetaFactor)metaElement);
                }
                else
                {
                    metaElement.accept(this);
                }
                rightValue.setFunctionalComplexity(new global::java.lang.Double(metaElement.getFunctionalComplexity().doubleValue()));
            }

            /// <summary>
            /// Topic-field example: a MetaTBFeld whose owning Merkmal has type code 3 costs 0.06 +
            /// 0.05 = 0.11. With type 1 and a non-null mask it costs 0.06 + 0.07 = 0.13, and type 1
            /// without a mask stays at 0.06. Any other referred element costs 0.01.
            /// </summary>
            public virtual void visitFieldAccess(global::de.melsavan.pleditor.generator.meta.MetaFieldAccess fieldAccess) {
                global::de.melsavan.pleditor.generator.meta.MetaElement referred = fieldAccess.referredElement();
                if (referred is global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)
                {
                    double complexity = COMPLEXITY_TOPICFIELD_ACCESS;
                    // When getKlasse is not a MetaCustomMerkmal, no conversion cost is added and
                    // the access keeps the base 0.06.
                    if (((global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)referred).getKlasse() is global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)
                    {
                        global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal = (global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)((global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)referred).getKlasse();
                        switch (merkmal.getTyp())
                        {
                            // Type codes not listed in this switch add nothing.
                            case 1:
                            case 5:
                                if (merkmal.getMaske() != null)
                                {
                                    complexity += COMPLEXITY_TYPCONVERT_NUMBER;
                                }
                                break;
                            case 3:
                            case 4:
                                complexity += COMPLEXITY_TYPCONVERT_STRING;
                                break;
                        }
                    }
                    fieldAccess.setFunctionalComplexity(new global::java.lang.Double(complexity));
                    outer.startEndLevel("TopicFieldAccess", fieldAccess.getFunctionalComplexity().doubleValue());
                }
                else
                {
                    fieldAccess.setFunctionalComplexity(new global::java.lang.Double(COMPLEXITY_VARIABLEFIELD_ACCESS));
                    outer.startEndLevel("VariableFieldAccess", fieldAccess.getFunctionalComplexity().doubleValue());
                }
            }

            /// <summary>
            /// Literal accesses cost zero and are traced as a single leaf line.
            /// </summary>
            public virtual void visitLiteralAccess(global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess literalAccess) {
                literalAccess.setFunctionalComplexity(new global::java.lang.Double(COMPLEXITY_LITERAL_ACCESS));
                outer.startEndLevel("LiteralAccess", literalAccess.getFunctionalComplexity().doubleValue());
            }

            /// <summary>
            /// Visits the referred element and gives the reference the same Double object rather
            /// than a copy.
            /// </summary>
            public virtual void visitClassificationReference(global::de.melsavan.pleditor.generator.meta.MetaClassificationReference reference) {
                outer.startLevel("ClassificationReference");
                global::de.melsavan.pleditor.generator.meta.MetaElement referred = reference.referredElement();
                referred.accept(this);
                reference.setFunctionalComplexity(referred.getFunctionalComplexity());
                outer.endLevel(reference);
            }

            /// <summary>
            /// The group is marked resolved with a null value before its components are visited, so
            /// a path that reaches it again meanwhile finds it in the list and does not enter it
            /// twice. Its value is 0.05 plus the components' sum; components totalling 0.15 give
            /// 0.20.
            /// </summary>
            public virtual void visitAuspraegungsgruppe(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe gruppe) {
                outer.startLevel(new global::java.lang.StringBuffer("Auspraegungsgruppe ").append(gruppe.getName()).toString());
                if (outer.isNotResolved(gruppe))
                {
                    double complexity = COMPLEXITY_APG_ACCESS;
                    gruppe.setFunctionalComplexity(null);
                    outer.resolvedElements.add(gruppe);
                    global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppeComps comps = gruppe.getAuspraegungsComps();
                    comps.accept(this);
                    // Reads the value that visitAuspraegungsgruppeComps has just stored on the
                    // components.
                    complexity += comps.getFunctionalComplexity().doubleValue();
                    gruppe.setFunctionalComplexity(new global::java.lang.Double(complexity));
                }
                // On a repeat visit only the trace lines are written, and the stored value is
                // kept.
                outer.endLevel(gruppe);
            }

            /// <summary>
            /// An Auspraegung is recomputed on every visit: it is added to the resolved list but
            /// never checked against it here. It costs 0.01 plus either the sum of its child
            /// Auspraegungen or, for a leaf, the cost of its coding program's first right value.
            /// </summary>
            public virtual void visitPLAuspraegung(global::de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung mplauspraegung) {
                outer.startLevel(new global::java.lang.StringBuffer("Auspraegung ").append(mplauspraegung.getName()).toString());
                mplauspraegung.setFunctionalComplexity(null);
                outer.resolvedElements.add(mplauspraegung);
                // The cast requires every MetaPLAuspraegung reaching this method to be a
                // MetaCustomAuspraegung.
                global::de.melsavan.pleditor.generator.meta.MetaCustomAuspraegung auspraegung = (global::de.melsavan.pleditor.generator.meta.MetaCustomAuspraegung)mplauspraegung;
                double complexity = 0.0;
                complexity += 0.01;
                // Example: a leaf whose first right value costs 0.06 scores 0.07, and a parent
                // with two such leaves scores 0.01 + 0.07 + 0.07 = 0.15.
                if (auspraegung.sizeOfAuspraegungen() > 0)
                {
                    for (int i = 0; i < mplauspraegung.sizeOfAuspraegungen(); i++)
                    {
                        global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung child = mplauspraegung.getFromAuspraegungen(i);
                        child.accept(this);
                        complexity += child.getFunctionalComplexity().doubleValue();
                    }
                }
                else
                {
                    string title = new global::java.lang.StringBuffer("Ausprägung ").append(auspraegung.getName()).append(" PlainClassificationKode: ").append(auspraegung.getPlainClassificationKode()).toString();
                    // The coding program is scored by a sub-resolver, so it gets its own trace
                    // block while sharing the resolved list.
                    ProgramComplexityResolver subResolver = createSubProgramComplexityResolver();
                    global::de.melsavan.pleditor.generator.meta.MetaProgram program = auspraegung.getKodeSpezifikation();
                    subResolver.calculateProgramComplexity(program, title);
                    // Only the first statement's right value is counted, not the program total, so
                    // the assignment's own 0.01 and its left value are left out. The cast requires
                    // that statement to be a MetaSingleAssignment.
                    complexity += ((global::de.melsavan.pleditor.generator.meta.MetaSingleAssignment)program.statements().statementAt(0)).rightValue().getFunctionalComplexity().doubleValue();
                }
                mplauspraegung.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(mplauspraegung);
            }

            /// <summary>
            /// Each range adds its own cost plus 0.01, so three ranges costing 0.0 each give 0.03;
            /// an empty series gives 0.0.
            /// </summary>
            public virtual void visitRangeSeries(global::de.melsavan.pleditor.generator.meta.MetaRangeSeries rangeSeries) {
                double complexity = 0.0;
                outer.startLevel("RangeSeries");
                global::java.util.Iterator ranges = rangeSeries.ranges();
                while (ranges.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.MetaElement range = (global::de.melsavan.pleditor.generator.meta.MetaElement)ranges.next();
                    range.accept(this);
                    complexity += range.getFunctionalComplexity().doubleValue();
                    complexity += COMPLEXITY_RANGE_SERIES_ELEMENT;
                }
                rangeSeries.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(rangeSeries);
            }

            /// <summary>
            /// A single value costs exactly what its value factor costs.
            /// </summary>
            public virtual void visitSingleValueRange(global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange range) {
                outer.startLevel("SingleValueRange");
                global::de.melsavan.pleditor.generator.meta.MetaFactor value = range.value();
                visitMetaFaktor(value);
                range.setFunctionalComplexity(new global::java.lang.Double(value.getFunctionalComplexity().doubleValue()));
                outer.endLevel(range);
            }

            /// <summary>
            /// A sequence has no base cost; it is the sum of its first, second and last factors.
            /// </summary>
            public virtual void visitSequence(global::de.melsavan.pleditor.generator.meta.MetaSequence sequence) {
                double complexity = 0.0;
                outer.startLevel("Sequence");
                visitMetaFaktor(sequence.first());
                complexity += sequence.first().getFunctionalComplexity().doubleValue();
                visitMetaFaktor(sequence.second());
                complexity += sequence.second().getFunctionalComplexity().doubleValue();
                visitMetaFaktor(sequence.last());
                complexity += sequence.last().getFunctionalComplexity().doubleValue();
                sequence.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(sequence);
            }

            /// <summary>
            /// Example: bounds costing 0.0 and 0.01 give 0.06 + 0.0 + 0.01 = 0.07.
            /// </summary>
            public virtual void visitInterval(global::de.melsavan.pleditor.generator.meta.MetaInterval interval) {
                double complexity = COMPLEXITY_INTERVAL;
                outer.startLevel("Interval");
                visitMetaFaktor(interval.first());
                complexity += interval.first().getFunctionalComplexity().doubleValue();
                visitMetaFaktor(interval.last());
                complexity += interval.last().getFunctionalComplexity().doubleValue();
                interval.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(interval);
            }

            /// <summary>
            /// Array access has no base cost. Only the indices are summed, with factors going
            /// through visitMetaFaktor and other elements visited directly.
            /// </summary>
            public virtual void visitArrayAccess(global::de.melsavan.pleditor.generator.meta.MetaArrayAccess arrayAccess) {
                double complexity = 0.0;
                outer.startLevel("ArrayAccess");
                global::java.util.Iterator indices = arrayAccess.indices();
                while (indices.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.MetaElement index = (global::de.melsavan.pleditor.generator.meta.MetaElement)indices.next();
                    if (index is global::de.melsavan.pleditor.generator.meta.MetaFactor)
                    {
                        visitMetaFaktor((global::de.melsavan.pleditor.generator.meta.MetaFactor)index);
                    }
                    else
                    {
                        index.accept(this);
                    }
                    complexity += index.getFunctionalComplexity().doubleValue();
                }
                arrayAccess.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(arrayAccess);
            }

            /// <summary>
            /// Starts from the static structure cost, 0.1 unless changed, and adds the accessed
            /// structure and the selected element; with 0.01 for each part the result is 0.12.
            /// </summary>
            public virtual void visitStructureAccess(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess structureAccess) {
                double complexity = complexityStruktureAccess;
                outer.startLevel("StructureAccess");
                structureAccess.structureAccess().accept(this);
                complexity += structureAccess.structureAccess().getFunctionalComplexity().doubleValue();
                structureAccess.selectedElement().accept(this);
                complexity += structureAccess.selectedElement().getFunctionalComplexity().doubleValue();
                structureAccess.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(structureAccess);
            }

            /// <summary>
            /// The default frequency of 100 is stored only when none is set, so a frequency given
            /// beforehand is kept; this method does not use it in the sum.
            /// </summary>
            public virtual void visitMaterialAccess(global::de.melsavan.pleditor.generator.meta.MetaMaterialAccess materialAccess) {
                outer.startLevel("MaterialAccess");
                if (materialAccess.getFunctionalFrequency() == null)
                {
                    materialAccess.setFunctionalFrequency(new global::java.lang.Double(DEFAULT_FREQUENCY_FOR_MATERIAL));
                }
                // The material is visited but its complexity is not added. The total is the static
                // material cost plus all selected fields and all selection conditions: with the
                // default 0.17, two topic fields at 0.06 each and no conditions, the result is
                // 0.29.
                double complexity = complexityMaterialAccess;
                materialAccess.material().accept(this);
                global::java.util.Iterator elements = materialAccess.selectedFields();
                global::de.melsavan.pleditor.generator.meta.MetaElement element;
                while (elements.hasNext())
                {
                    element = (global::de.melsavan.pleditor.generator.meta.MetaElement)elements.next();
                    element.accept(this);
                    complexity += element.getFunctionalComplexity().doubleValue();
                }
                elements = materialAccess.selectionConditions();
                while (elements.hasNext())
                {
                    element = (global::de.melsavan.pleditor.generator.meta.MetaElement)elements.next();
                    element.accept(this);
                    complexity += element.getFunctionalComplexity().doubleValue();
                }
                materialAccess.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(materialAccess);
            }

            /// <summary>
            /// A statement sequence is the plain sum of its statements; an empty sequence scores
            /// 0.0.
            /// </summary>
            public virtual void visitStatementSequence(global::de.melsavan.pleditor.generator.meta.MetaStatementSequence statementSequence) {
                outer.startLevel("StatementSequence");
                double complexity = 0.0;
                global::java.util.Iterator statements = statementSequence.statements();
                while (statements.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.MetaElement statement = (global::de.melsavan.pleditor.generator.meta.MetaElement)statements.next();
                    statement.accept(this);
                    complexity += statement.getFunctionalComplexity().doubleValue();
                }
                statementSequence.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(statementSequence);
            }

            /// <summary>
            /// 0.01 plus the left value plus the right value; assigning a literal (0.0) to a topic
            /// field (0.06) gives 0.07.
            /// </summary>
            public virtual void visitSingleAssignment(global::de.melsavan.pleditor.generator.meta.MetaSingleAssignment assignment) {
                outer.startLevel("SingleAssignment");
                double complexity = COMPLEXITY_SINGLE_ASSIGNMENT;
                global::de.melsavan.pleditor.generator.meta.MetaValueAccess leftValue = assignment.leftValue();
                leftValue.accept(this);
                complexity += leftValue.getFunctionalComplexity().doubleValue();
                global::de.melsavan.pleditor.generator.meta.MetaRightValue rightValue = assignment.rightValue();
                visitMetaRightValue(rightValue);
                complexity += rightValue.getFunctionalComplexity().doubleValue();
                assignment.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(assignment);
            }

            /// <summary>
            /// Each left value adds its own cost and one assignment charge, and the shared right
            /// value is counted once. Example: three variable targets at 0.01 each and a right
            /// value of 0.3 give 0.03 + 0.03 + 0.3 = 0.36.
            /// </summary>
            public virtual void visitMultiAssignment(global::de.melsavan.pleditor.generator.meta.MetaMultiAssignment assignment) {
                outer.startLevel("MultiAssignment");
                double complexity = 0.0;
                int count = 0;
                global::java.util.Iterator leftValues = assignment.leftValues();
                while (leftValues.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.MetaElement leftValue = (global::de.melsavan.pleditor.generator.meta.MetaElement)leftValues.next();
                    leftValue.accept(this);
                    complexity += leftValue.getFunctionalComplexity().doubleValue();
                    count++;
                }
                complexity += COMPLEXITY_SINGLE_ASSIGNMENT * count;
                visitMetaRightValue(assignment.rightValue());
                complexity += assignment.rightValue().getFunctionalComplexity().doubleValue();
                assignment.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(assignment);
            }

            /// <summary>
            /// The condition counts in full. Each non-empty branch adds its cost times its
            /// frequency; an empty branch adds nothing and gets no default frequency.
            /// </summary>
            public virtual void visitConditionalStatement(global::de.melsavan.pleditor.generator.meta.MetaConditionalStatement conditional) {
                outer.startLevel("ConditionalStatement");
                double complexity = 0.0;
                visitMetaFaktor(conditional.condition());
                complexity += conditional.condition().getFunctionalComplexity().doubleValue();
                global::de.melsavan.pleditor.generator.meta.MetaStatementSequence ifTrue = conditional.ifTrue();
                // The frequency is defaulted after the branch is visited and stays on the branch
                // node, so a later run reuses it. Example: condition 0.03, true branch 0.2 and
                // false branch 0.1 with default frequencies give 0.03 + 0.1 + 0.05 = 0.18.
                if (ifTrue.numberOfStatements() > 0)
                {
                    ifTrue.accept(this);
                    if (ifTrue.getFunctionalFrequency() == null)
                    {
                        ifTrue.setFunctionalFrequency(new global::java.lang.Double(DEFAULT_FREQUENCY_FOR_TRUE));
                    }
                    complexity += ifTrue.getFunctionalComplexity().doubleValue() * ifTrue.getFunctionalFrequency().doubleValue();
                }
                global::de.melsavan.pleditor.generator.meta.MetaStatementSequence ifFalse = conditional.ifFalse();
                if (ifFalse.numberOfStatements() > 0)
                {
                    ifFalse.accept(this);
                    if (ifFalse.getFunctionalFrequency() == null)
                    {
                        ifFalse.setFunctionalFrequency(new global::java.lang.Double(DEFAULT_FREQUENCY_FOR_FALSE));
                    }
                    complexity += ifFalse.getFunctionalComplexity().doubleValue() * ifFalse.getFunctionalFrequency().doubleValue();
                }
                conditional.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(conditional);
            }

            /// <summary>
            /// The start assignment counts once; the end condition, step expression and body are
            /// summed and multiplied by the body's frequency. Example: start 0.02, end condition
            /// 0.03, step 0.0 and body 0.1 at the default 100 give 0.02 + 0.13 * 100 = 13.02.
            /// </summary>
            public virtual void visitForNextLoop(global::de.melsavan.pleditor.generator.meta.MetaForNextLoop loop) {
                outer.startLevel("ForNextLoop");
                double complexity = 0.0;
                loop.startAssignment().accept(this);
                complexity += loop.startAssignment().getFunctionalComplexity().doubleValue();
                double loopComplexity = 0.0;
                visitMetaFaktor(loop.endCondition());
                loopComplexity += loop.endCondition().getFunctionalComplexity().doubleValue();
                visitMetaFaktor(loop.stepExpression());
                loopComplexity += loop.stepExpression().getFunctionalComplexity().doubleValue();
                global::de.melsavan.pleditor.generator.meta.MetaStatementSequence body = loop.loopBody();
                body.accept(this);
                loopComplexity += body.getFunctionalComplexity().doubleValue();
                // The body is visited before its frequency is defaulted; the default is stored on
                // the body node only when none is set.
                if (body.getFunctionalFrequency() == null)
                {
                    body.setFunctionalFrequency(new global::java.lang.Double(DEFAULT_FREQUENCY_FOR_LOOP));
                }
                // The end condition and step are scaled by the body's frequency too, since they
                // are summed into loopComplexity before the multiplication.
                complexity += loopComplexity * body.getFunctionalFrequency().doubleValue();
                loop.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(loop);
            }

            /// <summary>
            /// Loop variables and the iterated value count once, and only the body is multiplied by
            /// its frequency. A null variables iterator counts as no variables.
            /// </summary>
            public virtual void visitForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaForEachLoop loop) {
                outer.startLevel("ForEachLoop");
                double complexity = 0.0;
                global::java.util.Iterator variables = loop.variables();
                while (variables != null && variables.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.MetaElement variable = (global::de.melsavan.pleditor.generator.meta.MetaElement)variables.next();
                    variable.accept(this);
                    complexity += variable.getFunctionalComplexity().doubleValue();
                }
                global::de.melsavan.pleditor.generator.meta.MetaFactor value = loop.value();
                visitMetaFaktor(value);
                complexity += value.getFunctionalComplexity().doubleValue();
                global::de.melsavan.pleditor.generator.meta.MetaStatementSequence body = loop.loopBody();
                body.accept(this);
                if (body.getFunctionalFrequency() == null)
                {
                    body.setFunctionalFrequency(new global::java.lang.Double(DEFAULT_FREQUENCY_FOR_LOOP));
                }
                complexity += body.getFunctionalComplexity().doubleValue() * body.getFunctionalFrequency().doubleValue();
                loop.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(loop);
            }

            /// <summary>
            /// Unlike the loops, this applies no frequency: the variables, the value and the
            /// condition each count once. A null variables iterator counts as no variables.
            /// </summary>
            public virtual void visitForEachCheck(global::de.melsavan.pleditor.generator.meta.MetaForEachCheck check) {
                outer.startLevel("ForEachCheck");
                double complexity = 0.0;
                global::java.util.Iterator variables = check.variables();
                while (variables != null && variables.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.MetaElement variable = (global::de.melsavan.pleditor.generator.meta.MetaElement)variables.next();
                    variable.accept(this);
                    complexity += variable.getFunctionalComplexity().doubleValue();
                }
                visitMetaFaktor(check.value());
                complexity += check.value().getFunctionalComplexity().doubleValue();
                visitMetaFaktor(check.condition());
                complexity += check.condition().getFunctionalComplexity().doubleValue();
                check.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(check);
            }

            /// <summary>
            /// The frequency is set before anything is visited because both the condition and the
            /// body are multiplied by it: condition 0.03 and body 0.1 at the default 100 give 3.0 +
            /// 10.0 = 13.0.
            /// </summary>
            public virtual void visitWhileLoop(global::de.melsavan.pleditor.generator.meta.MetaWhileLoop loop) {
                outer.startLevel("WhileLoop");
                double complexity = 0.0;
                global::de.melsavan.pleditor.generator.meta.MetaStatementSequence body = loop.loopBody();
                if (body.getFunctionalFrequency() == null)
                {
                    body.setFunctionalFrequency(new global::java.lang.Double(DEFAULT_FREQUENCY_FOR_LOOP));
                }
                visitMetaFaktor(loop.condition());
                complexity += loop.condition().getFunctionalComplexity().doubleValue() * body.getFunctionalFrequency().doubleValue();
                body.accept(this);
                complexity += body.getFunctionalComplexity().doubleValue() * body.getFunctionalFrequency().doubleValue();
                loop.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(loop);
            }

            /// <summary>
            /// No base cost; each printed element adds its own cost, with factors going through
            /// visitMetaFaktor.
            /// </summary>
            public virtual void visitPrintStatement(global::de.melsavan.pleditor.generator.meta.MetaPrintStatement printStat) {
                outer.startLevel("PrintStatement");
                double complexity = 0.0;
                global::java.util.Iterator toPrint = printStat.toPrint();
                while (toPrint.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.MetaElement element = (global::de.melsavan.pleditor.generator.meta.MetaElement)toPrint.next();
                    if (element is global::de.melsavan.pleditor.generator.meta.MetaFactor)
                    {
                        visitMetaFaktor((global::de.melsavan.pleditor.generator.meta.MetaFactor)element);
                    }
                    else
                    {
                        element.accept(this);
                    }
                    complexity += element.getFunctionalComplexity().doubleValue();
                }
                printStat.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(printStat);
            }

            /// <summary>
            /// 0.01 plus the called Pruefung. Visiting the callee scores it through a sub-resolver
            /// on first use. If it is still being scored higher up, its value is null and the
            /// recursion constant is used instead, so a self-call adds 0.01 + 2.0.
            /// </summary>
            public virtual void visitPruefeStatement(global::de.melsavan.pleditor.generator.meta.MetaPruefeStatement pruefeStat) {
                outer.startLevel("PruefeStatement");
                double complexity = COMPLEXITY_PRG_CALL;
                // The cast requires the referred element to be a MetaCustomPruefung.
                global::de.melsavan.pleditor.generator.meta.MetaCustomPruefung pruefung = (global::de.melsavan.pleditor.generator.meta.MetaCustomPruefung)pruefeStat.referredElement();
                pruefung.accept(this);
                complexity += pruefung.getFunctionalComplexity() == null ? COMPLEXITY_FOR_RECURSION : pruefung.getFunctionalComplexity().doubleValue();
                pruefeStat.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(pruefeStat);
            }

            /// <summary>
            /// Same rule as for Pruefe statements, applied to the referred Ablauf, which must be a
            /// MetaCustomAblauf.
            /// </summary>
            public virtual void visitAblaufStatement(global::de.melsavan.pleditor.generator.meta.MetaAblaufStatement ablaufStat) {
                outer.startLevel("AblaufStatement");
                double complexity = COMPLEXITY_PRG_CALL;
                global::de.melsavan.pleditor.generator.meta.MetaCustomAblauf ablauf = (global::de.melsavan.pleditor.generator.meta.MetaCustomAblauf)ablaufStat.referredElement();
                ablauf.accept(this);
                complexity += ablauf.getFunctionalComplexity() == null ? COMPLEXITY_FOR_RECURSION : ablauf.getFunctionalComplexity().doubleValue();
                ablaufStat.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(ablaufStat);
            }

            /// <summary>
            /// Adds the checked field's own access cost and the cost of the Merkmal that owns the
            /// referred field. The casts require a MetaCustomTBFeld whose getKlasse is a
            /// MetaCustomMerkmal.
            /// </summary>
            public virtual void visitCheckFeldStatement(global::de.melsavan.pleditor.generator.meta.MetaCheckFeldStatement checkFeldStat) {
                outer.startLevel("CheckFeldStatement");
                double complexity = COMPLEXITY_PRG_CALL;
                checkFeldStat.field().accept(this);
                complexity += checkFeldStat.field().getFunctionalComplexity().doubleValue();
                global::de.melsavan.pleditor.generator.meta.MetaCustomTBFeld tbFeld = (global::de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)checkFeldStat.referredElement();
                global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal = (global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)tbFeld.getKlasse();
                merkmal.accept(this);
                complexity += merkmal.getFunctionalComplexity() == null ? COMPLEXITY_FOR_RECURSION : merkmal.getFunctionalComplexity().doubleValue();
                checkFeldStat.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(checkFeldStat);
            }

            /// <summary>
            /// A return has no cost of its own; it takes its value factor's cost.
            /// </summary>
            public virtual void visitReturnStatement(global::de.melsavan.pleditor.generator.meta.MetaReturnStatement returnStat) {
                outer.startLevel("ReturnStatement");
                double complexity = COMPLEXITY_RETURN;
                visitMetaFaktor(returnStat.returnValue());
                complexity += returnStat.returnValue().getFunctionalComplexity().doubleValue();
                returnStat.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(returnStat);
            }

            /// <summary>
            /// 0.01 plus every parameter plus the callee. An internal function adds 0.3 and is not
            /// visited; a user Funktion is visited and adds its stored value, or 2.0 while it is
            /// still being scored. Example: an internal call with one topic-field argument at 0.06
            /// gives 0.01 + 0.06 + 0.3 = 0.37.
            /// </summary>
            public virtual void visitFunctionCall(global::de.melsavan.pleditor.generator.meta.MetaFunctionCall functionCall) {
                outer.startLevel("FunctionCall");
                double complexity = COMPLEXITY_PRG_CALL;
                global::java.util.Iterator parameters = functionCall.parameters();
                // A null parameter iterator counts as a call without parameters.
                while (parameters != null && parameters.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.MetaElement parameter = (global::de.melsavan.pleditor.generator.meta.MetaElement)parameters.next();
                    if (parameter is global::de.melsavan.pleditor.generator.meta.MetaFactor)
                    {
                        visitMetaFaktor((global::de.melsavan.pleditor.generator.meta.MetaFactor)parameter);
                    }
                    else
                    {
                        parameter.accept(this);
                    }
                    complexity += parameter.getFunctionalComplexity().doubleValue();
                }
                if (global::de.melsavan.pleditor.generator.meta.InternalFunctions.instance().identifiesInternalFunction(functionCall.function()))
                {
                    complexity += COMPLEXITY_INTERNAL_FUNCTION;
                }
                else
                {
                    // The cast requires every non-internal call to refer to a MetaCustomFunktion.
                    global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion funktion = (global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion)functionCall.referredElement();
                    funktion.accept(this);
                    if (funktion.getFunctionalComplexity() == null)
                    {
                        complexity += COMPLEXITY_FOR_RECURSION;
                    }
                    else
                    {
                        complexity += funktion.getFunctionalComplexity().doubleValue();
                    }
                }
                functionCall.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(functionCall);
            }

            /// <summary>
            /// A program's complexity equals that of its statement sequence, copied into a new
            /// Double.
            /// </summary>
            public virtual void visitProgram(global::de.melsavan.pleditor.generator.meta.MetaProgram program) {
                outer.startLevel("Program");
                program.statements().accept(this);
                program.setFunctionalComplexity(new global::java.lang.Double(program.statements().getFunctionalComplexity().doubleValue()));
                outer.endLevel(program);
            }

            /// <summary>
            /// Each declared identifier costs 0.01 plus its own visit, which visitIdentifier sets
            /// to 0.0, so declaring three names scores 0.03.
            /// </summary>
            public virtual void visitVarDeclaration(global::de.melsavan.pleditor.generator.meta.MetaVarDeclaration declaration) {
                outer.startLevel("VarDeclaration");
                double complexity = 0.0;
                global::java.util.Iterator identifiers = declaration.identifiers();
                while (identifiers.hasNext())
                {
                    complexity += COMPLEXITY_VAR_DECLARATION;
                    global::de.melsavan.pleditor.generator.meta.MetaElement identifier = (global::de.melsavan.pleditor.generator.meta.MetaElement)identifiers.next();
                    identifier.accept(this);
                    complexity += identifier.getFunctionalComplexity().doubleValue();
                }
                declaration.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(declaration);
            }

            /// <summary>
            /// Math operators add no cost of their own, only that of their two operands.
            /// </summary>
            public virtual void visitMathOperator(global::de.melsavan.pleditor.generator.meta.MetaMathOperator mathOp) {
                outer.startLevel("MathOperator");
                double complexity = 0.0;
                visitMetaFaktor(mathOp.firstOperand());
                complexity += mathOp.firstOperand().getFunctionalComplexity().doubleValue();
                visitMetaFaktor(mathOp.secondOperand());
                complexity += mathOp.secondOperand().getFunctionalComplexity().doubleValue();
                mathOp.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(mathOp);
            }

            /// <summary>
            /// Sign and unary boolean operators cost exactly their operand, since the unary
            /// constant is 0.0.
            /// </summary>
            public virtual void visitSignOperator(global::de.melsavan.pleditor.generator.meta.MetaSignOperator signOp) {
                outer.startLevel("SignOperator");
                double complexity = COMPLEXITY_UNARY_OPERATOR;
                visitMetaFaktor(signOp.operand());
                complexity += signOp.operand().getFunctionalComplexity().doubleValue();
                signOp.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(signOp);
            }

            public virtual void visitUnaryBoolOperator(global::de.melsavan.pleditor.generator.meta.MetaUnaryBoolOperator unaryBoolOp) {
                outer.startLevel("UnaryBoolOperator");
                double complexity = COMPLEXITY_UNARY_OPERATOR;
                visitMetaFaktor(unaryBoolOp.operand());
                complexity += unaryBoolOp.operand().getFunctionalComplexity().doubleValue();
                unaryBoolOp.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(unaryBoolOp);
            }

            /// <summary>
            /// Boolean operators likewise cost only their two operands.
            /// </summary>
            public virtual void visitBooleanOperator(global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator booleanOp) {
                outer.startLevel("BooleanOperator");
                double complexity = COMPLEXITY_BOOLEAN_OPERATOR;
                visitMetaFaktor(booleanOp.firstOperand());
                complexity += booleanOp.firstOperand().getFunctionalComplexity().doubleValue();
                visitMetaFaktor(booleanOp.secondOperand());
                complexity += booleanOp.secondOperand().getFunctionalComplexity().doubleValue();
                booleanOp.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(booleanOp);
            }

            /// <summary>
            /// Type codes 1 through 7 all get the same 0.03 base. Any other code stops the whole
            /// resolution with a RuntimeException whose message contains the operator's toString.
            /// Comparing a topic field (0.06) with a literal (0.0) gives 0.09.
            /// </summary>
            public virtual void visitTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaTestingOperator testingOp) {
                outer.startLevel("TestingOperator");
                double complexity = 0.0;
                switch (testingOp.type())
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        complexity = 0.03;
                        break;
                    default:
                        throw new global::java.lang.RuntimeException(new global::java.lang.StringBuffer("unbekannter Operator ").append(testingOp.toString()).toString());
                }
                visitMetaFaktor(testingOp.firstOperand());
                complexity += testingOp.firstOperand().getFunctionalComplexity().doubleValue();
                visitMetaFaktor(testingOp.secondOperand());
                complexity += testingOp.secondOperand().getFunctionalComplexity().doubleValue();
                testingOp.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(testingOp);
            }

            /// <summary>
            /// 0.1 plus the operand, so sizing a variable access (0.01) gives 0.11.
            /// </summary>
            public virtual void visitSizeOfOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeOfOperator sizeOfOp) {
                outer.startLevel("SizeOfOperator");
                double complexity = COMPLEXITY_SIZEOF_OPERATOR;
                visitMetaFaktor(sizeOfOp.operand());
                complexity += sizeOfOp.operand().getFunctionalComplexity().doubleValue();
                sizeOfOp.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(sizeOfOp);
            }

            /// <summary>
            /// No base cost; only the operand is counted.
            /// </summary>
            public virtual void visitIndexOfOperator(global::de.melsavan.pleditor.generator.meta.MetaIndexOfOperator indexOfOp) {
                outer.startLevel("IndexOfOperator");
                double complexity = 0.0;
                visitMetaFaktor(indexOfOp.operand());
                complexity += indexOfOp.operand().getFunctionalComplexity().doubleValue();
                indexOfOp.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(indexOfOp);
            }

            /// <summary>
            /// Example: type 6 with a value costing 0.01 and no mask gives 0.6 + 0.01 = 0.61; any
            /// other type code starts from 0.3. A mask, when present, is visited directly and its
            /// cost is added.
            /// </summary>
            public virtual void visitTypeCheck(global::de.melsavan.pleditor.generator.meta.MetaTypeCheck typeCheck) {
                outer.startLevel("TypeCheck");
                double complexity = COMPLEXITY_TYPE_CHECK;
                switch (typeCheck.type())
                {
                    case 6:
                        complexity = COMPLEXITY_TYPE_CHECK_CATEGORY;
                        break;
                }
                visitMetaFaktor(typeCheck.value());
                complexity += typeCheck.value().getFunctionalComplexity().doubleValue();
                if (typeCheck.maske() != null)
                {
                    typeCheck.maske().accept(this);
                    complexity += typeCheck.maske().getFunctionalComplexity().doubleValue();
                }
                typeCheck.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(typeCheck);
            }

            /// <summary>
            /// Nothing inside the set statement is visited.
            /// </summary>
            public virtual void visitSetStatement(global::de.melsavan.pleditor.generator.meta.MetaSetStatement setStat) {
                outer.startLevel("SetStatement");
                double complexity = COMPLEXITY_SET_STATEMENT;
                setStat.setFunctionalComplexity(new global::java.lang.Double(complexity));
                outer.endLevel(setStat);
            }

            /// <summary>
            /// The Pruefung is put in the resolved list with a null value before its program is
            /// scored, so a call back to it meanwhile sees null and uses the recursion constant. If
            /// it is already resolved, nothing happens and the stored value stays.
            /// </summary>
            public virtual void visitPLPruefung(global::de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung plPruefung) {
                if (outer.isNotResolved(plPruefung))
                {
                    global::de.melsavan.pleditor.generator.meta.MetaCustomPruefung pruefung = (global::de.melsavan.pleditor.generator.meta.MetaCustomPruefung)plPruefung;
                    pruefung.setFunctionalComplexity(null);
                    outer.resolvedElements.add(pruefung);
                    ProgramComplexityResolver subResolver = createSubProgramComplexityResolver();
                    string title = new global::java.lang.StringBuffer("Prüfung ").append(pruefung.getName()).append(" Anweisung: ").append(pruefung.getPLSpezifikation()).toString();
                    global::de.melsavan.pleditor.generator.meta.MetaProgram program = pruefung.getMetaSpezifikation();
                    // The sub-resolver shares the resolved list, so callees of this program are
                    // scored once and reused. The Pruefung then takes the program's Double object.
                    subResolver.calculateProgramComplexity(program, title);
                    pruefung.setFunctionalComplexity(program.getFunctionalComplexity());
                }
            }

            /// <summary>
            /// These element kinds are visited without effect: the methods set nothing and write no
            /// trace, so such an element keeps whatever complexity it had.
            /// </summary>
            public virtual void visitDsbObjekt(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt dsbObjekt) {
            }

            public virtual void visitEinzelfeld(global::de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld einzelfeld) {
            }

            public virtual void visitRawField(global::de.melsavan.pleditor.generator.meta.generated.MetaRawField rawField) {
            }

            /// <summary>
            /// Sums the values of all Auspraegungen in the group's components. It opens no trace
            /// level of its own, and an empty component list gives 0.0.
            /// </summary>
            public virtual void visitAuspraegungsgruppeComps(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppeComps comps) {
                double complexity = 0.0;
                global::java.util.Iterator auspraegungen = comps.getAuspraegungen();
                while (auspraegungen.hasNext())
                {
                    global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung auspraegung = (global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung)auspraegungen.next();
                    auspraegung.accept(this);
                    complexity += auspraegung.getFunctionalComplexity().doubleValue();
                }
                comps.setFunctionalComplexity(new global::java.lang.Double(complexity));
            }

            /// <summary>
            /// Same scheme as for Pruefungen: the Ablauf is marked with null, scored in a
            /// sub-resolver and then given the program's value. An Ablauf already in the list is
            /// left alone.
            /// </summary>
            public virtual void visitPLAblauf(global::de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf plAblauf) {
                if (outer.isNotResolved(plAblauf))
                {
                    global::de.melsavan.pleditor.generator.meta.MetaCustomAblauf ablauf = (global::de.melsavan.pleditor.generator.meta.MetaCustomAblauf)plAblauf;
                    ablauf.setFunctionalComplexity(null);
                    outer.resolvedElements.add(ablauf);
                    ProgramComplexityResolver subResolver = createSubProgramComplexityResolver();
                    string title = new global::java.lang.StringBuffer("Ablauf ").append(ablauf.getName()).append(" Spezifikation: ").append(ablauf.getSpezifikation()).toString();
                    global::de.melsavan.pleditor.generator.meta.MetaProgram program = ablauf.getMetaSpezifikation();
                    subResolver.calculateProgramComplexity(program, title);
                    ablauf.setFunctionalComplexity(program.getFunctionalComplexity());
                }
            }

            public virtual void visitAuspraegung(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung auspraegung) {
            }

            public virtual void visitDsbFeld(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld dsbFeld) {
            }

            public virtual void visitMelsavanKomponente(global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanKomponente komponente) {
            }

            public virtual void visitDsbMultiKommentar(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbMultiKommentar kommentar) {
            }

            /// <summary>
            /// Runs the same whole-Plausibilisierung pass as resolveComplexity, but through this
            /// visitor. The outer resolved list is replaced with a new one before any element is
            /// visited, so sub-resolvers created afterwards share the new list; the trace stream is
            /// kept.
            /// </summary>
            public virtual void visitPlausibilisierung(global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung metaPlausibilisierung) {
                global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung = (global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)metaPlausibilisierung;
                global::de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder scopeBuilder = new global::de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder(new global::de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory());
                global::java.util.Hashtable symbols = new global::java.util.Hashtable();
                global::de.melsavan.pleditor.generator.codegen.support.Scope scope = scopeBuilder.createScopes(plausibilisierung, symbols);
                CrossReferenceBuilder crossReferenceBuilder = new CrossReferenceBuilder();
                crossReferenceBuilder.buildCrossReference(plausibilisierung, scope, symbols);
                outer.resolvedElements = new global::java.util.ArrayList();
                outer.setLog(outer.log);
                for (int i = 0; i < plausibilisierung.sizeOfAuspraegungsgruppen(); i++)
                {
                    plausibilisierung.getFromAuspraegungsgruppen(i).accept(this);
                }
                for (int i = 0; i < plausibilisierung.sizeOfMerkmale(); i++)
                {
                    plausibilisierung.getFromMerkmale(i).accept(this);
                }
                for (int i = 0; i < plausibilisierung.sizeOfFunktionen(); i++)
                {
                    plausibilisierung.getFromFunktionen(i).accept(this);
                }
                global::de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich rootThemenbereich = (global::de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)plausibilisierung.rootThemenbereich();
                // Each root Ablauf is scored with the outer resolver's own
                // calculateProgramComplexity rather than visitPLAblauf. It is therefore neither
                // checked against nor added to the resolved list here, the outer level stack (and,
                // when tracing, its buffer) is reset for each one, and its value is overwritten
                // with the fresh program result.
                for (int i = 0; i < rootThemenbereich.sizeOfAblaeufe(); i++)
                {
                    global::de.melsavan.pleditor.generator.meta.MetaCustomAblauf ablauf = (global::de.melsavan.pleditor.generator.meta.MetaCustomAblauf)rootThemenbereich.getFromAblaeufe(i);
                    string title = new global::java.lang.StringBuffer("Ablauf ").append(ablauf.getName()).append(" Anweisung:\n").append(ablauf.getSpezifikation()).toString();
                    global::de.melsavan.pleditor.generator.meta.MetaProgram program = ablauf.getMetaSpezifikation();
                    outer.calculateProgramComplexity(program, title);
                    ablauf.setFunctionalComplexity(program.getFunctionalComplexity());
                }
            }

            public virtual void visitPLInitwert(global::de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert initwert) {
            }

            public virtual void visitMelsavanObjekt(global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt objekt) {
            }

            public virtual void visitPLEigenschaft(global::de.melsavan.pleditor.generator.meta.generated.MetaPLEigenschaft eigenschaft) {
            }

            public virtual void visitDsbKommentar(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbKommentar kommentar) {
            }

            public virtual void visitTBFeld(global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld tbFeld) {
            }

            public virtual void visitRawSet(global::de.melsavan.pleditor.generator.meta.generated.MetaRawSet rawSet) {
            }

            public virtual void visitRawDataSet(global::de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet rawDataSet) {
            }

            public virtual void visitPLVariable(global::de.melsavan.pleditor.generator.meta.generated.MetaPLVariable variable) {
            }

            public virtual void visitDsbZeilenKommentar(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbZeilenKommentar kommentar) {
            }

            public virtual void visitRawFieldGroup(global::de.melsavan.pleditor.generator.meta.generated.MetaRawFieldGroup rawFieldGroup) {
            }

            /// <summary>
            /// Funktionen use the same null-marker scheme, and the marker is what visitFunctionCall
            /// sees when a Funktion calls itself directly or through others. Example: Funktion A
            /// calling A adds 0.01 + 2.0 for that call.
            /// </summary>
            public virtual void visitPLFunktion(global::de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion plFunktion) {
                if (outer.isNotResolved(plFunktion))
                {
                    global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion funktion = (global::de.melsavan.pleditor.generator.meta.MetaCustomFunktion)plFunktion;
                    funktion.setFunctionalComplexity(null);
                    outer.resolvedElements.add(funktion);
                    string title = new global::java.lang.StringBuffer("Funktion ").append(funktion.getName()).append(" Anweisung: ").append(funktion.getAnweisungen()).toString();
                    ProgramComplexityResolver subResolver = createSubProgramComplexityResolver();
                    global::de.melsavan.pleditor.generator.meta.MetaProgram program = funktion.getMetaSpezifikation();
                    subResolver.calculateProgramComplexity(program, title);
                    funktion.setFunctionalComplexity(program.getFunctionalComplexity());
                }
            }

            public virtual void visitPLMaterial(global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial material) {
            }

            /// <summary>
            /// Merkmale use the same scheme; CheckFeld statements reach this method through the
            /// Merkmal that owns the checked field.
            /// </summary>
            public virtual void visitMerkmal(global::de.melsavan.pleditor.generator.meta.generated.MetaMerkmal metaMerkmal) {
                if (outer.isNotResolved(metaMerkmal))
                {
                    global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal = (global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)metaMerkmal;
                    merkmal.setFunctionalComplexity(null);
                    outer.resolvedElements.add(merkmal);
                    string title = new global::java.lang.StringBuffer("Merkmalsprüfung ").append(merkmal.getName()).append(" PLSpezifikation: ").append(merkmal.getPLSpezifikation()).toString();
                    ProgramComplexityResolver subResolver = createSubProgramComplexityResolver();
                    global::de.melsavan.pleditor.generator.meta.MetaProgram program = merkmal.getMetaSpezifikation();
                    subResolver.calculateProgramComplexity(program, title);
                    merkmal.setFunctionalComplexity(program.getFunctionalComplexity());
                }
            }

            public virtual void visitSatzart(global::de.melsavan.pleditor.generator.meta.generated.MetaSatzart satzart) {
            }

            public virtual void visitPLParameter(global::de.melsavan.pleditor.generator.meta.generated.MetaPLParameter parameter) {
            }

            public virtual void visitMapping(global::de.melsavan.pleditor.generator.meta.generated.MetaMapping mapping) {
            }

            public virtual void visitMappingElement(global::de.melsavan.pleditor.generator.meta.generated.MetaMappingElement mappingElement) {
            }

            public virtual void visitDsbComps(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbComps dsbComps) {
            }

            public virtual void visitRefAuspraegung(global::de.melsavan.pleditor.generator.meta.generated.MetaRefAuspraegung refAuspraegung) {
            }

            public virtual void visitTBMaterialReferenz(global::de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz materialReferenz) {
            }

            public virtual void visitThemenbereich(global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich) {
            }

            /// <summary>
            /// Numbers, booleans and strings cost 0.0, dates cost 0.1 and error statements 0.07;
            /// none of them visits children.
            /// </summary>
            public virtual void visitNumber(global::de.melsavan.pleditor.generator.meta.MetaNumber number) {
                outer.startLevel("Number");
                double value = COMPLEXITY_NUMBER;
                number.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(number);
            }

            public virtual void visitBoolean(global::de.melsavan.pleditor.generator.meta.MetaBoolean @bool) {
                outer.startLevel("Boolean");
                double value = COMPLEXITY_BOOLEAN;
                @bool.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(@bool);
            }

            public virtual void visitString(global::de.melsavan.pleditor.generator.meta.MetaString str) {
                outer.startLevel("String");
                double value = COMPLEXITY_STRING;
                str.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(str);
            }

            public virtual void visitDate(global::de.melsavan.pleditor.generator.meta.MetaDate date) {
                outer.startLevel("Date");
                double value = COMPLEXITY_DATE;
                date.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(date);
            }

            /// <summary>
            /// These leaves all cost 0.0 and visit no children.
            /// </summary>
            public virtual void visitNoValue(global::de.melsavan.pleditor.generator.meta.MetaNoValue noValue) {
                outer.startLevel("NoValue");
                double value = 0.0;
                noValue.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(noValue);
            }

            public virtual void visitIdentifier(global::de.melsavan.pleditor.generator.meta.MetaIdentifier identifier) {
                outer.startLevel("Identifier");
                double value = 0.0;
                identifier.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(identifier);
            }

            public virtual void visitSelfAccess(global::de.melsavan.pleditor.generator.meta.MetaSelfAccess selfAccess) {
                outer.startLevel("SelfAccess");
                double value = 0.0;
                selfAccess.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(selfAccess);
            }

            public virtual void visitForEachIndexOperand(global::de.melsavan.pleditor.generator.meta.MetaForEachIndexOperator forEachIndexOp) {
                outer.startLevel("ForEachIndexOperand");
                double value = 0.0;
                forEachIndexOp.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(forEachIndexOp);
            }

            public virtual void visitBreakStatement(global::de.melsavan.pleditor.generator.meta.MetaBreakStatement breakStat) {
                outer.startLevel("Break");
                double value = 0.0;
                breakStat.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(breakStat);
            }

            public virtual void visitErrorStatement(global::de.melsavan.pleditor.generator.meta.MetaErrorStatement errorStat) {
                outer.startLevel("Error");
                double value = COMPLEXITY_ERROR;
                errorStat.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(errorStat);
            }

            public virtual void visitProgramParameter(global::de.melsavan.pleditor.generator.meta.MetaProgramParameter progParam) {
                outer.startLevel("ProgramParameter");
                double value = 0.0;
                progParam.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(progParam);
            }

            public virtual void visitMapStatement(global::de.melsavan.pleditor.generator.meta.MetaMapStatement mapStat) {
                outer.startLevel("Map");
                double value = 0.0;
                mapStat.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(mapStat);
            }

            /// <summary>
            /// A with operator costs exactly its operand.
            /// </summary>
            public virtual void visitWithOperator(global::de.melsavan.pleditor.generator.meta.MetaWithOperator withOp) {
                outer.startLevel("WithOperator");
                double num = 0.0;
                this.visitMetaFaktor(withOp.operand());
                num += withOp.operand().getFunctionalComplexity().doubleValue();
                withOp.setFunctionalComplexity(new global::java.lang.Double(num));
                outer.endLevel(withOp);
            }

            /// <summary>
            /// These operators and the hierarchical loop are set to 0.0 without visiting any
            /// operand or body, so calls nested inside them are neither scored nor resolved through
            /// them.
            /// </summary>
            public virtual void visitSizeTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeTestingOperator sizeOfTestingOp) {
                outer.startLevel("SizeTestingOperator");
                double value = 0.0;
                sizeOfTestingOp.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(sizeOfTestingOp);
            }

            public virtual void visitHierarchicalOperator(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalOperator hierOp) {
                outer.startLevel("HierarchicalOperator");
                double value = 0.0;
                hierOp.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(hierOp);
            }

            public virtual void visitContextOperator(global::de.melsavan.pleditor.generator.meta.MetaContextOperator contextOp) {
                outer.startLevel("ContextOperator");
                double value = 0.0;
                contextOp.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(contextOp);
            }

            public virtual void visitHierarchicalForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalForEachLoop hForEachLoop) {
                outer.startLevel("HierarchicalForEachLoop");
                double value = 0.0;
                hForEachLoop.setFunctionalComplexity(new global::java.lang.Double(value));
                outer.endLevel(hForEachLoop);
            }
        }
    }
}
