/*
 * Translates a parsed plausibility program (a MetaProgram tree) into Java source text, printing to
 * the inherited @out writer while it visits each node. The generate overloads reset the per-run
 * state, store the context, scope and flags, let visitProgram emit the whole prg_ method and
 * finally call checkForErrors, so errors reported through error() during the visit are checked
 * only after the tree is done. Before visiting a subexpression, most visitors choose a
 * value-access strategy that decides how field, array, literal and classification accesses are
 * rendered (read, write, array reference, iterator, method name). A stack of scopes and a stack of
 * namespace names track where identifiers are looked up. When the number of statements or ranges
 * reaches the context's limit, output is redirected into a new Java class file with a static
 * segment method, and the segments stack remembers how to return to the previous writer.
 */
using System;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.java
{
    internal partial class ProgramCodeGenerator : JavaCodeGenerator
    {
        /// <summary>
        /// Java text fragments and keys exposed to other code; the methods shown here print the
        /// same text as inline literals instead of reading these constants, so a changed constant
        /// must be matched in those literals.
        /// </summary>
        public const string INVOKE_AS_LONG_METHOD = ".asLong()";
        public const string INVOKE_AS_DOUBLE_METHOD = ".asDouble()";
        public const string INVOKE_AS_BOOLEAN_METHOD = ".asBoolean()";
        public const string INVOKE_AS_STRING_METHOD = ".asString()";
        public const string SHORT_INVOKE_VALUE_FOR = "vf.valueFor(";
        public const string OPERATOR_LIB_PLUS = "OperatorLib.plus(context, ";
        public const string OPERATOR_LIB_MINUS = "OperatorLib.minus(context, ";
        public const string OPERATOR_LIB_MULT = "OperatorLib.mult(context, ";
        public const string OPERATOR_LIB_DIV = "OperatorLib.div(context, ";
        public const string OPERATOR_LIB_CONTAINS = "OperatorLib.contains(context, ";
        public const string OPERATOR_LIB_EQ = "OperatorLib.eq(context, ";
        public const string OPERATOR_LIB_NE = "OperatorLib.ne(context, ";
        public const string OPERATOR_LIB_GT = "OperatorLib.gt(context, ";
        public const string OPERATOR_LIB_GE = "OperatorLib.ge(context, ";
        public const string OPERATOR_LIB_LT = "OperatorLib.lt(context, ";
        public const string OPERATOR_LIB_LE = "OperatorLib.le(context, ";
        public const string OPERATOR_LIB_AND = "OperatorLib.and(context, ";
        public const string OPERATOR_LIB_OR = "OperatorLib.or(context, ";
        public const string OPERATOR_LIB_NOT = "OperatorLib.not(context, ";
        public const string PLAUSI_VAR = "plausi";
        public const string TB_VAR = "tb";
        public const string PRG_SEG_METHOD = "programSegment";
        public const string RANGE_SEG_METHOD = "rangeSegment";
        /// <summary>
        /// Context-info keys: programChecksField, getTopicClassName and visitProgram look up values
        /// under these exact strings through context.getContextInfo.
        /// </summary>
        public const string PROGRAM_CHECKS_FIELD_KEY = "PROGRAM_CHECKS_FIELD_KEY";
        public const string TOPIC_CLASS_NAME_KEY = "TOPIC_CLASS_NAME_KEY";
        /// <summary>
        /// Rendering strategies, each built once in the constructor and bound to this generator.
        /// GET_NOVALUE_STRATEGY is the default for reading values, SET_STRATEGY is used for the
        /// left side of assignments, GET_ARRAY_REF_STRATEGY for whole-array arguments, and the two
        /// get strategies share the literal manager passed to setLiteralManager.
        /// </summary>
        private SetValueStrategy SET_STRATEGY;
        private GetValueStrategy GET_NOVALUE_STRATEGY;
        private GetValueStrategy GET_NODEREF_STRATEGY;
        private GetArrayRefStrategy GET_ARRAY_REF_STRATEGY;
        /// <summary>
        /// Renders a function reference as a method name; setForcedMethodName can override the name
        /// for one call, and lastFunctionDescriptor reports the descriptor of the last function it
        /// translated.
        /// </summary>
        private TranslateToMethodStrategy TRANSLATE_TO_METHOD_STRATEGY;
        /// <summary>
        /// Prints the leading path parts of a dotted structure access and enters their namespaces;
        /// visitStructureAccess installs it only while those parts are printed.
        /// </summary>
        private MetaElementVisitor STRUCTURE_ACCESS_HELPER;
        /// <summary>
        /// Static, so it is shared by every generator instance and never reset; iterator variable
        /// names such as __loop_iterator4 and __multiassignment_iterator5 stay distinct across all
        /// programs generated in the process.
        /// </summary>
        private static long uniqueIdCounter;

        /// <summary>
        /// scope is the innermost scope; scopeStack holds the enclosing ones. startBlock and
        /// endBlock push and pop in pairs, and an unmatched call would leave later symbol lookups
        /// in the wrong scope.
        /// </summary>
        private global::java.util.Stack scopeStack;
        private Scope scope;
        private LiteralManager literalManager;
        /// <summary>
        /// currentNamespace is a stack of name parts that namespace() joins to a dotted lookup key;
        /// namespaces saves whole outer stacks while array index expressions are generated from an
        /// empty namespace.
        /// </summary>
        private global::java.util.Stack currentNamespace;
        private global::java.util.Stack namespaces;
        /// <summary>
        /// Depth of nested loop bodies being generated; inLoop uses it so that a break outside any
        /// loop is reported as an error.
        /// </summary>
        private int loopCount;
        /// <summary>
        /// Elements of a dotted access collected by visitStructureAccess; visitArrayAccess swaps in
        /// a fresh stack while it prints indices so that structure accesses inside an index cannot
        /// mix with the outer path.
        /// </summary>
        private global::java.util.Stack structureHelpStack;
        private MetaProgram program;
        /// <summary>
        /// Set for each run by generate. programReturnsValue and generateWithTryAndCatchBlock
        /// choose the method return type and the catch blocks; errorWeight, when non-null, wraps
        /// the body in a runtime weight threshold check.
        /// </summary>
        private bool programReturnsValue;
        private bool generateWithTryAndCatchBlock;
        private global::java.lang.Short errorWeight;
        /// <summary>
        /// The strategy the next field, array, literal or classification access is delegated to;
        /// callers set it right before visiting a subexpression because nested visits overwrite it.
        /// </summary>
        private MetaElementVisitor valueAccessStrategy;
        /// <summary>
        /// When non-null, the array method to call instead of getElement (appendSubsatz,
        /// deleteSubsatz, getLengthOfDimension); the array access that uses it resets it to null,
        /// and callers print the call themselves if it is still set afterwards.
        /// </summary>
        private string arrayMethodAccess;
        /// <summary>
        /// inStructureAccess marks printing inside a dotted access, structureFirstAccess marks the
        /// outermost level of one, ignoreFirstFieldNamespace skips the namespace of the first path
        /// field (the material root), and inSetValueAccess marks the left side of an assignment.
        /// </summary>
        private bool inStructureAccess;
        private bool structureFirstAccess;
        private bool ignoreFirstFieldNamespace;
        private bool inSetValueAccess;
        private CodegenContext context;
        /// <summary>
        /// Statements counted while no segment is open; once a segment is open the count lives in
        /// its SegmentInfo instead.
        /// </summary>
        private int numOfStatements;
        /// <summary>
        /// Open segment files, innermost on top; withinSegment is true while it is non-empty, and
        /// each entry holds the writer and indent level to return to.
        /// </summary>
        private global::java.util.Stack segments;
        /// <summary>
        /// Writer and indent level of the program method, saved in visitProgram before statement
        /// segmentation and restored after all segments are closed.
        /// </summary>
        private global::java.io.PrintWriter originalWriter;
        private int originalIndentLevel;
        /// <summary>
        /// Ranges counted in the current range series while no segment is open; visitRangeSeries
        /// saves and resets it for each series.
        /// </summary>
        private int numOfRanges;
        /// <summary>
        /// Counters for the keys of test-mode frequency records (WENN, WDHF, FJD, WDHSL) and for
        /// unique frequency variable names; visitProgram resets all of them to 0 for each program
        /// in test mode.
        /// </summary>
        private int testWdhslUniqueIdCounter;
        private int testWdhfUniqueIdCounter;
        private int testFjdUniqueIdCounter;
        private int testConditionUniqueIdCounter;
        private int testFrequencyUniqueIdCounter;

        /// <summary>
        /// Forwards the manager to both get strategies as well; the iterator strategy created in
        /// declareIteratorVariable gets the manager current at that call.
        /// </summary>
        public virtual void setLiteralManager(LiteralManager manager)
        {
            literalManager = manager;
            GET_NOVALUE_STRATEGY.setLiteralManager(manager);
            GET_NODEREF_STRATEGY.setLiteralManager(manager);
        }

        /// <summary>
        /// Declares the local vf used by every generated vf.valueFor call; it is printed at the
        /// start of the program body and of each segment method, because a static segment method
        /// cannot see the program method's locals.
        /// </summary>
        protected internal virtual void preGenerate()
        {
            indentNewLine();
            @out.print("ValueFactory");
            @out.print(" vf = ");
            @out.print("ValueFactory.instance()");
            @out.print(";");
        }

        /// <summary>
        /// Variant without try/catch wrapping and without an error weight.
        /// </summary>
        public virtual void generate(CodegenContext codegenContext, MetaProgram metaProgram, Scope programScope, bool returnsValue)
        {
            int num = returnsValue ? 1 : 0;
            this.generate(codegenContext, metaProgram, programScope, num != 0, false, null);
        }

        protected internal virtual bool withinStructureAccess()
        {
            return inStructureAccess;
        }

        /// <summary>
        /// True while output goes to a segment class. Code there runs in a static method that
        /// receives the plausi object and, optionally, tb as parameters, so many visitors add
        /// plausi., tb. or a class prefix in that case.
        /// </summary>
        protected internal virtual bool withinSegment()
        {
            int result;
            if (segments.empty())
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            return result != 0;
        }

        /// <summary>
        /// Prefix used inside segments to reach topic members through the tb parameter of the
        /// segment method.
        /// </summary>
        protected internal virtual void printTopicAccess()
        {
            @out.print("tb");
            @out.print(".");
        }

        /// <summary>
        /// Sets every field to its start value and builds the strategies, each bound to this
        /// generator, then makes GET_NOVALUE_STRATEGY the current access strategy.
        /// </summary>
        public ProgramCodeGenerator()
        {
            STRUCTURE_ACCESS_HELPER = new StructureAccessHelper(this, null);
            scopeStack = new global::java.util.Stack();
            scope = null;
            literalManager = new LiteralManager();
            currentNamespace = new global::java.util.Stack();
            namespaces = new global::java.util.Stack();
            loopCount = 0;
            structureHelpStack = new global::java.util.Stack();
            program = null;
            programReturnsValue = false;
            generateWithTryAndCatchBlock = false;
            errorWeight = null;
            arrayMethodAccess = null;
            inStructureAccess = false;
            structureFirstAccess = true;
            ignoreFirstFieldNamespace = false;
            inSetValueAccess = false;
            testWdhslUniqueIdCounter = 0;
            testWdhfUniqueIdCounter = 0;
            testFjdUniqueIdCounter = 0;
            testConditionUniqueIdCounter = 0;
            testFrequencyUniqueIdCounter = 0;
            TRANSLATE_TO_METHOD_STRATEGY = new TranslateToMethodStrategy(this);
            GET_ARRAY_REF_STRATEGY = new GetArrayRefStrategy(this);
            GET_NOVALUE_STRATEGY = new GetValueStrategy("", this);
            GET_NODEREF_STRATEGY = new GetValueStrategy(this);
            SET_STRATEGY = new SetValueStrategy(this);
            this.setValueAccess(GET_NOVALUE_STRATEGY);
        }

        /// <summary>
        /// Resets the per-run state (segment stack, statement and range counts) so one instance can
        /// generate several programs in turn; counters for test keys are reset later in
        /// visitProgram, and uniqueIdCounter is never reset.
        /// </summary>
        public virtual void generate(CodegenContext codegenContext, MetaProgram metaProgram, Scope programScope, bool returnsValue, bool withTryAndCatch,
                                     global::java.lang.Short weight)
        {
            int num = returnsValue ? 1 : 0;
            int num2 = withTryAndCatch ? 1 : 0;
            context = codegenContext;
            numOfStatements = 0;
            segments = new global::java.util.Stack();
            numOfRanges = 0;
            // Programs with hierarchical functions are first rewritten by CodegenUtil, and the
            // rewritten tree is the one visited and used by later references to program, such as
            // its name in visitErrorStatement.
            if (metaProgram.containsHierarchicalFunction())
            {
                program = CodegenUtil.convertProgramWithHierarchicalCode(metaProgram);
            }
            else
            {
                program = metaProgram;
            }
            scope = programScope;
            programReturnsValue = (num != 0);
            generateWithTryAndCatchBlock = (num2 != 0);
            errorWeight = weight;
            // accept dispatches to visitProgram; errors found during the visit are collected
            // through error() and checked only afterwards by checkForErrors.
            program.accept(this);
            checkForErrors();
        }

        protected internal virtual string getPlausiClassName()
        {
            return context.getPlausiClassName();
        }

        private void setValueAccess(MetaElementVisitor strategy)
        {
            valueAccessStrategy = strategy;
        }

        /// <summary>
        /// Opens a new child scope of the current one and a Java block; must be paired with
        /// endBlock, which restores the parent scope and closes the brace.
        /// </summary>
        protected internal virtual void startBlock()
        {
            ScopeImpl scopeImpl = new ScopeImpl(scope);
            scopeStack.push(scope);
            scope = scopeImpl;
            openBlock();
        }

        /// <summary>
        /// A missing key counts as false, so the field-checking code is only generated when the
        /// context explicitly stores Boolean.TRUE.
        /// </summary>
        protected internal virtual bool programChecksField()
        {
            global::java.lang.Boolean @boolean = (global::java.lang.Boolean)context.getContextInfo("PROGRAM_CHECKS_FIELD_KEY");
            if (@boolean == null)
            {
                @boolean = global::java.lang.Boolean.FALSE;
            }
            return @boolean.booleanValue();
        }

        /// <summary>
        /// Counts the statement about to be generated in the innermost open segment, or at top
        /// level if none is open. When that count has reached the context limit, it first prints a
        /// call to a new segment class, opens that class file and continues output there. Example
        /// with a limit of 3 and no open segment: statements one to three see counts 0, 1 and 2 and
        /// stay inline; the fourth sees 3, so a call is printed, a segment is pushed with count 0,
        /// and the fourth becomes its first statement with count 1.
        /// </summary>
        private void startNewSegmentIfNecessary(bool outsource)
        {
            int num = outsource ? 1 : 0;
            int num2;
            if (segments.isEmpty())
            {
                num2 = numOfStatements;
            }
            else
            {
                num2 = ((SegmentInfo)segments.peek()).numOfStatements;
            }
            if (num2 >= context.getMaxElementsInSegment(6))
            {
                string nextSegmentClassName = getNextSegmentClassName();
                string topicClassName = getTopicClassName();
                indentNewLine();
                // In a non-outsourced segment of a value-returning program, the caller returns
                // whatever the segment returns, since all remaining statements of the program now
                // run inside the segment method, which is then declared to return Value.
                if (returnStatementSupported() && num == 0)
                {
                    @out.print("return ");
                }
                @out.print(nextSegmentClassName);
                @out.print(".");
                @out.print("programSegment");
                @out.print("(context, ");
                // These withinSegment checks run before the new segment is pushed, so they
                // describe the caller: a caller inside a segment passes its own plausi parameter,
                // while the program method passes the enclosing instance through the qualified
                // this.
                if (withinSegment())
                {
                    @out.print(getPlausiClassVarName());
                }
                else
                {
                    @out.print(getPlausiClassName());
                    @out.print(".this");
                }
                // The tb argument is passed only when a non-empty topic class name is configured;
                // a caller inside a segment forwards its tb parameter, the program method passes
                // this. The method signature below uses the same condition.
                if (topicClassName != null && global::java.lang.String.instancehelper_length(topicClassName) > 0)
                {
                    @out.print(", ");
                    if (withinSegment())
                    {
                        @out.print("tb");
                    }
                    else
                    {
                        @out.print("this");
                    }
                }
                @out.print(");");
                // The file is named after the segment class, e.g. a class Seg7 goes to Seg7.java.
                // SegmentInfo records the caller's writer and indent level before output is
                // switched, so closeCurrentSegment can resume exactly where the call was printed.
                string text = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(nextSegmentClassName)).append(".java").
                    toString();
                global::java.io.Writer writer = context.createWriter(text);
                segments.push(new SegmentInfo(this, text, writer, num != 0, @out,
                                              indentLevel()));
                setOutput(writer);
                // The new file starts at indentation 0, independent of how deep the caller was
                // nested.
                setIndentLevel(0);
                @out.print("package ");
                @out.print(context.getPlausiPackage());
                @out.print(";");
                indentNewLine();
                indentNewLine();
                @out.print("import ");
                @out.print("de.melsavan.pleditor.generator.runtime.");
                @out.print("*;");
                // The TestPlausiKontext import is needed only in test mode, where
                // printAddFrequenceToTestPlausiKontext and visitProgram refer to that class.
                if (context.isTestmode())
                {
                    indentNewLine();
                    @out.print("import ");
                    @out.print("de.melsavan.pleditor.generator.test.runtime.");
                    @out.print("TestPlausiKontext");
                    @out.print(";");
                }
                indentNewLine();
                indentNewLine();
                @out.print("public class ");
                @out.print(nextSegmentClassName);
                openBlock();
                indentNewLine();
                @out.print("public static ");
                // Return type matches the call printed above: Value when the caller prints a
                // return of the segment's result, void otherwise.
                if (returnStatementSupported() && num == 0)
                {
                    @out.print("Value ");
                }
                else
                {
                    @out.print("void ");
                }
                @out.print("programSegment");
                @out.print("(");
                @out.print("PlausiRuntimeContext");
                @out.print(" context, ");
                @out.print(getPlausiClassName());
                @out.print(" ");
                @out.print(getPlausiClassVarName());
                if (topicClassName != null && global::java.lang.String.instancehelper_length(topicClassName) > 0)
                {
                    @out.print(", ");
                    @out.print(getPlausiClassName());
                    @out.print(".");
                    @out.print(topicClassName);
                    @out.print(" ");
                    @out.print("tb");
                }
                @out.print(")");
                openBlock();
                // The segment method needs its own vf local because it cannot see the one declared
                // in the program method.
                preGenerate();
            }
            // The statement is counted only after a possible switch, so it lands in the segment it
            // will be written to.
            if (segments.isEmpty())
            {
                numOfStatements++;
                return;
            }
            ((SegmentInfo)segments.peek()).numOfStatements++;
        }

        private void closeCurrentSegment()
        {
            closeBlock();
            closeBlock();
            @out.flush();
            SegmentInfo segmentInfo = (SegmentInfo)segments.pop();
            context.destroyWriter(segmentInfo.filename, segmentInfo.writer);
            @out = segmentInfo.previousOut;
            setIndentLevel(SegmentInfo.accessPreviousIndentLevel(segmentInfo));
        }

        protected internal virtual void endBlock()
        {
            // Restores the scope saved by the matching startBlock before closing the brace.
            scope = (Scope)scopeStack.pop();
            closeBlock();
        }

        /// <summary>
        /// Joins the namespace parts bottom to top under the root "Kontext": with parts a then b
        /// pushed, the result is "Kontext.a.b"; with no parts it is just "Kontext". Scope lookups
        /// use this string as their namespace.
        /// </summary>
        private string @namespace()
        {
            global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer("Kontext");
            for (global::java.util.Iterator iterator = currentNamespace.iterator();
                 iterator.hasNext(); stringBuffer.append((string)iterator.next()))
            {
                stringBuffer.append(".");
            }
            return stringBuffer.toString();
        }

        /// <summary>
        /// Emits a LocalVariable and registers it with the runtime context under its escaped name,
        /// so code in segments can still reach it by name, then defines the identifier in the
        /// current scope as a generic local variable.
        /// </summary>
        protected internal virtual void declareLocalVariable(MetaIdentifier identifier)
        {
            string escapedName = StringHelper.getEscapedName(identifier.value());
            indentNewLine();
            @out.print("Variable");
            @out.print(" ");
            @out.print(escapedName);
            @out.print(" = new ");
            @out.print("LocalVariable");
            @out.print("()");
            @out.print(";");
            indentNewLine();
            @out.print("context.defineVariable(\"");
            @out.print(escapedName);
            @out.print("\", ");
            @out.print(escapedName);
            @out.print(");");
            // If scope.define rejects the identifier with an IllegalArgumentException, its message
            // becomes a generator error and generation continues; the Java declaration has already
            // been printed by then.
            try
            {
                GenericSymbolDescriptor genericSymbolDescriptor =
                    new GenericSymbolDescriptor();
                genericSymbolDescriptor.setHasGenericType(true);
                genericSymbolDescriptor.setIsLokaleVariable(true);
                scope.define(identifier, @namespace(), genericSymbolDescriptor);
            }
            catch (global::java.lang.IllegalArgumentException exception)
            {
                error(identifier, global::java.lang.Throwable.instancehelper_getMessage(exception));
            }
        }

        /// <summary>
        /// Prints the plausi class name and a dot, used to qualify calls inside segment classes.
        /// </summary>
        protected internal virtual void printPlausiClassAccess()
        {
            @out.print(context.getPlausiClassName());
            @out.print(".");
        }

        /// <summary>
        /// Joins all print items with " + ", each converted by .asString(), e.g. items a and b give
        /// a.asString() + b.asString() around whatever the strategy prints for each. The strategy
        /// is reset per item because visiting one item can replace it.
        /// </summary>
        protected internal virtual void printPrintStatementText(MetaPrintStatement statement)
        {
            global::java.util.Iterator iterator = statement.toPrint();
            bool flag = true;
            while (iterator.hasNext())
            {
                if (flag)
                {
                    flag = false;
                }
                else
                {
                    @out.print(" + ");
                }
                setValueAccess(GET_NOVALUE_STRATEGY);
                ((MetaElement)iterator.next()).accept(this);
                @out.print(".asString()");
            }
        }

        /// <summary>
        /// Hands each for-each check inside the element to a ForEachIteratorBlock bound to this
        /// generator. visitConditionalStatement calls it before printing the if, so whatever it
        /// emits precedes the condition, in which visitForEachCheck prints only the check's result
        /// variable.
        /// </summary>
        private void generateForEachChecks(MetaElement element)
        {
            ProgramCodeGenerator generator = this;
            ForEachCheckIterator forEachCheckIterator = new ForEachCheckIterator(element);
            forEachCheckIterator.eachCheck(
                new ForEachIteratorBlock(this, generator));
        }

        /// <summary>
        /// Emits a runtime check so the frequency is recorded only when the runtime plausi kontext
        /// is a TestPlausiKontext. It uses ___runtimetest_programID, which visitProgram declares
        /// only in test mode, so callers invoke it only in test mode; frequency is a Java
        /// expression such as "new Long(1)".
        /// </summary>
        private void printAddFrequenceToTestPlausiKontext(string key, string frequency)
        {
            indentNewLine();
            @out.print("if (");
            @out.print("TestPlausiKontext");
            @out.print(".class.isAssignableFrom(context.getPlausiKontext().getClass()))");
            openBlock();
            indentNewLine();
            @out.print("((");
            @out.print("TestPlausiKontext");
            @out.print(")context.getPlausiKontext()).fuegeFrequenzHinzu(");
            @out.print("___runtimetest_programID");
            @out.print(", \"");
            @out.print(key);
            @out.print("\", ");
            @out.print(frequency);
            @out.print(");");
            closeBlock();
        }

        /// <summary>
        /// Every loop is wrapped in a try whose handler swallows BreakStatementException; inside a
        /// segment a break is emitted as that throw, because a Java break cannot leave the static
        /// segment method.
        /// </summary>
        private void openTryBlockForLoop()
        {
            indentNewLine();
            @out.print("try");
            openBlock();
        }

        private void enterLoopBody()
        {
            loopCount++;
        }

        /// <summary>
        /// A negative depth means leave calls outnumber enter calls, and generation stops with a
        /// CodegenException.
        /// </summary>
        private void leaveLoopBody()
        {
            loopCount--;
            if (loopCount >= 0)
            {
                return;
            }
            throw new CodegenException("Fataler Fehler: Inkonsitenz, Schleifen-Tiefe kleiner 0");
        }

        private void closeTryBlockForLoop()
        {
            closeBlock();
            indentNewLine();
            // The empty handler ends the loop silently; the exception only carries the jump out of
            // segment methods.
            @out.print("catch (BreakStatementException e)");
            openBlock();
            closeBlock();
        }

        /// <summary>
        /// Declares an iterator over the loop value with a name made unique by the static counter,
        /// e.g. __loop_iterator7, and returns that name. The caller must have started the line,
        /// since nothing here starts one before the declaration. The loop value is rendered through
        /// a fresh GetIteratorValueStrategy that uses the current literal manager.
        /// </summary>
        private string declareIteratorVariable(MetaForEachStatement statement)
        {
            string text =
                new global::java.lang.StringBuffer("__loop_iterator").append(
                    global::java.lang.Long.toString(
                        ProgramCodeGenerator.uniqueIdCounter++)).toString();
            @out.print("PlausiRuntimeIterator");
            @out.print(" ");
            @out.print(text);
            @out.print(" = ");
            @out.print("SupportLib.iteratorFor(");
            GetIteratorValueStrategy getIteratorValueStrategy =
                new GetIteratorValueStrategy(this);
            getIteratorValueStrategy.setLiteralManager(literalManager);
            setValueAccess(getIteratorValueStrategy);
            statement.value().accept(this);
            @out.print(", context);");
            // Restrictions are set only if there are any; each non-null restriction becomes its
            // own iterator, and a null entry is kept as a literal null so positions stay aligned,
            // e.g. restrictions r1 and null give new PlausiRuntimeIterator[]
            // {SupportLib.iteratorFor(r1, context), null}.
            if (statement.restrictions().size() > 0)
            {
                indentNewLine();
                @out.print(text);
                @out.print(".setRestrictions(");
                @out.print("new ");
                @out.print("PlausiRuntimeIterator");
                @out.print("[] {");
                global::java.util.Iterator iterator = statement.restrictions().iterator();
                while (iterator.hasNext())
                {
                    MetaElement restriction = (MetaElement)iterator.next();
                    if (restriction != null)
                    {
                        setValueAccess(GET_NODEREF_STRATEGY);
                        @out.print("SupportLib.iteratorFor(");
                        restriction.accept(this);
                        @out.print(", context)");
                    }
                    else
                    {
                        @out.print("null");
                    }
                    if (iterator.hasNext())
                    {
                        @out.print(", ");
                    }
                }
                @out.print("});");
            }
            return text;
        }

        /// <summary>
        /// For each loop variable, declares it as a local if it is not yet defined in the current
        /// namespace, then assigns it the next iterator element. Each pass of the loop thus takes
        /// one element per variable in order: with variables x and y, the first pass gives x the
        /// first element and y the second.
        /// </summary>
        private void createPerIterationStatements(MetaForEachStatement statement, string iteratorName)
        {
            for (int i = 0; i < statement.numberOfVariables(); i++)
            {
                if (!scope.isDefined(statement.variableAt(i), @namespace()))
                {
                    declareLocalVariable(statement.variableAt(i));
                }
                indentNewLine();
                @out.print(StringHelper.getEscapedName(statement.variableAt(i).value()));
                @out.print(".set(context, (Value)");
                @out.print(iteratorName);
                @out.print(".next());");
            }
        }

        private bool inLoop()
        {
            return loopCount > 0;
        }

        /// <summary>
        /// Prints a call of the translated method with the runtime context as its only argument.
        /// Inside a segment the call needs the tb. prefix unless the function is reached through a
        /// structure access, which prints its own path prefix. A plain identifier is translated
        /// directly by TRANSLATE_TO_METHOD_STRATEGY; other forms are visited by this generator with
        /// that strategy active so their path is printed too.
        /// </summary>
        private void createMethodCall(MetaCallStatement statement, bool standalone)
        {
            int num = standalone ? 1 : 0;
            if (num != 0)
            {
                indentNewLine();
            }
            if (withinSegment() && !(statement.function().adaptedObject() is MetaStructureAccess))
            {
                printTopicAccess();
            }
            if (statement.function().adaptedObject() is MetaIdentifier)
            {
                statement.function().accept(TRANSLATE_TO_METHOD_STRATEGY);
            }
            else
            {
                setValueAccess(TRANSLATE_TO_METHOD_STRATEGY);
                statement.function().accept(this);
            }
            @out.print("(context)");
            if (num != 0)
            {
                @out.print(";");
            }
        }

        /// <summary>
        /// True only if the program returns a value and no open segment is outsourced. Example: a
        /// program segment (not outsourced) containing a nested statement sequence that opened an
        /// outsourced segment gives false, so visitReturnStatement throws a
        /// ReturnStatementException instead, which the catch emitted by visitProgram turns back
        /// into the return value.
        /// </summary>
        protected internal virtual bool returnStatementSupported()
        {
            int num;
            if (programReturnsValue)
            {
                num = 1;
                if (withinSegment())
                {
                    for (int i = segments.size() - 1; i >= 0; i--)
                    {
                        if (((SegmentInfo)segments.get(i)).outsource)
                        {
                            num = 0;
                            break;
                        }
                    }
                }
            }
            else
            {
                num = 0;
            }
            return num != 0;
        }

        /// <summary>
        /// Prints nothing in this class; it is the point where a subclass can prefix field and
        /// array accesses that are not inside a structure access.
        /// </summary>
        protected internal virtual void printAccessPrefix(MetaIdentifier identifier)
        {
        }

        public override Scope hvScope()
        {
            return scope;
        }

        /// <summary>
        /// Prints a Java cast such as "(Array)" for an array access. To find the array's descriptor
        /// it temporarily enters the namespaces of the structure path before it: for a.b.c[i] with
        /// valueAccess a.b, the stack holds b then a, pops a then b, looks up c in "Kontext.a.b"
        /// and leaves both parts again. With ignoreFirstFieldNamespace set, the base of the path is
        /// not entered.
        /// </summary>
        protected internal virtual void castArrayAccess(MetaArrayAccess arrayAccess, MetaValueAccess valueAccess)
        {
            global::java.util.Stack stack = new global::java.util.Stack();
            if (valueAccess != null)
            {
                while (valueAccess is MetaStructureAccess)
                {
                    stack.push(((MetaStructureAccess)valueAccess).selectedElement());
                    valueAccess = ((MetaStructureAccess)valueAccess).structureAccess();
                }
                if (!ignoreFirstFieldNamespace)
                {
                    stack.push(valueAccess);
                }
            }
            int num = 0;
            while (!stack.isEmpty())
            {
                MetaValueAccess metaValueAccess = (MetaValueAccess)stack.pop();
                if (metaValueAccess is MetaArrayAccess)
                {
                    enterSubNamespace(((MetaArrayAccess)metaValueAccess).accessedArray().value());
                }
                else if (metaValueAccess is MetaFieldAccess)
                {
                    enterSubNamespace(((MetaFieldAccess)metaValueAccess).accessedField().value());
                }
                num++;
            }
            SymbolDescriptor symbolDescriptor =
                hvScope().symbolDescriptor(arrayAccess.accessedArray(), @namespace());
            for (int i = 0; i < num; i++)
            {
                leaveSubNamespace();
            }
            @out.print("(");
            // Fewer indices than dimensions yields a sub-array, e.g. one index into a
            // two-dimensional list casts to Array. A fully indexed topic field that references the
            // topic casts to the escaped topic prefix plus its merkmal (with a plausi class prefix
            // in segments and "Material" before it in material context); other topic fields cast
            // to MaterialVariable or FeatureVariable, and everything else to Variable.
            if (arrayAccess.numberOfIndices() < symbolDescriptor.dimensions())
            {
                @out.print("Array");
            }
            else if (symbolDescriptor.isTbField())
            {
                if (symbolDescriptor.fieldReferencesTb())
                {
                    if (withinSegment())
                    {
                        printPlausiClassAccess();
                    }
                    if (ignoreFirstFieldNamespace)
                    {
                        @out.print("Material");
                    }
                    global::java.io.PrintWriter printWriter = @out;
                    printWriter.print(StringHelper.
                                        getEscapedName(
                                            new global::java.lang.StringBuffer(
                                                global::java.lang.String.valueOf(getTopicClassPrefix()))
                                                .append(symbolDescriptor.getMerkmal()).
                                                toString()));
                }
                else if (ignoreFirstFieldNamespace)
                {
                    @out.print("MaterialVariable");
                }
                else
                {
                    @out.print("FeatureVariable");
                }
            }
            else
            {
                @out.print("Variable");
            }
            @out.print(")");
        }

        /// <summary>
        /// Saves the whole current namespace and starts an empty one, so each array index
        /// expression resolves its names from the root rather than inside the structure being
        /// accessed; leaveThisNamespace restores the saved stack.
        /// </summary>
        private void startNewNamespace()
        {
            namespaces.push(currentNamespace);
            currentNamespace = new global::java.util.Stack();
        }

        private void leaveThisNamespace()
        {
            currentNamespace = (global::java.util.Stack)namespaces.pop();
        }

        private string leaveSubNamespace()
        {
            return (string)currentNamespace.pop();
        }

        private void enterSubNamespace(string name)
        {
            currentNamespace.push(name);
        }

        /// <summary>
        /// Rebuilds a field path so that it starts at a field named materialName and visits the
        /// result. A field f becomes materialName.f, an array access gets the same single prefix,
        /// and a left-nested chain a.b.c is taken apart onto a stack (c, b, a) and rebuilt as
        /// ((materialName.a).b).c. Any other element kind prints nothing.
        /// </summary>
        private void visitMaterialStructureAccess(string materialName, MetaElement element)
        {
            MetaStructureAccess metaStructureAccess = null;
            MetaFieldAccess metaFieldAccess =
                new MetaFieldAccess(new MetaIdentifier(materialName));
            if (element is MetaFieldAccess)
            {
                metaStructureAccess =
                    new MetaStructureAccess(metaFieldAccess, (MetaFieldAccess)element);
            }
            else if (element is MetaArrayAccess)
            {
                metaStructureAccess =
                    new MetaStructureAccess(metaFieldAccess, (MetaArrayAccess)element);
            }
            else if (element is MetaStructureAccess)
            {
                MetaStructureAccess metaStructureAccess2 = (MetaStructureAccess)element;
                global::java.util.Stack stack = new global::java.util.Stack();
                stack.push(metaStructureAccess2.selectedElement());
                while (metaStructureAccess2.structureAccess() is
                       MetaStructureAccess)
                {
                    metaStructureAccess2 =
                        (MetaStructureAccess)metaStructureAccess2.structureAccess();
                    stack.push(metaStructureAccess2.selectedElement());
                }
                stack.push(metaStructureAccess2.structureAccess());
                metaStructureAccess =
                    new MetaStructureAccess(
                        metaFieldAccess,
                        (MetaValueAccess)stack.pop());
                while (!stack.isEmpty())
                {
                    metaStructureAccess =
                        new MetaStructureAccess(metaStructureAccess,
                                                (MetaValueAccess)stack.pop());
                }
            }
            if (metaStructureAccess != null)
            {
                metaStructureAccess.accept(this);
            }
        }

        /// <summary>
        /// Accepts only the six comparison codes that visitTestingOperator prints as eq, lt, gt,
        /// ne, le and ge, and passes each through unchanged as the filter operator; any other code,
        /// including the contains code 7, is reported as an error and yields 0.
        /// </summary>
        private int toSatzFilterOperator(MetaTestingOperator testingOperator)
        {
            int result = 0;
            switch (testingOperator.type())
            {
                case 1:
                    result = 1;
                    break;
                case 6:
                    result = 6;
                    break;
                case 3:
                    result = 3;
                    break;
                case 5:
                    result = 5;
                    break;
                case 2:
                    result = 2;
                    break;
                case 4:
                    result = 4;
                    break;
                default:
                    error(testingOperator,
                          new global::java.lang.StringBuffer("der Operator ").append(
                              testingOperator.toString()).append(" ist hier nicht erlaubt").
                              toString());
                    break;
            }
            return result;
        }

        /// <summary>
        /// Works like startNewSegmentIfNecessary, but for ranges inside a range series, with its
        /// own limit and counter. The segment call is printed as an array element rather than a
        /// statement, and the segment method opens "return new RangeSeries(new Range[]{" that
        /// closeCurrentRangeSegment finishes. Example with a limit of 2 and ranges r1 to r4: the
        /// caller's array gets r1, r2 and the call to the segment, and the segment's array gets r3,
        /// r4.
        /// </summary>
        private void startNewRangeSegmentIfNecessary()
        {
            int num;
            if (segments.isEmpty())
            {
                num = numOfRanges;
            }
            else
            {
                num = ((SegmentInfo)segments.peek()).numOfRanges;
            }
            if (num >= context.getMaxElementsInSegment(7))
            {
                string nextSegmentClassName = getNextSegmentClassName();
                string topicClassName = getTopicClassName();
                @out.print(nextSegmentClassName);
                @out.print(".");
                @out.print("rangeSegment");
                @out.print("(context, ");
                if (withinSegment())
                {
                    @out.print(getPlausiClassVarName());
                }
                else
                {
                    @out.print(getPlausiClassName());
                    @out.print(".this");
                }
                if (topicClassName != null && global::java.lang.String.instancehelper_length(topicClassName) > 0)
                {
                    @out.print(", ");
                    if (withinSegment())
                    {
                        @out.print("tb");
                    }
                    else
                    {
                        @out.print("this");
                    }
                }
                @out.print(")");
                string text = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(nextSegmentClassName)).append(".java").
                    toString();
                global::java.io.Writer writer = context.createWriter(text);
                // Range segments are never outsourced, so they do not affect
                // returnStatementSupported.
                segments.push(new SegmentInfo(this, text, writer, false, @out,
                                              indentLevel()));
                setOutput(writer);
                setIndentLevel(0);
                @out.print("package ");
                @out.print(context.getPlausiPackage());
                @out.print(";");
                indentNewLine();
                indentNewLine();
                @out.print("import ");
                @out.print("de.melsavan.pleditor.generator.runtime.");
                @out.print("*;");
                if (context.isTestmode())
                {
                    indentNewLine();
                    @out.print("import ");
                    @out.print("de.melsavan.pleditor.generator.test.runtime.");
                    @out.print("TestPlausiKontext");
                    @out.print(";");
                }
                indentNewLine();
                indentNewLine();
                @out.print("public class ");
                @out.print(nextSegmentClassName);
                openBlock();
                indentNewLine();
                @out.print("public static Range ");
                @out.print("rangeSegment");
                @out.print("(");
                @out.print("PlausiRuntimeContext");
                @out.print(" context, ");
                @out.print(getPlausiClassName());
                @out.print(" ");
                @out.print(getPlausiClassVarName());
                if (topicClassName != null && global::java.lang.String.instancehelper_length(topicClassName) > 0)
                {
                    @out.print(", ");
                    @out.print(getPlausiClassName());
                    @out.print(".");
                    @out.print(topicClassName);
                    @out.print(" ");
                    @out.print("tb");
                }
                @out.print(")");
                openBlock();
                preGenerate();
                indentNewLine();
                @out.print("return new RangeSeries(new Range[]{");
            }
            if (segments.isEmpty())
            {
                numOfRanges++;
                return;
            }
            ((SegmentInfo)segments.peek()).numOfRanges++;
        }

        /// <summary>
        /// Ends the range array and return statement opened in the segment method before closing
        /// the segment file itself.
        /// </summary>
        private void closeCurrentRangeSegment()
        {
            @out.print("});");
            closeCurrentSegment();
        }

        /// <summary>
        /// Passes interval types 1, 2 and 3 through and maps any other value to 4; subclasses can
        /// override the mapping.
        /// </summary>
        protected internal virtual int getRuntimeIntervalType(int intervalType)
        {
            int result;
            switch (intervalType)
            {
                case 1:
                    result = 1;
                    break;
                case 2:
                    result = 2;
                    break;
                case 3:
                    result = 3;
                    break;
                default:
                    result = 4;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Prefix of topic class names; castArrayAccess prepends it to a merkmal to form a cast
        /// type.
        /// </summary>
        protected internal virtual string getTopicClassPrefix()
        {
            return "TB_";
        }

        protected internal virtual string getNextSegmentClassName()
        {
            return context.getNextPlausiSegmentClassName();
        }

        protected internal virtual string getTopicClassName()
        {
            return (string)context.getContextInfo("TOPIC_CLASS_NAME_KEY");
        }

        protected internal virtual string getPlausiClassVarName()
        {
            return "plausi";
        }

        /// <summary>
        /// Variant without an error weight.
        /// </summary>
        public virtual void generate(CodegenContext codegenContext, MetaProgram metaProgram, Scope programScope, bool returnsValue, bool withTryAndCatch)
        {
            int num = returnsValue ? 1 : 0;
            int num2 = withTryAndCatch ? 1 : 0;
            generate(codegenContext, metaProgram, programScope, num != 0, num2 != 0, null);
        }

        /// <summary>
        /// Emits the whole prg_ method. The return type is Value when the program returns a value
        /// or try/catch wrapping is on, void otherwise. Parameters: a list becomes Array
        /// param_name, a by-reference parameter always becomes Variable aFeld whatever its name,
        /// and any other becomes Value param_name; e.g. a value a and a list b give
        /// prg_p(PlausiRuntimeContext context, Value param_a, Array param_b).
        /// </summary>
        public override void visitProgram(MetaProgram metaProgram)
        {
            string escapedName = StringHelper.getEscapedName(metaProgram.name());
            indentNewLine();
            @out.print("public ");
            if (programReturnsValue || generateWithTryAndCatchBlock)
            {
                @out.print("Value ");
            }
            else
            {
                @out.print("void ");
            }
            @out.print("prg_");
            @out.print(escapedName);
            @out.print("(");
            @out.print("PlausiRuntimeContext");
            @out.print(" context");
            int i = 0;
            while (i < metaProgram.numberOfParameters())
            {
                MetaProgramParameter metaProgramParameter = metaProgram.parameterAt(i);
                if (!metaProgramParameter.isList())
                {
                    @out.print(", ");
                    if (!metaProgramParameter.byReference())
                    {
                        @out.print("Value param_");
                        @out.print(StringHelper.
                                     getEscapedName(metaProgramParameter.name().value()));
                    }
                    else
                    {
                        @out.print("Variable aFeld");
                    }
                }
                else
                {
                    @out.print(", Array param_");
                    @out.print(StringHelper.getEscapedName(metaProgramParameter.name().value()));
                }
                i++;
            }
            @out.print(")");
            startBlock();
            // In test mode the method records its start time and an ID used for frequency and
            // runtime records. The ID is the topic class name without its TB_ prefix, a dot and
            // the program name, e.g. topic TB_X and program p give "X.p"; without a topic class
            // name it is the program name alone.
            if (context.isTestmode())
            {
                indentNewLine();
                @out.print("long ");
                @out.print("___runtimetest_start");
                @out.print("= System.nanoTime();");
                testFjdUniqueIdCounter = 0;
                testWdhfUniqueIdCounter = 0;
                testWdhslUniqueIdCounter = 0;
                testConditionUniqueIdCounter = 0;
                testFrequencyUniqueIdCounter = 0;
                string text = escapedName;
                string str = (string)context.getContextInfo("TOPIC_CLASS_NAME_KEY");
                if (str != null)
                {
                    if (global::java.lang.String.instancehelper_startsWith(str, "TB_"))
                    {
                        str = global::java.lang.String.instancehelper_substring(str,
                                                                                 global::java.lang.String.
                                                                                     instancehelper_length(
                                                                                         "TB_"));
                    }
                    text = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(str)).append(".").append(escapedName).
                        toString();
                }
                indentNewLine();
                @out.print("String ");
                @out.print("___runtimetest_programID");
                @out.print(" = \"");
                @out.print(text);
                @out.print("\";");
            }
            preGenerate();
            // With an error weight, the body runs only when the weight reaches the runtime
            // threshold; the matching else branch, emitted near the end, logs the skip and returns
            // false.
            if (errorWeight != null)
            {
                indentNewLine();
                @out.print("if (");
                @out.print(errorWeight);
                @out.print(" >= context.getPlausiKontext().getFehlerGewichtSchranke())");
                openBlock();
            }
            // Paired with leaveCurrentSection, which is emitted inside the finally block.
            startNewSection(metaProgram.contextInfos());
            indentNewLine();
            @out.print("try");
            openBlock();
            // Field-checking programs log and set the checked field from aFeld and expose it as a
            // local feld; the finally block clears the current field again.
            if (programChecksField())
            {
                indentNewLine();
                @out.print(
                    "context.getLogger().trace(\"Pruefe Feld \" + ((FeatureVariable)aFeld).hierarchyAsString());");
                indentNewLine();
                @out.print("context.setCurrentField((FeatureVariable)aFeld);");
                indentNewLine();
                @out.print(
                    "Variable feld = new MerkmalCheckFeatureVariable((FeatureVariable)aFeld);");
            }
            // Parameters are visited again, now to copy values into registered locals and define
            // them in the scope; the first loop only printed the signature.
            i = 0;
            while (i < metaProgram.numberOfParameters())
            {
                metaProgram.parameterAt(i).accept(this);
                i++;
            }
            // External programs are generated by a separate generator writing to the same output
            // at the same indentation and sharing the literal manager.
            if (metaProgram.isExternal())
            {
                ExternalProgramCodeGenerator externalProgramCodeGenerator =
                    new ExternalProgramCodeGenerator();
                externalProgramCodeGenerator.setOutput(@out);
                externalProgramCodeGenerator.setIndentLevel(indentLevel());
                externalProgramCodeGenerator.setLiteralManager(literalManager);
                metaProgram.accept(externalProgramCodeGenerator);
            }
            else
            {
                // Statements start non-outsourced segments, so in a value-returning program a
                // segment returns the program's result. All segments still open are closed
                // afterwards, and the program method's writer and indent level are restored.
                originalWriter = @out;
                originalIndentLevel = indentLevel();
                global::java.util.Iterator iterator = metaProgram.statements().statements();
                while (iterator.hasNext())
                {
                    startNewSegmentIfNecessary(false);
                    ((MetaElement)iterator.next()).accept(this);
                }
                while (!segments.empty())
                {
                    closeCurrentSegment();
                }
                @out = originalWriter;
                setIndentLevel(originalIndentLevel);
            }
            // In try/catch mode without a return value the method still returns Value: normal
            // completion yields false, while the Exception handler below reports error 0 through
            // fehler_ and yields true.
            if (!programReturnsValue && generateWithTryAndCatchBlock)
            {
                indentNewLine();
                @out.print("return vf.valueFor(false);");
            }
            closeBlock();
            // ReturnStatementException carries return values thrown from outsourced segments, from
            // error statements inside segments, and from return statements where a plain return is
            // not possible.
            if (programReturnsValue || generateWithTryAndCatchBlock)
            {
                indentNewLine();
                @out.print("catch (ReturnStatementException e)");
                openBlock();
                indentNewLine();
                @out.print("return e.getReturnValue();");
                closeBlock();
            }
            if (generateWithTryAndCatchBlock)
            {
                indentNewLine();
                @out.print("catch (Exception e)");
                openBlock();
                indentNewLine();
                @out.print("context.getLogger().error(\"Fehler waehrend Ausfuehrung: ");
                @out.print(escapedName);
                @out.print("\", e);");
                indentNewLine();
                @out.print(
                    "context.getLogger().trace(\"Fehler angeschrieben (wg. Exception): ");
                @out.print(escapedName);
                @out.print("\");");
                indentNewLine();
                @out.print("this.");
                @out.print("fehler_");
                @out.print(escapedName);
                @out.print("(context, ");
                @out.print(0);
                @out.print(", e);");
                indentNewLine();
                @out.print("return vf.valueFor(true);");
                closeBlock();
            }
            indentNewLine();
            @out.print("finally");
            openBlock();
            // The finally block runs on every exit: it clears the checked field, closes the
            // section, and in test mode adds the elapsed nanoseconds to the runtime record.
            if (programChecksField())
            {
                indentNewLine();
                @out.print("context.setCurrentField(null);");
            }
            leaveCurrentSection();
            if (context.isTestmode())
            {
                indentNewLine();
                @out.print("if (");
                @out.print("TestPlausiKontext");
                @out.print(".class.isAssignableFrom(context.getPlausiKontext().getClass()))");
                openBlock();
                indentNewLine();
                @out.print("((");
                @out.print("TestPlausiKontext");
                @out.print(")context.getPlausiKontext()).fuegeLaufzeitHinzu(");
                @out.print("___runtimetest_programID");
                @out.print(", new Long(System.nanoTime() - ");
                @out.print("___runtimetest_start");
                @out.print("));");
                closeBlock();
            }
            closeBlock();
            if (errorWeight != null)
            {
                closeBlock();
                indentNewLine();
                @out.print("else");
                openBlock();
                indentNewLine();
                @out.print(
                    new global::java.lang.StringBuffer(
                        "context.getLogger().trace(\"Pruefung wg. Fehlergewichtsschranke ausgelassen: ").
                        append(
                            escapedName).append("\");").toString());
                indentNewLine();
                @out.print("return vf.valueFor(false);");
                closeBlock();
            }
            // Closes the method body opened by startBlock after the signature.
            endBlock();
        }

        /// <summary>
        /// By-value parameters are copied into LocalVariable or LocalArray objects and registered
        /// with the runtime context under their escaped name, which lets segment code reach them
        /// through context.getArray. A list with dimensions {3, 4} becomes new LocalArray(new
        /// int[]{3, 4}) filled by SupportLib.copyArray. By-reference parameters print nothing;
        /// every parameter is defined in the current scope.
        /// </summary>
        public override void visitProgramParameter(MetaProgramParameter parameter)
        {
            string escapedName = StringHelper.getEscapedName(parameter.name().value());
            int[] array;
            int j;
            if (!parameter.byReference())
            {
                indentNewLine();
                if (parameter.isList())
                {
                    @out.print("LocalArray ");
                }
                else
                {
                    @out.print("LocalVariable ");
                }
                @out.print(escapedName);
                @out.print(" = new ");
                if (parameter.isList())
                {
                    @out.print("LocalArray(new int[]{");
                    array = parameter.dimensions();
                    for (j = 0; j < array.Length; j++)
                    {
                        @out.print(array[j]);
                        if (j < array.Length - 1)
                        {
                            @out.print(", ");
                        }
                    }
                    @out.print("});");
                    indentNewLine();
                    @out.print("SupportLib.copyArray(param_");
                    @out.print(escapedName);
                    @out.print(", ");
                    @out.print(escapedName);
                    @out.print(", context);");
                    indentNewLine();
                    @out.print("context.defineArray(\"");
                    @out.print(escapedName);
                    @out.print("\", ");
                    @out.print(escapedName);
                    @out.print(");");
                }
                else
                {
                    @out.print("LocalVariable(param_");
                    @out.print(escapedName);
                    @out.print(");");
                    indentNewLine();
                    @out.print("context.defineVariable(\"");
                    @out.print(escapedName);
                    @out.print("\", ");
                    @out.print(escapedName);
                    @out.print(");");
                }
            }
            SymbolDescriptor symbolDescriptor =
                new GenericSymbolDescriptorFactory().createSymbolDescriptor(parameter);
            scope.define(parameter.name(), @namespace(), symbolDescriptor);
        }

        /// <summary>
        /// Statements of a nested sequence start outsourced segments, which are void and never
        /// return a value. Only segments opened within this sequence are closed at its end,
        /// measured against the depth on entry, so the enclosing block's closing brace lands in the
        /// same file as its opening.
        /// </summary>
        public override void visitStatementSequence(MetaStatementSequence sequence)
        {
            int num = segments.size();
            global::java.util.Iterator iterator = sequence.statements();
            while (iterator.hasNext())
            {
                startNewSegmentIfNecessary(true);
                ((MetaElement)iterator.next()).accept(this);
            }
            while (segments.size() > num)
            {
                closeCurrentSegment();
            }
        }

        public override void visitVarDeclaration(MetaVarDeclaration declaration)
        {
            global::java.util.Iterator iterator = declaration.identifiers();
            while (iterator.hasNext())
            {
                declareLocalVariable((MetaIdentifier)iterator.next());
            }
        }

        /// <summary>
        /// The left value is printed under SET_STRATEGY and the right value under
        /// GET_NOVALUE_STRATEGY; the two closing parentheses printed after the right value end the
        /// expression begun by the left value, making the right value its argument.
        /// </summary>
        public override void visitSingleAssignment(MetaSingleAssignment assignment)
        {
            indentNewLine();
            inSetValueAccess = true;
            setValueAccess(SET_STRATEGY);
            assignment.leftValue().accept(this);
            inSetValueAccess = false;
            setValueAccess(GET_NOVALUE_STRATEGY);
            assignment.rightValue().accept(this);
            // A material access on the right produces a Material object, so .firstValue() is
            // appended to assign a single value.
            if (assignment.rightValue().value() is
                      MetaFactor && ((MetaFactor)assignment.rightValue().value()).adaptedObject() is MetaMaterialAccess)
            {
                @out.print(".firstValue()");
            }
            @out.print("))");
            @out.print(";");
        }

        /// <summary>
        /// Wraps the assignment in its own block so the iterator variable stays local. Each left
        /// value takes the next element only if one is left, so with three targets and a
        /// two-element value the third target keeps its old value.
        /// </summary>
        public override void visitMultiAssignment(MetaMultiAssignment assignment)
        {
            indentNewLine();
            startBlock();
            indentNewLine();
            string text =
                new global::java.lang.StringBuffer("__multiassignment_iterator").append(
                    global::java.lang.Long.toString(
                        ProgramCodeGenerator.uniqueIdCounter++)).toString();
            @out.print("PlausiRuntimeIterator");
            @out.print(" ");
            @out.print(text);
            @out.print(" = SupportLib.iteratorFor(");
            setValueAccess(GET_NOVALUE_STRATEGY);
            assignment.rightValue().accept(this);
            @out.print(", context);");
            for (int i = 0; i < assignment.numberOfLeftValues(); i++)
            {
                indentNewLine();
                @out.print("if (");
                @out.print(text);
                @out.print(".hasNext())");
                openBlock();
                indentNewLine();
                setValueAccess(SET_STRATEGY);
                assignment.leftValueAt(i).accept(this);
                @out.print("(Value)");
                @out.print(text);
                @out.print(".next()");
                @out.print("));");
                closeBlock();
            }
            endBlock();
        }

        /// <summary>
        /// With a target, each print item is appended to the target by its own KONKATENIEREN
        /// assignment, in order. Without a target, all items are joined into one context.println
        /// call, prefixed by the plausi class inside segments.
        /// </summary>
        public override void visitPrintStatement(MetaPrintStatement statement)
        {
            indentNewLine();
            if (statement.leftValue() != null)
            {
                global::java.util.Iterator iterator = statement.toPrint();
                while (iterator.hasNext())
                {
                    setValueAccess(SET_STRATEGY);
                    statement.leftValue().accept(this);
                    @out.print("FunctionLib.KONKATENIEREN(context, ");
                    setValueAccess(GET_NOVALUE_STRATEGY);
                    statement.leftValue().accept(this);
                    @out.print(", ");
                    ((MetaElement)iterator.next()).accept(this);
                    @out.print(")));");
                    if (iterator.hasNext())
                    {
                        indentNewLine();
                    }
                }
                return;
            }
            if (withinSegment())
            {
                printPlausiClassAccess();
            }
            @out.print("context.println(");
            printPrintStatementText(statement);
            @out.print(");");
        }

        /// <summary>
        /// In test mode every conditional gets a new number; it is captured before the branches are
        /// visited because nested conditionals increment the same counter. The DANN key is built
        /// before the true branch is visited, so it uses the same number as the captured one, e.g.
        /// the third conditional records WENN3.DANN and WENN3.SONST.
        /// </summary>
        public override void visitConditionalStatement(MetaConditionalStatement statement)
        {
            if (context.isTestmode())
            {
                testConditionUniqueIdCounter++;
            }
            int conditionId = testConditionUniqueIdCounter;
            indentNewLine();
            generateForEachChecks(statement.condition());
            @out.print("if(");
            setValueAccess(GET_NOVALUE_STRATEGY);
            statement.condition().accept(this);
            @out.print(".asBoolean()");
            @out.print(")");
            startBlock();
            if (context.isTestmode())
            {
                string text =
                    new global::java.lang.StringBuffer("WENN").append(
                        testConditionUniqueIdCounter).append(".").append("DANN").
                        toString();
                printAddFrequenceToTestPlausiKontext(text, "new Long(1)");
            }
            statement.ifTrue().accept(this);
            endBlock();
            // An else block is generated only for a non-empty false branch.
            if (statement.ifFalse().numberOfStatements() > 0)
            {
                indentNewLine();
                @out.print("else");
                startBlock();
                if (context.isTestmode())
                {
                    indentNewLine();
                    string text =
                        new global::java.lang.StringBuffer("WENN").append(
                            conditionId).append(".").append(
                            "SONST").toString();
                    printAddFrequenceToTestPlausiKontext(text, "new Long(1)");
                }
                statement.ifFalse().accept(this);
                endBlock();
            }
        }

        /// <summary>
        /// The start assignment is emitted once before the loop, then a while (true) loop breaks as
        /// soon as the end condition is true, runs the body and adds the step to the loop variable
        /// with OperatorLib.plus. The WDHF number is captured before the body because nested loops
        /// increment the same counter.
        /// </summary>
        public override void visitForNextLoop(MetaForNextLoop loop)
        {
            string text = null;
            if (context.isTestmode())
            {
                testWdhfUniqueIdCounter++;
                global::java.lang.StringBuffer stringBuffer =
                    new global::java.lang.StringBuffer("___runtimetest_frequence");
                testFrequencyUniqueIdCounter++;
                text = stringBuffer.append(testFrequencyUniqueIdCounter).toString();
            }
            int wdhfId = testWdhfUniqueIdCounter;
            loop.startAssignment().accept(this);
            openTryBlockForLoop();
            if (context.isTestmode())
            {
                indentNewLine();
                @out.print("long ");
                @out.print(text);
                @out.print(" = 0;");
            }
            indentNewLine();
            @out.print("while (true)");
            indentNewLine();
            @out.print("{");
            // The braces are printed by hand instead of startBlock, so the loop body opens no
            // scope of its own here.
            increaseIndentLevel();
            indentNewLine();
            @out.print("if (");
            setValueAccess(GET_NOVALUE_STRATEGY);
            loop.endCondition().accept(this);
            @out.print(".asBoolean()");
            @out.print(") { break; }");
            indentNewLine();
            enterLoopBody();
            loop.loopBody().accept(this);
            indentNewLine();
            setValueAccess(SET_STRATEGY);
            loop.startAssignment().leftValue().accept(this);
            @out.print("OperatorLib.plus(context, ");
            setValueAccess(GET_NOVALUE_STRATEGY);
            loop.startAssignment().leftValue().accept(this);
            @out.print(", ");
            setValueAccess(GET_NOVALUE_STRATEGY);
            loop.stepExpression().accept(this);
            @out.print(")));");
            leaveLoopBody();
            if (context.isTestmode())
            {
                indentNewLine();
                @out.print(text);
                @out.print("++;");
            }
            decreaseIndentLevel();
            indentNewLine();
            @out.print("}");
            if (context.isTestmode())
            {
                string text2 =
                    new global::java.lang.StringBuffer("WDHF").append(
                        wdhfId).toString();
                indentNewLine();
                indentNewLine();
                printAddFrequenceToTestPlausiKontext(text2,
                                                     new global::java.lang.StringBuffer("new Long(").append(
                                                         text).append(")").toString());
            }
            closeTryBlockForLoop();
        }

        /// <summary>
        /// An outer block scopes the iterator variable to this loop; the loop itself runs while the
        /// iterator has elements and assigns the loop variables at the start of each pass.
        /// </summary>
        public override void visitForEachLoop(MetaForEachLoop loop)
        {
            string text = null;
            if (context.isTestmode())
            {
                testFjdUniqueIdCounter++;
                global::java.lang.StringBuffer stringBuffer =
                    new global::java.lang.StringBuffer("___runtimetest_frequence");
                testFrequencyUniqueIdCounter++;
                text = stringBuffer.append(testFrequencyUniqueIdCounter).toString();
            }
            indentNewLine();
            startBlock();
            indentNewLine();
            string text2 = declareIteratorVariable(loop);
            openTryBlockForLoop();
            if (context.isTestmode())
            {
                indentNewLine();
                @out.print("long ");
                @out.print(text);
                @out.print(" = 0;");
            }
            indentNewLine();
            @out.print("while(");
            @out.print(text2);
            @out.print(".hasNext())");
            startBlock();
            createPerIterationStatements(loop, text2);
            enterLoopBody();
            loop.loopBody().accept(this);
            leaveLoopBody();
            if (context.isTestmode())
            {
                indentNewLine();
                @out.print(text);
                @out.print("++;");
            }
            endBlock();
            if (context.isTestmode())
            {
                indentNewLine();
                indentNewLine();
                string text3 =
                    new global::java.lang.StringBuffer("FJD").append(
                        testFjdUniqueIdCounter).toString();
                printAddFrequenceToTestPlausiKontext(text3,
                                                     new global::java.lang.StringBuffer("new Long(").append(
                                                         text).append(")").toString());
            }
            closeTryBlockForLoop();
            endBlock();
        }

        /// <summary>
        /// Like the other loops, the while loop sits in a try that swallows
        /// BreakStatementException, and in test mode counts its passes into a frequency variable
        /// recorded under a WDHSL key.
        /// </summary>
        public override void visitWhileLoop(MetaWhileLoop loop)
        {
            string text = null;
            if (context.isTestmode())
            {
                testWdhslUniqueIdCounter++;
                global::java.lang.StringBuffer stringBuffer =
                    new global::java.lang.StringBuffer("___runtimetest_frequence");
                testFrequencyUniqueIdCounter++;
                text = stringBuffer.append(testFrequencyUniqueIdCounter).toString();
            }
            openTryBlockForLoop();
            if (context.isTestmode())
            {
                indentNewLine();
                @out.print("long ");
                @out.print(text);
                @out.print(" = 0;");
            }
            indentNewLine();
            @out.print("while(");
            setValueAccess(GET_NOVALUE_STRATEGY);
            loop.condition().accept(this);
            @out.print(".asBoolean()");
            @out.print(")");
            startBlock();
            enterLoopBody();
            loop.loopBody().accept(this);
            leaveLoopBody();
            if (context.isTestmode())
            {
                indentNewLine();
                @out.print(text);
                @out.print("++;");
            }
            endBlock();
            if (context.isTestmode())
            {
                indentNewLine();
                indentNewLine();
                string text2 =
                    new global::java.lang.StringBuffer("WDHSL").append(
                        testWdhslUniqueIdCounter).toString();
                printAddFrequenceToTestPlausiKontext(text2,
                                                     new global::java.lang.StringBuffer("new Long(").append(
                                                         text).append(")").toString());
            }
            closeTryBlockForLoop();
        }

        /// <summary>
        /// A break outside any loop is reported and prints nothing. Inside a segment it becomes a
        /// throw, caught by the handler that closeTryBlockForLoop emits after the loop.
        /// </summary>
        public override void visitBreakStatement(MetaBreakStatement statement)
        {
            if (!inLoop())
            {
                error(statement, "nicht ausserhalb von Schleifen erlaubt");
                return;
            }
            indentNewLine();
            if (withinSegment())
            {
                @out.print("throw new BreakStatementException()");
            }
            else
            {
                @out.print("break");
            }
            @out.print(";");
        }

        public override void visitPruefeStatement(MetaPruefeStatement statement)
        {
            createMethodCall(statement, statement.isStandalone());
        }

        /// <summary>
        /// With parameters, first emits a call under the forced method name setInitValues that
        /// passes the arguments; the forced name is cleared right away so later translations use
        /// their own names. A wrong argument count is reported but the call is still printed. Array
        /// parameters go by reference, other values are wrapped in vf.valueFor. The parameterless
        /// method call follows in every case.
        /// </summary>
        public override void visitAblaufStatement(MetaAblaufStatement statement)
        {
            if (statement.numberOfParameters() > 0)
            {
                indentNewLine();
                TRANSLATE_TO_METHOD_STRATEGY.setForcedMethodName("setInitValues");
                if (statement.function().adaptedObject() is MetaIdentifier)
                {
                    if (withinSegment())
                    {
                        printTopicAccess();
                    }
                    statement.function().accept(TRANSLATE_TO_METHOD_STRATEGY);
                }
                else
                {
                    setValueAccess(TRANSLATE_TO_METHOD_STRATEGY);
                    statement.function().accept(this);
                }
                TRANSLATE_TO_METHOD_STRATEGY.setForcedMethodName(null);
                SymbolDescriptor symbolDescriptor =
                    TRANSLATE_TO_METHOD_STRATEGY.lastFunctionDescriptor();
                if (symbolDescriptor == null)
                {
                    error(statement,
                          new global::java.lang.StringBuffer("Das verwendete Element (").
                              append(statement.function()).append(") ist nicht definiert.").
                              toString());
                    return;
                }
                if (symbolDescriptor.numberOfFunctionParameters() != statement.numberOfParameters())
                {
                    error(statement,
                          new global::java.lang.StringBuffer("falsche Anzahl von Parametern (").
                              append(symbolDescriptor.numberOfFunctionParameters())
                              .append(" erwartet, ").append(statement.numberOfParameters()).
                              append(" bekommen)").toString());
                }
                @out.print("(context");
                for (int i = 0; i < statement.numberOfParameters(); i++)
                {
                    @out.print(", ");
                    if (symbolDescriptor.functionParameterAt(i).isArray())
                    {
                        setValueAccess(GET_ARRAY_REF_STRATEGY);
                        statement.parameterAt(i).accept(this);
                    }
                    else
                    {
                        @out.print("vf.valueFor(");
                        setValueAccess(GET_NOVALUE_STRATEGY);
                        statement.parameterAt(i).accept(this);
                        @out.print(")");
                    }
                }
                @out.print(");");
            }
            createMethodCall(statement, true);
        }

        /// <summary>
        /// Looks up the merkmal of the checked field; if none is found nothing is printed. A list
        /// field is allowed only as a standalone statement and expands to a loop calling
        /// prg_Merkmal_&lt;merkmal&gt; once for each element; a single field gives one call with
        /// the field reference as argument.
        /// </summary>
        public override void visitCheckFeldStatement(MetaCheckFeldStatement statement)
        {
            GetMerkmalFromAccess getMerkmalFromAccess = new GetMerkmalFromAccess(this);
            statement.field().accept(getMerkmalFromAccess);
            SymbolDescriptor symbolDescriptor = getMerkmalFromAccess.merkmal();
            if (symbolDescriptor != null)
            {
                if (symbolDescriptor.isArray())
                {
                    if (!statement.isStandalone())
                    {
                        error(statement,
                              "Merkmalsprüfung der Listenfelder darf nur im Standalone-Modus aufgerufen werden.");
                        return;
                    }
                    openBlock();
                    indentNewLine();
                    @out.print("ArrayIterator feldIt = SupportLib.forceArrayIteratorFor(");
                    setValueAccess(GET_NODEREF_STRATEGY);
                    statement.field().accept(this);
                    @out.print(", context);");
                    indentNewLine();
                    @out.print("while(feldIt.hasNext())");
                    openBlock();
                    indentNewLine();
                    if (withinSegment())
                    {
                        @out.print("plausi");
                        @out.print(".");
                    }
                    @out.print("prg_");
                    @out.print("Merkmal_");
                    @out.print(StringHelper.getEscapedName(symbolDescriptor.getMerkmal()));
                    @out.print("(context, (FeatureVariable)feldIt.nextVariable());");
                    indentNewLine();
                    closeBlock();
                    closeBlock();
                    return;
                }
                if (statement.isStandalone())
                {
                    indentNewLine();
                }
                if (withinSegment())
                {
                    @out.print("plausi");
                    @out.print(".");
                }
                @out.print("prg_");
                @out.print("Merkmal_");
                @out.print(StringHelper.
                             getEscapedName(symbolDescriptor.getMerkmal()));
                @out.print("(context, ");
                setValueAccess(GET_NODEREF_STRATEGY);
                statement.field().accept(this);
                @out.print(")");
                if (statement.isStandalone())
                {
                    @out.print(";");
                }
            }
        }

        /// <summary>
        /// Internal functions are printed as FunctionLib.&lt;name&gt; with their descriptor from
        /// the scope; all others are translated to a method name, with tb. inside segments unless
        /// within a structure access. An unknown function is reported and nothing more is printed;
        /// a wrong argument count is reported but the call is completed. Example: f(a, L) where the
        /// second parameter is an array gives f(context, vf.valueFor(a), L) with L rendered as an
        /// array reference.
        /// </summary>
        public override void visitFunctionCall(MetaFunctionCall call)
        {
            if (call.isStandalone())
            {
                indentNewLine();
            }
            SymbolDescriptor symbolDescriptor;
            if (InternalFunctions.instance().identifiesInternalFunction(call.function()))
            {
                MetaIdentifier metaIdentifier = (MetaIdentifier)call.function().adaptedObject();
                symbolDescriptor = scope.symbolDescriptor(metaIdentifier, @namespace());
                @out.print("FunctionLib.");
                @out.print(metaIdentifier.value());
            }
            else
            {
                if (call.function().adaptedObject() is MetaIdentifier)
                {
                    if (withinSegment() && !withinStructureAccess())
                    {
                        printTopicAccess();
                    }
                    call.function().accept(TRANSLATE_TO_METHOD_STRATEGY);
                }
                else
                {
                    setValueAccess(TRANSLATE_TO_METHOD_STRATEGY);
                    call.function().accept(this);
                }
                symbolDescriptor = TRANSLATE_TO_METHOD_STRATEGY.lastFunctionDescriptor();
            }
            if (symbolDescriptor == null)
            {
                error(call,
                      new global::java.lang.StringBuffer("Das verwendete Element (").append(call
                                                                                                .function()).
                          append(") ist nicht definiert.").toString());
                return;
            }
            if (symbolDescriptor.numberOfFunctionParameters() != call.numberOfParameters())
            {
                error(call,
                      new global::java.lang.StringBuffer("falsche Anzahl von Parametern (").
                          append(symbolDescriptor.numberOfFunctionParameters()).append(" erwartet, ").
                          append(call.numberOfParameters()).append(" bekommen)").toString());
            }
            @out.print("(context");
            for (int i = 0; i < call.numberOfParameters(); i++)
            {
                @out.print(", ");
                if (!symbolDescriptor.functionParameterAt(i).isArray())
                {
                    @out.print("vf.valueFor(");
                    setValueAccess(GET_NOVALUE_STRATEGY);
                    call.parameterAt(i).accept(this);
                    @out.print(")");
                }
                else
                {
                    setValueAccess(GET_ARRAY_REF_STRATEGY);
                    call.parameterAt(i).accept(this);
                }
            }
            @out.print(")");
            if (call.isStandalone())
            {
                @out.print(";");
            }
        }

        /// <summary>
        /// Logs the error, calls fehler_&lt;program&gt; with the error number and no exception, and
        /// ends the program with true. Inside a segment the call is reached through plausi when the
        /// program checks a field, else through tb, and the result is thrown as a
        /// ReturnStatementException, because a return there would leave only the segment method.
        /// </summary>
        public override void visitErrorStatement(MetaErrorStatement statement)
        {
            indentNewLine();
            @out.print(
                new global::java.lang.StringBuffer(
                    "context.getLogger().trace(\"Fehler angeschrieben: ").append(
                    program.name()).append("\");").toString());
            indentNewLine();
            if (withinSegment())
            {
                if (programChecksField())
                {
                    @out.print("plausi");
                }
                else
                {
                    @out.print("tb");
                }
                @out.print(".");
            }
            @out.print("fehler_");
            @out.print(StringHelper.getEscapedName(program.name()));
            @out.print("(context, ");
            @out.print(statement.errorNumber());
            @out.print(", null);");
            indentNewLine();
            if (withinSegment())
            {
                @out.print("throw new ReturnStatementException(");
            }
            else
            {
                @out.print("return ");
            }
            @out.print("vf.valueFor(true)");
            if (withinSegment())
            {
                @out.print(")");
            }
            @out.print(";");
        }

        /// <summary>
        /// Uses a direct return where returnStatementSupported allows it, otherwise throws the
        /// value as a ReturnStatementException for visitProgram's catch to return.
        /// </summary>
        public override void visitReturnStatement(MetaReturnStatement statement)
        {
            indentNewLine();
            int num = returnStatementSupported() ? 1 : 0;
            if (num != 0)
            {
                @out.print("return ");
            }
            else
            {
                @out.print("throw new ReturnStatementException(");
            }
            setValueAccess(GET_NOVALUE_STRATEGY);
            statement.returnValue().accept(this);
            if (num == 0)
            {
                @out.print(")");
            }
            @out.print(";");
        }

        /// <summary>
        /// Outside a structure access the access prefix hook runs first; the current strategy then
        /// prints the field.
        /// </summary>
        public override void visitFieldAccess(MetaFieldAccess fieldAccess)
        {
            if (!withinStructureAccess())
            {
                printAccessPrefix(fieldAccess.accessedField());
            }
            fieldAccess.accept(valueAccessStrategy);
        }

        /// <summary>
        /// Append and delete set the array method before the factor is visited with the
        /// array-reference strategy. If no array access consumed it, the method call is printed
        /// here with a null argument and cleared; the previous strategy is restored at the end.
        /// </summary>
        public override void visitSetStatement(MetaSetStatement statement)
        {
            indentNewLine();
            MetaElementVisitor metaElementVisitor = valueAccessStrategy;
            setValueAccess(GET_ARRAY_REF_STRATEGY);
            if (statement.getType() == MetaSetStatement.APPEND)
            {
                arrayMethodAccess = "appendSubsatz";
            }
            else if (statement.getType() == MetaSetStatement.DELETE)
            {
                arrayMethodAccess = "deleteSubsatz";
            }
            statement.getFactor().accept(this);
            if (arrayMethodAccess != null)
            {
                @out.print(".");
                @out.print(arrayMethodAccess);
                @out.print("(context, null)");
                arrayMethodAccess = null;
            }
            @out.println(";");
            valueAccessStrategy = metaElementVisitor;
        }

        /// <summary>
        /// Undefined arrays are reported and print nothing. Inside a segment, local variables and
        /// parameters are fetched by name through context.getArray because the program method's
        /// locals are not visible there; other arrays get tb. outside structure accesses.
        /// </summary>
        public override void visitArrayAccess(MetaArrayAccess arrayAccess)
        {
            if (!hvScope().isDefined(arrayAccess.accessedArray(), @namespace()))
            {
                error(arrayAccess,
                      new global::java.lang.StringBuffer(
                          global::java.lang.String.valueOf(arrayAccess.accessedArray().toString()))
                          .append(" ist nicht in diesem Gueltigkeitsbereich definiert").
                          toString());
                return;
            }
            SymbolDescriptor symbolDescriptor =
                hvScope().symbolDescriptor(arrayAccess.accessedArray(), @namespace());
            // In getElement mode outside a structure, an extra parenthesis and a cast wrap the
            // whole access; the parenthesis is closed after the index list.
            if (arrayMethodAccess == null && !withinStructureAccess())
            {
                @out.print("(");
                castArrayAccess(arrayAccess, null);
            }
            if (!withinStructureAccess())
            {
                printAccessPrefix(arrayAccess.accessedArray());
            }
            string escapedName = StringHelper.getEscapedName(arrayAccess.accessedArray().value());
            if (withinSegment())
            {
                if (symbolDescriptor.isLokaleVariable() || symbolDescriptor.isParameter())
                {
                    @out.print("context.getArray(\"");
                    @out.print(escapedName);
                    @out.print("\")");
                }
                else
                {
                    if (!withinStructureAccess())
                    {
                        printTopicAccess();
                    }
                    @out.print(escapedName);
                }
            }
            else
            {
                @out.print(escapedName);
            }
            @out.print(".");
            if (arrayMethodAccess != null)
            {
                @out.print(arrayMethodAccess);
            }
            else
            {
                @out.print("getElement");
            }
            // Each index is converted from 1-based to 0-based: an index expression with value 2
            // selects element position 1. Indices are printed under GET_NOVALUE_STRATEGY with the
            // structure and set flags cleared, a fresh structure stack and an empty namespace, and
            // everything is restored afterwards.
            @out.print("(context, new int[]{");
            MetaElementVisitor previousValueAccessStrategy =
                this.valueAccessStrategy;
            setValueAccess(GET_NOVALUE_STRATEGY);
            int flag = inStructureAccess ? 1 : 0;
            inStructureAccess = false;
            int flag2 = inSetValueAccess ? 1 : 0;
            inSetValueAccess = false;
            global::java.util.Stack stack = structureHelpStack;
            structureHelpStack = new global::java.util.Stack();
            for (int i = 0; i < arrayAccess.numberOfIndices(); i++)
            {
                startNewNamespace();
                @out.print("(int)(");
                arrayAccess.indexAt(i).accept(this);
                @out.print(".asLong()");
                @out.print(" - 1)");
                if (i < arrayAccess.numberOfIndices() - 1)
                {
                    @out.print(", ");
                }
                leaveThisNamespace();
            }
            inStructureAccess = (flag != 0);
            inSetValueAccess = (flag2 != 0);
            structureHelpStack = stack;
            @out.print("})");
            // In getElement mode this closes the parenthesis opened either above or by
            // visitStructureAccess before its castArrayAccess call; in method mode the pending
            // method is consumed here instead.
            if (arrayMethodAccess == null)
            {
                @out.print(")");
            }
            else
            {
                arrayMethodAccess = null;
            }
            setValueAccess(previousValueAccessStrategy);
            arrayAccess.accept(this.valueAccessStrategy);
        }

        public override void visitClassificationReference(MetaClassificationReference reference)
        {
            reference.accept(valueAccessStrategy);
        }

        public override void visitLiteralAccess(MetaLiteralAccess literalAccess)
        {
            literalAccess.accept(valueAccessStrategy);
        }

        /// <summary>
        /// For a.b.c the tree is left-nested, ((a.b).c). Each outer level pushes its selected
        /// element and recurses into the left part; the innermost level pushes b and then a, so the
        /// stack holds c, b, a with a on top. Array elements on the path get casts through
        /// castArrayAccess, except the outermost selected element when an array method is pending,
        /// since that element receives the method instead of getElement.
        /// </summary>
        public override void visitStructureAccess(MetaStructureAccess structureAccess)
        {
            int flag = inStructureAccess ? 1 : 0;
            inStructureAccess = true;
            MetaArrayAccess metaArrayAccess;
            if (structureAccess.structureAccess() is MetaStructureAccess)
            {
                if (structureAccess.selectedElement() is MetaArrayAccess)
                {
                    if (!structureFirstAccess || this.arrayMethodAccess == null)
                    {
                        metaArrayAccess = (MetaArrayAccess)structureAccess.selectedElement();
                        @out.print("(");
                        castArrayAccess(metaArrayAccess, structureAccess.structureAccess());
                    }
                }
                structureFirstAccess = false;
                structureHelpStack.push(structureAccess.selectedElement());
                structureAccess.structureAccess().accept(this);
                inStructureAccess = (flag != 0);
                return;
            }
            if (structureAccess.selectedElement() is MetaArrayAccess)
            {
                if (!structureFirstAccess || this.arrayMethodAccess == null)
                {
                    metaArrayAccess = (MetaArrayAccess)structureAccess.selectedElement();
                    @out.print("(");
                    castArrayAccess(metaArrayAccess, structureAccess.structureAccess());
                }
            }
            if (structureAccess.structureAccess() is MetaArrayAccess)
            {
                metaArrayAccess = (MetaArrayAccess)structureAccess.structureAccess();
                @out.print("(");
                castArrayAccess(metaArrayAccess, null);
            }
            // From here on the whole path is printed: the helper strategy prints every element
            // except the last as a path part and enters its namespace, e.g. "tb.a.b." inside a
            // segment, then the saved strategy and pending array method render the final element
            // c.
            structureFirstAccess = true;
            structureHelpStack.push(structureAccess.selectedElement());
            structureHelpStack.push(structureAccess.structureAccess());
            MetaElementVisitor metaElementVisitor = valueAccessStrategy;
            setValueAccess(STRUCTURE_ACCESS_HELPER);
            string text = arrayMethodAccess;
            arrayMethodAccess = null;
            MetaElement metaElement =
                (MetaElement)structureHelpStack.peek();
            if (metaElement is MetaArrayAccess)
            {
                printAccessPrefix(
                    ((MetaArrayAccess)metaElement).accessedArray());
            }
            else
            {
                printAccessPrefix(
                    ((MetaFieldAccess)metaElement).accessedField());
            }
            if (withinSegment())
            {
                printTopicAccess();
            }
            // Counts the namespaces the helper enters so exactly those are left again; starting at
            // -1 when the first field's namespace is skipped matches the helper not entering it,
            // e.g. two path parts with the skip leave one namespace.
            int num = !ignoreFirstFieldNamespace ? 0 : -1;
            while (structureHelpStack.size() > 1)
            {
                num++;
                ((MetaElement)structureHelpStack.pop()).accept(this);
            }
            setValueAccess(metaElementVisitor);
            arrayMethodAccess = text;
            ((MetaElement)structureHelpStack.pop()).accept(this);
            for (int i = 0; i < num; i++)
            {
                leaveSubNamespace();
            }
            inStructureAccess = (flag != 0);
        }

        /// <summary>
        /// Emits new Material(variable, field descriptors, filter conditions, context). A reference
        /// material uses the variable __material_ref_&lt;name&gt;, any other
        /// __material_&lt;name&gt;, both escaped. Each selected field is rebuilt under the material
        /// name and printed as a node reference, with ignoreFirstFieldNamespace set so the material
        /// root does not enter a namespace again, since the material name was entered explicitly.
        /// </summary>
        public override void visitMaterialAccess(MetaMaterialAccess materialAccess)
        {
            if (!scope.isDefined(materialAccess.material(), @namespace()))
            {
                error(materialAccess,
                      new global::java.lang.StringBuffer(
                          "kein Material mit dem Namen '").append(
                              materialAccess.material().value()).append(
                                  "' in diesem Gueltigkeitsbereich definiert").
                          toString());
                return;
            }
            string text;
            if (scope.symbolDescriptor(materialAccess.material(), @namespace()).isReference())
            {
                text =
                    new global::java.lang.StringBuffer("__material_ref_").append(
                        materialAccess.material().value()).toString();
            }
            else
            {
                text =
                    new global::java.lang.StringBuffer("__material_").append(
                        materialAccess.material().value()).toString();
            }
            string escapedName = StringHelper.getEscapedName(text);
            @out.print("new Material(");
            if (withinSegment())
            {
                printTopicAccess();
            }
            @out.print(escapedName);
            MetaElementVisitor previousValueAccessStrategy =
                this.valueAccessStrategy;
            @out.print(", new ");
            @out.print("FeldDeskriptorInterface");
            @out.print("[] {");
            enterSubNamespace(materialAccess.material().value());
            for (int i = 0; i < materialAccess.numberOfSelectedFields(); i++)
            {
                setValueAccess(GET_NODEREF_STRATEGY);
                ignoreFirstFieldNamespace = true;
                visitMaterialStructureAccess(text, materialAccess.selectedFieldAt(i));
                if (i < materialAccess.numberOfSelectedFields() - 1)
                {
                    @out.print(", ");
                }
            }
            leaveSubNamespace();
            @out.print("}");
            @out.print(", new SatzFilter.FilterBedingung[] {");
            // Each selection condition becomes a FilterBedingung of the field path, the filter
            // operator code from toSatzFilterOperator and the second operand as a plain value.
            global::java.util.Iterator iterator = materialAccess.selectionConditions();
            while (iterator.hasNext())
            {
                MetaTestingOperator condition = (MetaTestingOperator)iterator.next();
                @out.print("new SatzFilter.FilterBedingung(");
                setValueAccess(GET_NODEREF_STRATEGY);
                enterSubNamespace(materialAccess.material().value());
                ignoreFirstFieldNamespace = true;
                visitMaterialStructureAccess(text,
                                             (MetaValueAccess)condition.firstOperand().adaptedObject());
                leaveSubNamespace();
                @out.print(", ");
                @out.print(global::java.lang.Integer.toString(toSatzFilterOperator(condition)));
                @out.print(", ");
                setValueAccess(GET_NOVALUE_STRATEGY);
                condition.secondOperand().accept(this);
                @out.print(")");
                if (iterator.hasNext())
                {
                    @out.print(", ");
                }
            }
            @out.print("}");
            @out.print(", context)");
            setValueAccess(previousValueAccessStrategy);
        }

        /// <summary>
        /// Plain literals met directly by this visitor are reported as errors and print nothing.
        /// </summary>
        public override void visitBoolean(MetaBoolean value)
        {
            error(value, "unerwarteter bool-Wert");
        }

        public override void visitNumber(MetaNumber value)
        {
            error(value, "unerwarteter numerischer Wert");
        }

        public override void visitString(MetaString value)
        {
            error(value, "unerwartete Zeichenkette");
        }

        /// <summary>
        /// The date specification is read as a string, and the format defaults to TT.MM.JJJJ when
        /// the date has none.
        /// </summary>
        public override void visitDate(MetaDate date)
        {
            @out.print("new DateValue(");
            setValueAccess(GET_NOVALUE_STRATEGY);
            date.specification().accept(this);
            @out.print(".asString()");
            @out.print(", \"");
            if (date.format() != null)
            {
                @out.print(StringHelper.getEscapedStringValue(date.format()));
            }
            else
            {
                @out.print("TT.MM.JJJJ");
            }
            @out.print("\"");
            @out.print(")");
        }

        /// <summary>
        /// The range count is reset to 0 for each series so segmentation depends only on the ranges
        /// of this series; the saved count is restored at the end, and range segments opened by
        /// this series are closed before its array is ended.
        /// </summary>
        public override void visitRangeSeries(MetaRangeSeries rangeSeries)
        {
            int num;
            if (segments.isEmpty())
            {
                num = numOfRanges;
                numOfRanges = 0;
            }
            else
            {
                num = ((SegmentInfo)segments.peek()).numOfRanges;
                ((SegmentInfo)segments.peek()).numOfRanges = 0;
            }
            @out.print("new RangeSeries(new Range[] {");
            int num2 = segments.size();
            global::java.util.Iterator iterator = rangeSeries.ranges();
            while (iterator.hasNext())
            {
                startNewRangeSegmentIfNecessary();
                ((MetaElement)iterator.next()).accept(this);
                if (iterator.hasNext())
                {
                    @out.print(", ");
                }
            }
            while (segments.size() > num2)
            {
                closeCurrentRangeSegment();
            }
            @out.print("})");
            if (segments.isEmpty())
            {
                numOfRanges = num;
                return;
            }
            ((SegmentInfo)segments.peek()).numOfRanges = num;
        }

        /// <summary>
        /// Ranges print their values with whatever strategy is current, without selecting one.
        /// </summary>
        public override void visitSingleValueRange(MetaSingleValueRange range)
        {
            @out.print("new SingleValueRange(");
            range.value().accept(this);
            @out.print(")");
        }

        /// <summary>
        /// The interval type is passed through getRuntimeIntervalType, so an unknown type becomes
        /// 4.
        /// </summary>
        public override void visitInterval(MetaInterval interval)
        {
            @out.print("new IntervalRange(");
            interval.first().accept(this);
            @out.print(", ");
            interval.last().accept(this);
            @out.print(", ");
            @out.print(getRuntimeIntervalType(interval.type()));
            @out.print(")");
        }

        public override void visitSequence(MetaSequence sequence)
        {
            @out.print("new SequenceRange(");
            sequence.first().accept(this);
            @out.print(", ");
            sequence.second().accept(this);
            @out.print(", ");
            sequence.last().accept(this);
            @out.print(")");
        }

        /// <summary>
        /// Combines both operands with Java &amp;&amp; or || on their boolean values and wraps the
        /// result, so the second operand is evaluated only when the first does not already decide
        /// the result; any other type is reported as an error.
        /// </summary>
        public override void visitBooleanOperator(MetaBooleanOperator booleanOperator)
        {
            @out.print("vf.valueFor(");
            booleanOperator.firstOperand().accept(this);
            @out.print(".asBoolean()");
            switch (booleanOperator.type())
            {
                case 1:
                    @out.print(" && ");
                    break;
                case 2:
                    @out.print(" || ");
                    break;
                default:
                    error(booleanOperator,
                          new global::java.lang.StringBuffer("unbekannter Operator ").append(
                              booleanOperator.toString()).toString());
                    break;
            }
            booleanOperator.secondOperand().accept(this);
            @out.print(".asBoolean()");
            @out.print(")");
        }

        public override void visitUnaryBoolOperator(MetaUnaryBoolOperator unaryOperator)
        {
            switch (unaryOperator.type())
            {
                case 1:
                    @out.print("OperatorLib.not(context, ");
                    break;
                default:
                    error(unaryOperator,
                          new global::java.lang.StringBuffer("unbekannter Operator ").append(
                              unaryOperator.toString()).toString());
                    break;
            }
            setValueAccess(GET_NOVALUE_STRATEGY);
            unaryOperator.operand().accept(this);
            @out.print(")");
        }

        /// <summary>
        /// Code 7 prints OperatorLib.contains with the operands swapped, the second operand first;
        /// all other codes keep their order. Unknown codes are reported, and the operands are still
        /// printed.
        /// </summary>
        public override void visitTestingOperator(MetaTestingOperator testingOperator)
        {
            MetaFactor metaFactor;
            MetaFactor metaFactor2;
            if (testingOperator.type() == 7)
            {
                metaFactor = testingOperator.secondOperand();
                metaFactor2 = testingOperator.firstOperand();
            }
            else
            {
                metaFactor = testingOperator.firstOperand();
                metaFactor2 = testingOperator.secondOperand();
            }
            switch (testingOperator.type())
            {
                case 1:
                    @out.print("OperatorLib.eq(context, ");
                    break;
                case 6:
                    @out.print("OperatorLib.ge(context, ");
                    break;
                case 3:
                    @out.print("OperatorLib.gt(context, ");
                    break;
                case 5:
                    @out.print("OperatorLib.le(context, ");
                    break;
                case 2:
                    @out.print("OperatorLib.lt(context, ");
                    break;
                case 4:
                    @out.print("OperatorLib.ne(context, ");
                    break;
                case 7:
                    @out.print("OperatorLib.contains(context, ");
                    break;
                default:
                    error(testingOperator,
                          new global::java.lang.StringBuffer("unbekannter Operator ").append(
                              testingOperator.toString()).toString());
                    break;
            }
            setValueAccess(GET_NOVALUE_STRATEGY);
            metaFactor.accept(this);
            @out.print(", ");
            setValueAccess(GET_NOVALUE_STRATEGY);
            metaFactor2.accept(this);
            @out.print(")");
        }

        /// <summary>
        /// The type is mapped to its runtime constant by Settings.rtTypeForILType, and the mask, if
        /// present, is passed as an escaped string literal.
        /// </summary>
        public override void visitTypeCheck(MetaTypeCheck typeCheck)
        {
            @out.print("vf.valueFor(");
            @out.print("SupportLib.checkType(");
            setValueAccess(GET_NOVALUE_STRATEGY);
            typeCheck.value().accept(this);
            @out.print(", ");
            @out.print(Settings.rtTypeForILType(typeCheck.type()));
            if (typeCheck.maske() != null)
            {
                @out.print(", \"");
                @out.print(StringHelper.getEscapedStringValue(typeCheck.maske().value()));
                @out.print("\"");
            }
            @out.print(", context)");
            @out.print(")");
        }

        /// <summary>
        /// Same pattern as visitSetStatement: getLengthOfDimension is either consumed by the array
        /// access or appended here with a null argument, and the result is wrapped as a value.
        /// </summary>
        public override void visitSizeOfOperator(MetaSizeOfOperator sizeOfOperator)
        {
            arrayMethodAccess = "getLengthOfDimension";
            @out.print("vf.valueFor(");
            setValueAccess(GET_ARRAY_REF_STRATEGY);
            sizeOfOperator.operand().accept(this);
            if (arrayMethodAccess != null)
            {
                @out.print(".");
                @out.print(arrayMethodAccess);
                @out.print("(context, null)");
                arrayMethodAccess = null;
            }
            @out.print(")");
        }

        /// <summary>
        /// The check's code was already emitted by generateForEachChecks before the statement, so
        /// only its result variable is printed here.
        /// </summary>
        public override void visitForEachCheck(MetaForEachCheck check)
        {
            @out.print(StringHelper.getEscapedName(check.resultVar().value()));
        }

        public override void visitMathOperator(MetaMathOperator mathOperator)
        {
            switch (mathOperator.type())
            {
                case 3:
                    @out.print("OperatorLib.div(context, ");
                    break;
                case 2:
                    @out.print("OperatorLib.minus(context, ");
                    break;
                case 4:
                    @out.print("OperatorLib.mult(context, ");
                    break;
                case 1:
                    @out.print("OperatorLib.plus(context, ");
                    break;
                default:
                    error(mathOperator,
                          new global::java.lang.StringBuffer("unbekannter Operator ").append(
                              mathOperator.toString()).toString());
                    break;
            }
            setValueAccess(GET_NOVALUE_STRATEGY);
            mathOperator.firstOperand().accept(this);
            @out.print(", ");
            setValueAccess(GET_NOVALUE_STRATEGY);
            mathOperator.secondOperand().accept(this);
            @out.print(")");
        }

        /// <summary>
        /// A negative sign, type 2, multiplies the operand by -1, e.g. -x gives
        /// OperatorLib.mult(context, x, vf.valueFor(-1)); any other sign prints the operand
        /// unchanged.
        /// </summary>
        public override void visitSignOperator(MetaSignOperator signOperator)
        {
            if (signOperator.type() == 2)
            {
                @out.print("OperatorLib.mult(context, ");
            }
            setValueAccess(GET_NOVALUE_STRATEGY);
            signOperator.operand().accept(this);
            if (signOperator.type() == 2)
            {
                @out.print(", ");
                @out.print("vf.valueFor(");
                @out.print("-1))");
            }
        }

        public override void visitIdentifier(MetaIdentifier identifier)
        {
            @out.print(StringHelper.getEscapedName(identifier.value()));
        }

        public override string hvNamespace()
        {
            return @namespace();
        }

        protected internal virtual bool withinSetValueAccess()
        {
            return inSetValueAccess;
        }

        /// <summary>
        /// An undefined identifier is reported and gives null. A defined identifier that is not an
        /// array is also reported, but its descriptor is still returned.
        /// </summary>
        protected internal virtual SymbolDescriptor checkIfExistsAndArray(
            MetaIdentifier identifier)
        {
            if (!hvScope().isDefined(identifier, @namespace()))
            {
                error(identifier,
                      new global::java.lang.StringBuffer(
                          global::java.lang.String.valueOf(identifier.toString()))
                          .append(" ist nicht in diesem Gueltigkeitsbereich "
                                  + "definiert ").append("(Scope:").append(
                                      @namespace()).append(")").toString());
                return null;
            }
            SymbolDescriptor symbolDescriptor =
                hvScope().symbolDescriptor(identifier, @namespace());
            if (!symbolDescriptor.isArray())
            {
                error(identifier,
                      new global::java.lang.StringBuffer(
                          global::java.lang.String.valueOf(identifier.toString()))
                          .append(" ist keine Liste").toString());
            }
            return symbolDescriptor;
        }

        /// <summary>
        /// Static accessors that give nested helper classes access to private members of a given
        /// generator.
        /// </summary>
        internal static global::java.io.PrintWriter accessOut(ProgramCodeGenerator generator)
        {
            return generator.@out;
        }

        internal static bool accessIgnoreFirstFieldNamespace(ProgramCodeGenerator generator)
        {
            return generator.ignoreFirstFieldNamespace;
        }

        internal static void accessEnterSubNamespace(ProgramCodeGenerator generator, string name)
        {
            generator.enterSubNamespace(name);
        }

        internal static void accessSetIgnoreFirstFieldNamespace(ProgramCodeGenerator generator, bool ignore)
        {
            int num = ignore ? 1 : 0;
            generator.ignoreFirstFieldNamespace = (num != 0);
        }

        internal static void accessError(ProgramCodeGenerator generator, MetaElement element, string message)
        {
            generator.error(element, message);
        }

        internal static void accessIndentNewLine(ProgramCodeGenerator generator)
        {
            generator.indentNewLine();
        }

        internal static string accessDeclareIteratorVariable(ProgramCodeGenerator generator, MetaForEachStatement statement)
        {
            return generator.declareIteratorVariable(statement);
        }

        internal static void accessCreatePerIterationStatements(ProgramCodeGenerator generator, MetaForEachStatement statement, string iteratorName)
        {
            generator.createPerIterationStatements(statement, iteratorName);
        }

        internal static GetValueStrategy accessGetNoValueStrategy(ProgramCodeGenerator generator)
        {
            return generator.GET_NOVALUE_STRATEGY;
        }

        internal static void accessSetValueAccess(ProgramCodeGenerator generator, MetaElementVisitor strategy)
        {
            generator.setValueAccess(strategy);
        }

        /// <summary>
        /// State of one open segment file: the writer, the caller's writer and indentation to
        /// restore, whether it is outsourced (checked by returnStatementSupported) and its own
        /// statement and range counts.
        /// </summary>
        internal class SegmentInfo : global::java.lang.Object
        {
            public string filename;
            public global::java.io.Writer writer;
            public bool outsource;
            public global::java.io.PrintWriter previousOut;
            public int numOfStatements;
            public int numOfRanges;
            private int previousIndentLevel;
            internal ProgramCodeGenerator generator;

            public SegmentInfo(ProgramCodeGenerator generator, string filename, global::java.io.Writer writer, bool outsource,
                               global::java.io.PrintWriter previousOut, int previousIndentLevel)
            {
                int num = outsource ? 1 : 0;
                this.generator = generator;
                this.filename = filename;
                this.writer = writer;
                this.outsource = (num != 0);
                this.previousOut = previousOut;
                this.previousIndentLevel = previousIndentLevel;
                numOfStatements = 0;
                numOfRanges = 0;
            }

            internal static int accessPreviousIndentLevel(SegmentInfo info)
            {
                return info.previousIndentLevel;
            }
        }

        /// <summary>
        /// Used as the access strategy for the leading parts of a structure path: it prints each
        /// part followed by a dot and enters that part's namespace.
        /// </summary>
        internal class StructureAccessHelper : AbstractElementVisitor
        {
            internal ProgramCodeGenerator generator;

            internal StructureAccessHelper(ProgramCodeGenerator generator, StructureAccessHelper unused) : this(generator)
            {
            }

            private StructureAccessHelper(ProgramCodeGenerator generator)
            {
                this.generator = generator;
            }

            /// <summary>
            /// The first field under a material root is skipped once: the flag is cleared instead
            /// of entering a namespace, so later fields enter theirs normally.
            /// </summary>
            public override void visitFieldAccess(MetaFieldAccess fieldAccess)
            {
                ProgramCodeGenerator.accessOut(generator).print(StringHelper.getEscapedName(fieldAccess.accessedField().value()));
                ProgramCodeGenerator.accessOut(generator).print(".");
                if (!ProgramCodeGenerator.accessIgnoreFirstFieldNamespace(generator))
                {
                    ProgramCodeGenerator.accessEnterSubNamespace(generator, fieldAccess.accessedField().value());
                }
                else
                {
                    ProgramCodeGenerator.accessSetIgnoreFirstFieldNamespace(generator, false);
                }
            }

            /// <summary>
            /// For an array on the path only the namespace and a dot are printed here.
            /// </summary>
            public override void visitArrayAccess(MetaArrayAccess arrayAccess)
            {
                ProgramCodeGenerator.accessEnterSubNamespace(generator, arrayAccess.accessedArray().value());
                ProgramCodeGenerator.accessOut(generator).print(".");
            }

            /// <summary>
            /// A literal cannot be part of a structure path and is reported as an error.
            /// </summary>
            public override void visitLiteralAccess(MetaLiteralAccess literalAccess)
            {
                ProgramCodeGenerator.accessError(generator, literalAccess, "Literale koennen nicht Elemente einer Struktur sein.");
            }

            public virtual void visitStructureAcccess(MetaStructureAccess structureAccess)
            {
                throw new CodegenException("Fataler Fehler: Inkonsitenz, Struktur innerhalb einer Struktur?");
            }
        }
    }
}
