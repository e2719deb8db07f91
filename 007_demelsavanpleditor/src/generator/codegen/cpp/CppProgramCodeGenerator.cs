/*
 * Turns a MetaProgram tree into C++ source text by visiting each element and printing to the
 * inherited output writer. generate stores the program, scope and error settings, visits the
 * program, and then calls checkForErrors. visitProgram writes the function signature, an optional
 * error-weight guard, a try block with the body, and two catch blocks; the statement visitors
 * print code in place. Leaf accesses go to whichever strategy sits in valueAccessStrategy, so each
 * caller sets that strategy just before visiting a subexpression. Shared state includes a stack of
 * nested scopes, a dotted namespace path used for symbol lookups, the loop depth, and a static
 * counter that makes names of generated temporaries unique.
 */
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using java.lang;
using java.util;
namespace de.melsavan.pleditor.generator.codegen.cpp
{
	internal partial class CppProgramCodeGenerator : CppCodeGenerator
	{
		/// <summary>
		/// Suffixes that convert a generated Value expression to a C++ scalar; for example,
		/// conditions get "-&gt;asBool()" appended before the closing parenthesis.
		/// </summary>
		public const string INVOKE_AS_STRING_METHOD = "->asString()";

		public const string INVOKE_AS_BOOLEAN_METHOD = "->asBool()";

		public const string INVOKE_AS_INTEGER_METHOD = "->asInteger()";

		public const string INVOKE_AS_REAL_METHOD = "->asReal()";

		/// <summary>
		/// Call prefixes for runtime operators. Each ends after "context, ", so the visitor prints
		/// the operands and closes the call with ")".
		/// </summary>
		public const string FUNCTION_PLUS = "Functions::plus(context, ";

		public const string FUNCTION_MINUS = "Functions::minus(context, ";

		public const string FUNCTION_MULT = "Functions::mult(context, ";

		public const string FUNCTION_DIV = "Functions::div(context, ";

		public const string FUNCTION_NEG = "Functions::neg(context, ";

		public const string FUNCTION_EQ = "Functions::eq(context, ";

		public const string FUNCTION_NE = "Functions::ne(context, ";

		public const string FUNCTION_GT = "Functions::gt(context, ";

		public const string FUNCTION_GE = "Functions::ge(context, ";

		public const string FUNCTION_LT = "Functions::lt(context, ";

		public const string FUNCTION_LE = "Functions::le(context, ";

		public const string FUNCTION_CONTAINS = "Functions::contains(context, ";

		public const string FUNCTION_NOT = "Functions::not(context, ";

		/// <summary>
		/// Used for assignment targets. Callers print the assigned value right after its output and
		/// then close it with ");", as in visitSingleAssignment and visitMultiAssignment.
		/// </summary>
		private readonly CppSetValueStrategy SET_STRATEGY;

		/// <summary>
		/// The same strategy class as GET_VALUE_STRATEGY, built with argument 0 instead of 1. It is
		/// used where a node reference is printed: iterator restrictions, checked fields, and
		/// material conditions and fields.
		/// </summary>
		private readonly CppGetValueStrategy GET_NODEREF_STRATEGY;

		/// <summary>
		/// Default strategy, installed by the constructor and re-installed before most operand
		/// visits.
		/// </summary>
		private readonly CppGetValueStrategy GET_VALUE_STRATEGY;

		/// <summary>
		/// Used for arguments whose declared parameter is an array, and for the operand of a
		/// size-of operator.
		/// </summary>
		private readonly CppGetArrayRefStrategy GET_ARRAY_REF_STRATEGY;

		/// <summary>
		/// Prints a called function as a method name and records the resolved descriptor. Callers
		/// read that descriptor through lastFunctionDescriptor right after the visit to check
		/// parameter counts.
		/// </summary>
		private readonly CppTranslateToMethodStrategy TRANSLATE_TO_METHOD_STRATEGY;

		/// <summary>
		/// Installed as the access strategy while the leading parts of a structure access chain are
		/// printed, so each part becomes "name-&gt;" and opens a sub-namespace.
		/// </summary>
		private readonly MetaElementVisitor STRUCTURE_ACCESS_HELPER;

		/// <summary>
		/// Static, so temporary names stay distinct across generator instances. Each use reads the
		/// value and then increments it; for example, a value of 4 gives "__loop_iterator4", and
		/// the next temporary uses 5.
		/// </summary>
		private static long uniqueIdCounter = 0L;

		/// <summary>
		/// Outer scopes saved by startBlock and restored by endBlock; pushes and pops must stay
		/// paired.
		/// </summary>
		private global::java.util.Stack scopeStack;

		/// <summary>
		/// Current scope for define and lookup. It is null until generate assigns it, so visiting
		/// requires generate.
		/// </summary>
		private Scope scope;

		private global::java.util.Stack namespacePath;

		/// <summary>
		/// Namespace paths saved by startNewNamespace, so array index expressions can be resolved
		/// from the root path and the outer path can be restored afterward.
		/// </summary>
		private global::java.util.Stack namespaces;

		/// <summary>
		/// Nesting depth of loop bodies; break statements are accepted only while it is above zero.
		/// </summary>
		private int loopCount;

		/// <summary>
		/// Work stack for visitStructureAccess. It holds the selected elements of a chain, and the
		/// innermost base ends up on top.
		/// </summary>
		private global::java.util.Stack structureHelpStack;

		private MetaProgram program;

		/// <summary>
		/// Set by visitProgram when a by-reference scalar parameter exists. The generated code then
		/// sets the current field, allocates "feld", and clears and deletes it on every exit path
		/// it prints.
		/// </summary>
		internal bool programChecksField;

		/// <summary>
		/// When true, the generated function returns a Value*, error statements are allowed, and
		/// the catch blocks report a problem instead of rethrowing.
		/// </summary>
		private bool errorStatementAllowed;

		/// <summary>
		/// When non-null, the generated body runs only if this weight is at least the context's
		/// problem weight level.
		/// </summary>
		private Short errorWeight;

		private MetaElementVisitor valueAccessStrategy;

		/// <summary>
		/// Set by the size-of operator. The first array access printed afterward consumes it and
		/// calls getSize instead of getElement.
		/// </summary>
		private bool willGetSize;

		/// <summary>
		/// Same as the four-argument overload, with no error weight, so no weight guard is
		/// generated.
		/// </summary>
		public virtual void generate(MetaProgram pProgram, Scope pScope, bool pErrorStatementAllowed)
		{
			this.generate(pProgram, pScope, pErrorStatementAllowed, null);
		}

		/// <summary>
		/// The strategies receive this generator so that their output goes to the same writer and
		/// uses the same scope; GET_VALUE_STRATEGY starts as the active access strategy.
		/// </summary>
		public CppProgramCodeGenerator()
		{
			this.STRUCTURE_ACCESS_HELPER = new CppProgramCodeGenerator.StructureAccessHelper(this);
			this.scopeStack = new global::java.util.Stack();
			this.scope = null;
			this.namespacePath = new global::java.util.Stack();
			this.namespaces = new global::java.util.Stack();
			this.loopCount = 0;
			this.structureHelpStack = new global::java.util.Stack();
			this.program = null;
			this.programChecksField = false;
			this.errorStatementAllowed = false;
			this.errorWeight = null;
			this.willGetSize = false;
			this.TRANSLATE_TO_METHOD_STRATEGY = new CppTranslateToMethodStrategy(this);
			this.GET_ARRAY_REF_STRATEGY = new CppGetArrayRefStrategy(this);
			this.GET_NODEREF_STRATEGY = new CppGetValueStrategy(0, this);
			this.GET_VALUE_STRATEGY = new CppGetValueStrategy(1, this);
			this.SET_STRATEGY = new CppSetValueStrategy(this);
			this.setValueAccess(this.GET_VALUE_STRATEGY);
		}

		public virtual void generate(MetaProgram pProgram, Scope pScope, bool pErrorStatementAllowed, Short pErrorWeight)
		{
			// Programs with hierarchical functions are converted first. The converted program is
			// what gets visited, and later code reads the program field (return-value flag and
			// name) from it.
			if (pProgram.containsHierarchicalFunction())
			{
				this.program = CodegenUtil.convertProgramWithHierarchicalCode(pProgram);
			}
			else
			{
				this.program = pProgram;
			}
			this.scope = pScope;
			this.errorStatementAllowed = pErrorStatementAllowed;
			this.errorWeight = pErrorWeight;
			// checkForErrors runs only after the whole tree has been printed.
			this.program.accept(this);
			this.checkForErrors();
		}

		private void setValueAccess(MetaElementVisitor pStrategy)
		{
			this.valueAccessStrategy = pStrategy;
		}

		/// <summary>
		/// Creates a child scope whose parent is the current one, saves the current scope, and
		/// makes the child current, so names defined inside the block are discarded by endBlock.
		/// </summary>
		private void startBlock()
		{
			ScopeImpl scope = new ScopeImpl(this.scope);
			this.scopeStack.push(this.scope);
			this.scope = scope;
			this.openBlock();
		}

		/// <summary>
		/// Prints prb_&lt;program&gt;(context, &lt;problem info for the number&gt;), adding
		/// e.getMessage() when pHfError is set, as in the catch blocks where e exists. It then
		/// clears the field if one is checked, leaves the section, and returns true. A normal end
		/// returns false, so true signals that a problem was reported.
		/// </summary>
		private void generateErrorStatement(int pNumberOfErrors, bool pHfError)
		{
			this.indentNewLine();
			this.@out.print("prb_");
			this.@out.print(StringHelper.getEscapedName(this.program.name()));
			this.@out.print("(context, ");
			this.@out.print(CppSettings.getRuntimeProblemInfoType(pNumberOfErrors));
			if (pHfError)
			{
				this.@out.print(", e.getMessage()");
			}
			this.@out.print(");");
			if (this.programChecksField)
			{
				this.indentNewLine();
				this.@out.print("context->setCurrentField(PL_NULL);");
				this.indentNewLine();
				this.@out.print("delete feld;");
			}
			this.leaveCurrentSection();
			this.indentNewLine();
			this.@out.print("return context->createBoolValue(PL_TRUE);");
		}

		private void endBlock()
		{
			// Restores the scope saved by the matching startBlock before closing the brace.
			this.scope = (Scope)this.scopeStack.pop();
			this.closeBlock();
		}

		/// <summary>
		/// Joins the path from the bottom of the stack to the top. The path ["M", "F"] gives
		/// "Kontext.M.F", and an empty path gives "Kontext".
		/// </summary>
		private string @namespace()
		{
			StringBuffer stringBuffer = new StringBuffer("Kontext");
			Iterator iterator = namespacePath.iterator();
			while (iterator.hasNext())
			{
				stringBuffer.append(".");
				stringBuffer.append((string)iterator.next());
			}
			return stringBuffer.toString();
		}

		/// <summary>
		/// The declaration is printed before the name is defined. If define throws
		/// IllegalArgumentException, the error is reported, but the printed declaration stays in
		/// the output.
		/// </summary>
		private void declareLocalVariable(MetaIdentifier pIdentifier)
		{
			string value = StringHelper.getEscapedName(pIdentifier.value());
			this.indentNewLine();
			this.@out.print("LocalVariable ");
			this.@out.print(value);
			this.@out.print(";");
			try
			{
				GenericSymbolDescriptor symbolDescriptor = new GenericSymbolDescriptor();
				symbolDescriptor.setIsLokaleVariable(true);
				symbolDescriptor.setHasGenericType(true);
				this.scope.define(pIdentifier, this.@namespace(), symbolDescriptor);
			}
			catch (IllegalArgumentException ex)
			{
				this.error(pIdentifier, ex.getMessage());
			}
		}

		/// <summary>
		/// Converts each element to a string and joins them with " &lt;&lt;" for a stream; two
		/// elements give "a-&gt;asString() &lt;&lt; b-&gt;asString()". The value strategy is reset
		/// before each element.
		/// </summary>
		protected internal virtual void printPrintStatementText(MetaPrintStatement pStatement)
		{
			Iterator iterator = pStatement.toPrint();
			while (iterator.hasNext())
			{
				this.setValueAccess(this.GET_VALUE_STRATEGY);
				((MetaElement)iterator.next()).accept(this);
				this.@out.print("->asString()");
				if (iterator.hasNext())
				{
					this.@out.print(" << ");
				}
			}
		}

		/// <summary>
		/// Lets CppForEachCheckCodeBlock emit code for each for-each check inside the element,
		/// using the static access helpers below. It runs before the "if" is printed, so
		/// visitForEachCheck can later read the result variables.
		/// </summary>
		private void generateForEachChecks(MetaElement pElement)
		{
			CppProgramCodeGenerator generator = this;
			ForEachCheckIterator forEachCheckIterator = new ForEachCheckIterator(pElement);
			forEachCheckIterator.eachCheck(new CppForEachCheckCodeBlock(this, generator));
		}

		private void enterLoopBody()
		{
			// Called after any loop header code, so breaks are counted only inside loop bodies.
			this.loopCount++;
		}

		private void leaveLoopBody()
		{
			this.loopCount--;
			if (this.loopCount < 0)
			{
				// A negative depth means enter and leave calls were unbalanced, so generation
				// stops.
				throw new CodegenException("Fataler Fehler: Inkonsitenz, Schleifen-Tiefe kleiner 0");
			}
		}

		/// <summary>
		/// Declares a uniquely named iterator over the statement's value and returns its name.
		/// ArrayValueIterator is used when restrictions exist, otherwise ValueIterator.
		/// </summary>
		private string declareIteratorVariable(MetaForEachStatement pStatement)
		{
			StringBuffer stringBuffer = new StringBuffer("__loop_iterator");
			long id = CppProgramCodeGenerator.uniqueIdCounter;
			CppProgramCodeGenerator.uniqueIdCounter = id + 1L;
			string pIterator = stringBuffer.append(global::java.lang.Long.toString(id)).toString();
			this.indentNewLine();
			if (pStatement.restrictions().size() > 0)
			{
				this.@out.print("ArrayValueIterator");
			}
			else
			{
				this.@out.print("ValueIterator");
			}
			this.@out.print("* ");
			this.@out.print(pIterator);
			this.@out.print(" = ");
			// The iterated value is printed through a dedicated iterator strategy instead of
			// GET_VALUE_STRATEGY.
			CppGetIteratorValueStrategy strategy = new CppGetIteratorValueStrategy(this);
			this.setValueAccess(strategy);
			this.@out.print("context->createIterator(");
			pStatement.value().accept(this);
			this.@out.print(");");
			if (pStatement.restrictions().size() > 0)
			{
				int restrictionIndex = 0;
				Iterator iterator = pStatement.restrictions().iterator();
				while (iterator.hasNext())
				{
					MetaElement metaElement = (MetaElement)iterator.next();
					// Null restrictions are skipped, but the index still advances, so positions
					// match the restriction list. With [a, null, b], the output is
					// setRestriction(0, a) and setRestriction(2, b).
					if (metaElement != null)
					{
						this.indentNewLine();
						this.@out.print(pIterator);
						this.@out.print("->setRestriction(");
						this.@out.print(restrictionIndex);
						this.@out.print(", ");
						this.setValueAccess(this.GET_NODEREF_STRATEGY);
						metaElement.accept(this);
						this.@out.print(");");
					}
					restrictionIndex++;
				}
			}
			return pIterator;
		}

		/// <summary>
		/// Each loop variable not yet defined in the current namespace is declared first. The
		/// variables then take successive next() values in order, so two variables consume two
		/// elements per pass.
		/// </summary>
		private void createPerIterationStatements(MetaForEachStatement pStatement, string pIterator)
		{
			for (int i = 0; i < pStatement.numberOfVariables(); i++)
			{
				if (!this.scope.isDefined(pStatement.variableAt(i), this.@namespace()))
				{
					this.declareLocalVariable(pStatement.variableAt(i));
				}
				this.indentNewLine();
				this.@out.print(StringHelper.getEscapedName(pStatement.variableAt(i).value()));
				this.@out.print(".set(context, ");
				this.@out.print(pIterator);
				this.@out.print("->next());");
			}
		}

		private bool inLoop()
		{
			return this.loopCount > 0;
		}

		/// <summary>
		/// A bare identifier is handed straight to the translate strategy. Other forms are visited
		/// through this generator with that strategy active, so their inner accesses reach it. The
		/// trailing semicolon and new line are printed only in statement form.
		/// </summary>
		private void createMethodCall(MetaCallStatement pStatement, bool pIndentAtFirstLine)
		{
			if (pIndentAtFirstLine)
			{
				this.indentNewLine();
			}
			if (pStatement.function().adaptedObject() is MetaIdentifier)
			{
				pStatement.function().accept(this.TRANSLATE_TO_METHOD_STRATEGY);
			}
			else
			{
				this.setValueAccess(this.TRANSLATE_TO_METHOD_STRATEGY);
				pStatement.function().accept(this);
			}
			this.@out.print("(context)");
			if (pIndentAtFirstLine)
			{
				this.@out.print(";");
			}
		}

		/// <summary>
		/// Saves the current path and starts an empty one, so lookups resolve against plain
		/// "Kontext" until leaveThisNamespace restores the saved path; the two calls must be
		/// paired.
		/// </summary>
		private void startNewNamespace()
		{
			this.namespaces.push(this.namespacePath);
			this.namespacePath = new global::java.util.Stack();
		}

		private void leaveThisNamespace()
		{
			this.namespacePath = (global::java.util.Stack)this.namespaces.pop();
		}

		/// <summary>
		/// Returns the removed name; callers pop exactly as many names as they pushed.
		/// </summary>
		private string leaveSubNamespace()
		{
			return (string)this.namespacePath.pop();
		}

		private void enterSubNamespace(string pName)
		{
			this.namespacePath.push(pName);
		}

		/// <summary>
		/// Prints the whole C++ function for a program: signature, optional weight guard, section
		/// setup, a try block with parameters and body, and two catch blocks. Every exit path the
		/// code prints clears the field first when programChecksField is set.
		/// </summary>
		public override void visitProgram(MetaProgram pProgram)
		{
			string value = StringHelper.getEscapedName(pProgram.name());
			// Reset per program, because the parameter loop below decides it anew.
			this.programChecksField = false;
			this.indentNewLine();
			// Value* is returned when the program yields a value or error statements are allowed
			// (true/false results); otherwise PL_VOID.
			if (this.program.isHasToReturnValue() || this.errorStatementAllowed)
			{
				this.@out.print("Value* ");
			}
			else
			{
				this.@out.print("PL_VOID ");
			}
			this.@out.print("prg_");
			this.@out.print(value);
			this.@out.print("(");
			this.@out.print("RuntimeContext*");
			this.@out.print(" context");
			// A by-value scalar becomes "Value* param_<name>", a by-reference scalar becomes
			// "Field* aField", and a list becomes "Value* param_<name>" plus one "[]" per
			// dimension; two dimensions give param_x[][].
			for (int i = 0; i < pProgram.numberOfParameters(); i++)
			{
				MetaProgramParameter metaProgramParameter = pProgram.parameterAt(i);
				if (!metaProgramParameter.isList())
				{
					this.@out.print(", ");
					if (!metaProgramParameter.byReference())
					{
						this.@out.print("Value* param_");
						this.@out.print(StringHelper.getEscapedName(metaProgramParameter.name().value()));
					}
					else
					{
						this.programChecksField = true;
						this.@out.print("Field* aField");
					}
				}
				else
				{
					this.@out.print(", Value* param_");
					this.@out.print(StringHelper.getEscapedName(metaProgramParameter.name().value()));
					int dimensionCount = metaProgramParameter.dimensions().Length;
					for (int j = 0; j < dimensionCount; j++)
					{
						this.@out.print("[]");
					}
				}
			}
			this.@out.print(")");
			// Opens the function body and a new scope in which the parameters are defined.
			this.startBlock();
			if (this.errorWeight != null)
			{
				this.indentNewLine();
				this.@out.print("if (");
				this.@out.print(this.errorWeight);
				this.@out.print(" >= context->getProblemWeightLevel())");
				this.openBlock();
			}
			// Each exit path printed below and in the return and error statements calls
			// leaveCurrentSection to match this call.
			this.startNewSection(pProgram.contextInfos());
			if (this.programChecksField)
			{
				this.indentNewLine();
				this.@out.print("context->setCurrentField(aField);");
				this.indentNewLine();
				this.@out.print("FeatureField* feld = new FeatureField(aField);");
			}
			this.indentNewLine();
			this.@out.print("try");
			this.openBlock();
			// Parameters are visited inside the try block, so their local copies and scope
			// definitions exist before any statement.
			for (int i = 0; i < pProgram.numberOfParameters(); i++)
			{
				pProgram.parameterAt(i).accept(this);
			}
			if (pProgram.isExternal())
			{
				// External programs are printed by a separate generator that writes to the same
				// output at the current indent level.
				CppExternalProgramCodeGenerator cppExternalProgramCodeGenerator = new CppExternalProgramCodeGenerator();
				cppExternalProgramCodeGenerator.setOutput(this.@out);
				cppExternalProgramCodeGenerator.setIndentLevel(this.indentLevel());
				pProgram.accept(cppExternalProgramCodeGenerator);
			}
			else
			{
				pProgram.statements().accept(this);
			}
			if (this.programChecksField)
			{
				this.indentNewLine();
				this.@out.print("context->setCurrentField(PL_NULL);");
				this.indentNewLine();
				this.@out.print("delete feld;");
			}
			// On fall-through, the section is left only when errors are allowed or there is no
			// return value; otherwise only return statements leave it.
			if (this.errorStatementAllowed || !this.program.isHasToReturnValue())
			{
				this.leaveCurrentSection();
			}
			if (this.errorStatementAllowed)
			{
				this.indentNewLine();
				// Normal completion returns false; generateErrorStatement returns true.
				this.@out.print("return context->createBoolValue(PL_FALSE);");
			}
			this.closeBlock();
			this.indentNewLine();
			// Logs the exception. With errors allowed, it reports problem 0 with the message and
			// returns; otherwise it cleans up, leaves the section and rethrows.
			this.@out.print("catch (PlausiException& e)");
			this.openBlock();
			this.indentNewLine();
			this.@out.print(new StringBuffer("context->getLogger()->error() << \"Fehler während Ausführung: ").append(value).append(" (\" << e.getMessage() << \")\";").toString());
			if (this.errorStatementAllowed)
			{
				this.generateErrorStatement(0, true);
			}
			else
			{
				if (this.programChecksField)
				{
					this.indentNewLine();
					this.@out.print("context->setCurrentField(PL_NULL);");
					this.indentNewLine();
					this.@out.print("delete feld;");
				}
				this.leaveCurrentSection();
				this.indentNewLine();
				this.@out.print("throw;");
			}
			this.closeBlock();
			this.indentNewLine();
			this.@out.print("catch (...)");
			this.openBlock();
			this.indentNewLine();
			// A fresh PlausiException is declared so the logging and error statement code, which
			// both use e.getMessage(), also compile in the catch-all block.
			this.@out.print("PlausiException e;");
			this.indentNewLine();
			this.@out.print(new StringBuffer("context->getLogger()->error() << \"Fehler während Ausführung: ").append(value).append(" (\" << e.getMessage() << \")\";").toString());
			if (this.errorStatementAllowed)
			{
				this.generateErrorStatement(0, true);
			}
			else
			{
				if (this.programChecksField)
				{
					this.indentNewLine();
					this.@out.print("context->setCurrentField(PL_NULL);");
					this.indentNewLine();
					this.@out.print("delete feld;");
				}
				this.leaveCurrentSection();
				this.indentNewLine();
				this.@out.print("throw;");
			}
			this.closeBlock();
			// Closes the weight guard. Its else branch logs a trace message and returns false
			// without running the check.
			if (this.errorWeight != null)
			{
				this.closeBlock();
				this.indentNewLine();
				this.@out.print("else");
				this.openBlock();
				this.indentNewLine();
				this.@out.print(new StringBuffer("context->getLogger()->trace() << \"Pruefung wg. Fehlergewichtsschranke ausgelassen: ").append(value).append("\";").toString());
				this.indentNewLine();
				this.@out.print("return context->createBoolValue(PL_FALSE);");
				this.closeBlock();
			}
			this.endBlock();
		}

		/// <summary>
		/// A by-value parameter is copied into a LocalVariable named after it and initialized from
		/// param_&lt;name&gt;. A by-reference parameter gets no local copy and is not marked as a
		/// local variable.
		/// </summary>
		public override void visitProgramParameter(MetaProgramParameter pParameter)
		{
			string value = StringHelper.getEscapedName(pParameter.name().value());
			if (!pParameter.byReference())
			{
				this.indentNewLine();
				this.@out.print("LocalVariable ");
				this.@out.print(value);
				this.@out.print("(param_");
				this.@out.print(value);
				this.@out.print(");");
			}
			SymbolDescriptor symbolDescriptor = new GenericSymbolDescriptorFactory().createSymbolDescriptor(pParameter);
			if (!pParameter.byReference())
			{
				((GenericSymbolDescriptor)symbolDescriptor).setIsLokaleVariable(true);
			}
			this.scope.define(pParameter.name(), this.@namespace(), symbolDescriptor);
		}

		public override void visitStatementSequence(MetaStatementSequence pSequence)
		{
			Iterator iterator = pSequence.statements();
			while (iterator.hasNext())
			{
				((MetaElement)iterator.next()).accept(this);
			}
		}

		public override void visitVarDeclaration(MetaVarDeclaration pDeclaration)
		{
			Iterator iterator = pDeclaration.identifiers();
			while (iterator.hasNext())
			{
				this.declareLocalVariable((MetaIdentifier)iterator.next());
			}
		}

		/// <summary>
		/// The target is printed through the set strategy and the source through the value
		/// strategy. A bare material access as the source gets "-&gt;getFirstValue()" appended, so
		/// only its first value is assigned.
		/// </summary>
		public override void visitSingleAssignment(MetaSingleAssignment pAssignment)
		{
			this.indentNewLine();
			this.setValueAccess(this.SET_STRATEGY);
			pAssignment.leftValue().accept(this);
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pAssignment.rightValue().accept(this);
			if (pAssignment.rightValue().value() is MetaFactor && ((MetaFactor)pAssignment.rightValue().value()).adaptedObject() is MetaMaterialAccess)
			{
				this.@out.print("->getFirstValue()");
			}
			this.@out.print(");");
		}

		/// <summary>
		/// Iterates over the right value and assigns each left value only if another element
		/// exists. With three targets and two values, the third target keeps its old value.
		/// </summary>
		public override void visitMultiAssignment(MetaMultiAssignment pAssignment)
		{
			StringBuffer stringBuffer = new StringBuffer("__multiassignment_iterator");
			long id = CppProgramCodeGenerator.uniqueIdCounter;
			CppProgramCodeGenerator.uniqueIdCounter = id + 1L;
			string pIterator = stringBuffer.append(global::java.lang.Long.toString(id)).toString();
			this.indentNewLine();
			this.@out.print("ValueIterator");
			this.@out.print("* ");
			this.@out.print(pIterator);
			this.@out.print(" = context->createIterator(");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pAssignment.rightValue().accept(this);
			this.@out.print(");");
			for (int i = 0; i < pAssignment.numberOfLeftValues(); i++)
			{
				this.indentNewLine();
				this.@out.print("if (");
				this.@out.print(pIterator);
				this.@out.print("->hasNext())");
				this.openBlock();
				this.indentNewLine();
				this.setValueAccess(this.SET_STRATEGY);
				pAssignment.leftValueAt(i).accept(this);
				this.@out.print(pIterator);
				this.@out.print("->next());");
				this.closeBlock();
			}
		}

		public override void visitPrintStatement(MetaPrintStatement pStatement)
		{
			this.indentNewLine();
			// With a target, one statement is printed per element: target = KONKATENIEREN(context,
			// target, element). Without a target, all elements are streamed to the info logger in
			// a single statement.
			if (pStatement.leftValue() != null)
			{
				Iterator iterator = pStatement.toPrint();
				while (iterator.hasNext())
				{
					this.setValueAccess(this.SET_STRATEGY);
					pStatement.leftValue().accept(this);
					this.@out.print("Functions::KONKATENIEREN(context, ");
					this.setValueAccess(this.GET_VALUE_STRATEGY);
					pStatement.leftValue().accept(this);
					this.@out.print(", ");
					((MetaElement)iterator.next()).accept(this);
					this.@out.print("));");
					if (iterator.hasNext())
					{
						this.indentNewLine();
					}
				}
			}
			else
			{
				this.@out.print("context->getLogger()->info() << ");
				this.printPrintStatementText(pStatement);
				this.@out.print(";");
			}
		}

		public override void visitConditionalStatement(MetaConditionalStatement pStatement)
		{
			// For-each checks in the condition are printed first, because the condition reads
			// their result variables.
			this.generateForEachChecks(pStatement.condition());
			this.indentNewLine();
			this.@out.print("if (");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pStatement.condition().accept(this);
			this.@out.print("->asBool()");
			this.@out.print(")");
			this.startBlock();
			pStatement.ifTrue().accept(this);
			this.endBlock();
			// The else branch is printed only when it has statements. Each branch gets its own
			// scope.
			if (pStatement.ifFalse().numberOfStatements() > 0)
			{
				this.indentNewLine();
				this.@out.print("else");
				this.startBlock();
				pStatement.ifFalse().accept(this);
				this.endBlock();
			}
		}

		/// <summary>
		/// The start assignment is printed once before an endless loop. Each pass breaks when the
		/// end condition is true, runs the body, and then adds the step. For example, with start 1,
		/// step 1 and end condition "i &gt; 3", the body runs for 1, 2 and 3.
		/// </summary>
		public override void visitForNextLoop(MetaForNextLoop pLoop)
		{
			pLoop.startAssignment().accept(this);
			this.indentNewLine();
			this.@out.print("while (true)");
			this.startBlock();
			this.indentNewLine();
			this.@out.print("if (");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pLoop.endCondition().accept(this);
			this.@out.print("->asBool()");
			this.@out.print(")");
			this.startBlock();
			this.indentNewLine();
			this.@out.print("break;");
			this.endBlock();
			// Entered after the exit check, whose break is printed directly instead of going
			// through visitBreakStatement.
			this.enterLoopBody();
			pLoop.loopBody().accept(this);
			this.indentNewLine();
			this.setValueAccess(this.SET_STRATEGY);
			pLoop.startAssignment().leftValue().accept(this);
			this.@out.print("Functions::plus(context, ");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pLoop.startAssignment().leftValue().accept(this);
			this.@out.print(", ");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pLoop.stepExpression().accept(this);
			this.@out.print("));");
			this.leaveLoopBody();
			this.endBlock();
		}

		public override void visitForEachLoop(MetaForEachLoop pLoop)
		{
			string value = this.declareIteratorVariable(pLoop);
			this.indentNewLine();
			this.@out.print("while (");
			this.@out.print(value);
			this.@out.print("->hasNext())");
			this.startBlock();
			// Loop variables are assigned before the depth is raised; only the body itself counts
			// as inside the loop.
			this.createPerIterationStatements(pLoop, value);
			this.enterLoopBody();
			pLoop.loopBody().accept(this);
			this.leaveLoopBody();
			this.endBlock();
		}

		public override void visitWhileLoop(MetaWhileLoop pLoop)
		{
			this.indentNewLine();
			this.@out.print("while (");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pLoop.condition().accept(this);
			this.@out.print("->asBool()");
			this.@out.print(")");
			this.startBlock();
			this.enterLoopBody();
			pLoop.loopBody().accept(this);
			this.leaveLoopBody();
			this.endBlock();
		}

		public override void visitBreakStatement(MetaBreakStatement pStatement)
		{
			// Outside a loop, an error is recorded and no code is printed.
			if (!this.inLoop())
			{
				this.error(pStatement, "nicht ausserhalb von Schleifen erlaubt");
			}
			else
			{
				this.indentNewLine();
				this.@out.print("break;");
			}
		}

		public override void visitPruefeStatement(MetaPruefeStatement pStatement)
		{
			// Standalone checks become statements; others are printed as expressions inside the
			// enclosing code.
			this.createMethodCall(pStatement, pStatement.isStandalone());
		}

		/// <summary>
		/// With parameters, the function's method forced to the name "init" is called first with
		/// the arguments, and then its plain method is called with (context). For "f(a, b)" this
		/// yields "&lt;f as init&gt;(context, a, b);" followed by "&lt;f&gt;(context);".
		/// </summary>
		public override void visitAblaufStatement(MetaAblaufStatement pStatement)
		{
			if (pStatement.numberOfParameters() > 0)
			{
				this.indentNewLine();
				this.TRANSLATE_TO_METHOD_STRATEGY.setForcedMethodName("init");
				if (pStatement.function().adaptedObject() is MetaIdentifier)
				{
					pStatement.function().accept(this.TRANSLATE_TO_METHOD_STRATEGY);
				}
				else
				{
					this.setValueAccess(this.TRANSLATE_TO_METHOD_STRATEGY);
					pStatement.function().accept(this);
				}
				// Cleared right away so that later translations use their normal method names.
				this.TRANSLATE_TO_METHOD_STRATEGY.setForcedMethodName(null);
				SymbolDescriptor symbolDescriptor = this.TRANSLATE_TO_METHOD_STRATEGY.lastFunctionDescriptor();
				// An unresolved function reports an error and returns, so neither call is printed.
				if (symbolDescriptor == null)
				{
					this.error(pStatement, new StringBuffer("Das verwendete Element (").append(pStatement.function()).append(") ist nicht definiert.").toString());
					return;
				}
				if (symbolDescriptor.numberOfFunctionParameters() != pStatement.numberOfParameters())
				{
					this.error(pStatement, new StringBuffer("falsche Anzahl von Parametern (").append(symbolDescriptor.numberOfFunctionParameters()).append(" erwartet, ").append(pStatement.numberOfParameters()).append(" bekommen)").toString());
				}
				this.@out.print("(context");
				for (int i = 0; i < pStatement.numberOfParameters(); i++)
				{
					this.@out.print(", ");
					// Each argument is printed according to the descriptor's parameter at the same
					// position: as an array reference for array parameters, otherwise as a value.
					if (!symbolDescriptor.functionParameterAt(i).isArray())
					{
						this.setValueAccess(this.GET_VALUE_STRATEGY);
						pStatement.parameterAt(i).accept(this);
					}
					else
					{
						this.setValueAccess(this.GET_ARRAY_REF_STRATEGY);
						pStatement.parameterAt(i).accept(this);
					}
				}
				this.@out.print(");");
			}
			this.createMethodCall(pStatement, true);
		}

		public override void visitCheckFeldStatement(MetaCheckFeldStatement pStatement)
		{
			// Resolves the checked field's characteristic descriptor; when it is null, nothing is
			// printed here.
			CppGetMerkmalFromAccess cppGetMerkmalFromAccess = new CppGetMerkmalFromAccess(this);
			pStatement.field().accept(cppGetMerkmalFromAccess);
			SymbolDescriptor symbolDescriptor = cppGetMerkmalFromAccess.merkmal();
			if (symbolDescriptor != null)
			{
				this.setValueAccess(this.GET_NODEREF_STRATEGY);
				// For array fields, a FieldArrayIterator loop calls prg_Merkmal_<name> for each
				// element, which is allowed only in standalone form. Other fields get a single
				// call as a statement or an expression.
				if (symbolDescriptor.isArray())
				{
					if (!pStatement.isStandalone())
					{
						this.error(pStatement, "Merkmalsprüfung der Listenfelder darf nur im Standalone-Modus aufgerufen werden.");
					}
					else
					{
						StringBuffer stringBuffer = new StringBuffer("__array_iterator");
						long id = CppProgramCodeGenerator.uniqueIdCounter;
						CppProgramCodeGenerator.uniqueIdCounter = id + 1L;
						string pIterator = stringBuffer.append(global::java.lang.Long.toString(id)).toString();
						this.indentNewLine();
						this.@out.print("FieldArrayIterator ");
						this.@out.print(pIterator);
						this.@out.print("(context, ");
						pStatement.field().accept(this);
						this.@out.print(");");
						this.indentNewLine();
						this.@out.print("while (");
						this.@out.print(pIterator);
						this.@out.print(".hasNext())");
						this.openBlock();
						this.indentNewLine();
						this.@out.print("prg_");
						this.@out.print("Merkmal_");
						this.@out.print(StringHelper.getEscapedName(symbolDescriptor.getMerkmal()));
						this.@out.print("(context, ");
						this.@out.print(pIterator);
						this.@out.print(".next());");
						this.closeBlock();
					}
				}
				else
				{
					if (pStatement.isStandalone())
					{
						this.indentNewLine();
					}
					this.@out.print("prg_");
					this.@out.print("Merkmal_");
					this.@out.print(StringHelper.getEscapedName(symbolDescriptor.getMerkmal()));
					this.@out.print("(context, ");
					pStatement.field().accept(this);
					this.@out.print(")");
					if (pStatement.isStandalone())
					{
						this.@out.print(";");
					}
				}
			}
		}

		public override void visitFunctionCall(MetaFunctionCall pCall)
		{
			if (pCall.isStandalone())
			{
				this.indentNewLine();
			}
			MetaIdentifier metaIdentifier;
			SymbolDescriptor symbolDescriptor;
			// Internal functions are printed directly as Functions::<name>, with their descriptor
			// looked up in the scope. Other functions go through the translate strategy, and the
			// descriptor it recorded is used.
			if (InternalFunctions.instance().identifiesInternalFunction(pCall.function()))
			{
				metaIdentifier = (MetaIdentifier)pCall.function().adaptedObject();
				symbolDescriptor = this.scope.symbolDescriptor(metaIdentifier, this.@namespace());
				this.@out.print("Functions::");
				this.@out.print(metaIdentifier.value());
			}
			else
			{
				if (pCall.function().adaptedObject() is MetaIdentifier)
				{
					pCall.function().accept(this.TRANSLATE_TO_METHOD_STRATEGY);
				}
				else
				{
					this.setValueAccess(this.TRANSLATE_TO_METHOD_STRATEGY);
					pCall.function().accept(this);
				}
				symbolDescriptor = this.TRANSLATE_TO_METHOD_STRATEGY.lastFunctionDescriptor();
			}
			// When no descriptor is found, an error is recorded and no argument list is printed.
			if (symbolDescriptor == null)
			{
				this.error(pCall, new StringBuffer("Das verwendete Element (").append(pCall.function()).append(") ist nicht definiert.").toString());
			}
			else
			{
				if (symbolDescriptor.numberOfFunctionParameters() != pCall.numberOfParameters())
				{
					this.error(pCall, new StringBuffer("falsche Anzahl von Parametern (").append(symbolDescriptor.numberOfFunctionParameters()).append(" erwartet, ").append(pCall.numberOfParameters()).append(" bekommen)").toString());
				}
				this.@out.print("(context");
				// Array parameters receive array references and all others receive values, matched
				// by position against the descriptor.
				for (int i = 0; i < pCall.numberOfParameters(); i++)
				{
					this.@out.print(", ");
					if (!symbolDescriptor.functionParameterAt(i).isArray())
					{
						this.setValueAccess(this.GET_VALUE_STRATEGY);
						pCall.parameterAt(i).accept(this);
					}
					else
					{
						this.setValueAccess(this.GET_ARRAY_REF_STRATEGY);
						pCall.parameterAt(i).accept(this);
					}
				}
				this.@out.print(")");
				if (pCall.isStandalone())
				{
					this.@out.print(";");
				}
			}
		}

		public override void visitErrorStatement(MetaErrorStatement pStatement)
		{
			this.generateErrorStatement(pStatement.errorNumber(), false);
		}

		public override void visitReturnStatement(MetaReturnStatement pStatement)
		{
			// The return variable gets a unique name; for example, counter value 7 gives
			// "__return_value7".
			if (this.programChecksField)
			{
				// The value is computed while feld still exists, then the field is cleared.
				long id = CppProgramCodeGenerator.uniqueIdCounter;
				CppProgramCodeGenerator.uniqueIdCounter = id + 1L;
				string returnVar = "__return_value" + global::java.lang.Long.toString(id);
				this.indentNewLine();
				this.@out.print("Value* ");
				this.@out.print(returnVar);
				this.@out.print(" = ");
				this.setValueAccess(this.GET_VALUE_STRATEGY);
				pStatement.returnValue().accept(this);
				this.@out.print(";");
				this.indentNewLine();
				this.@out.print("context->setCurrentField(PL_NULL);");
				this.indentNewLine();
				this.@out.print("delete feld;");
				this.leaveCurrentSection();
				this.indentNewLine();
				this.@out.print("return ");
				this.@out.print(returnVar);
				this.@out.print(";");
				return;
			}
			// Without a checked field, leaving the section is printed before the return statement,
			// so the returned expression is evaluated after the section has been left.
			this.leaveCurrentSection();
			this.indentNewLine();
			this.@out.print("return ");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pStatement.returnValue().accept(this);
			this.@out.print(";");
		}

		/// <summary>
		/// Field, classification and literal accesses are printed entirely by the currently active
		/// strategy.
		/// </summary>
		public override void visitFieldAccess(MetaFieldAccess pAccess)
		{
			pAccess.accept(this.valueAccessStrategy);
		}

		/// <summary>
		/// An undefined array records an error. Otherwise it prints name-&gt;getElement(context,
		/// count, indices) or getSize when a size-of is pending, and that flag is consumed here.
		/// Source indices are lowered by one; for a[2] the output is
		/// PL_NUMBER(&lt;2&gt;-&gt;asInteger() - 1).
		/// </summary>
		public override void visitArrayAccess(MetaArrayAccess pAccess)
		{
			if (!this.scope.isDefined(pAccess.accessedArray(), this.@namespace()))
			{
				this.error(pAccess, new StringBuffer(global::java.lang.String.valueOf(pAccess.accessedArray().toString())).append(" ist nicht in diesem Gueltigkeitsbereich definiert").toString());
			}
			else
			{
				this.@out.print(StringHelper.getEscapedName(pAccess.accessedArray().value()));
				this.@out.print("->");
				if (this.willGetSize)
				{
					this.@out.print("getSize");
					this.willGetSize = false;
				}
				else
				{
					this.@out.print("getElement");
				}
				this.@out.print("(context, ");
				this.@out.print(pAccess.numberOfIndices());
				this.@out.print(", ");
				MetaElementVisitor valueAccessStrategy = this.valueAccessStrategy;
				this.setValueAccess(this.GET_VALUE_STRATEGY);
				// Each index is printed with the value strategy in a fresh root namespace, so
				// index names are not resolved inside an enclosing structure's sub-namespace.
				for (int i = 0; i < pAccess.numberOfIndices(); i++)
				{
					this.startNewNamespace();
					this.@out.print("PL_NUMBER(");
					pAccess.indexAt(i).accept(this);
					this.@out.print("->asInteger()");
					this.@out.print(" - 1)");
					if (i < pAccess.numberOfIndices() - 1)
					{
						this.@out.print(", ");
					}
					this.leaveThisNamespace();
				}
				this.@out.print(")");
				// Restores the caller's strategy and lets it visit the access as well, so its
				// output follows the call.
				this.setValueAccess(valueAccessStrategy);
				pAccess.accept(this.valueAccessStrategy);
			}
		}

		public override void visitClassificationReference(MetaClassificationReference pReference)
		{
			pReference.accept(this.valueAccessStrategy);
		}

		public override void visitLiteralAccess(MetaLiteralAccess pAccess)
		{
			pAccess.accept(this.valueAccessStrategy);
		}

		/// <summary>
		/// Flattens a chain such as a.b.c. The outer access pushes c and recurses; the inner one
		/// pushes b and then a. The helper then pops a and b, printing each as "name-&gt;" and
		/// entering its sub-namespace. Finally c is visited with the caller's strategy in namespace
		/// Kontext.a.b, and the two entered names are popped.
		/// </summary>
		public override void visitStructureAccess(MetaStructureAccess pAccess)
		{
			if (pAccess.structureAccess() is MetaStructureAccess)
			{
				this.structureHelpStack.push(pAccess.selectedElement());
				pAccess.structureAccess().accept(this);
			}
			else
			{
				this.structureHelpStack.push(pAccess.selectedElement());
				this.structureHelpStack.push(pAccess.structureAccess());
				MetaElementVisitor valueAccessStrategy = this.valueAccessStrategy;
				this.setValueAccess(this.STRUCTURE_ACCESS_HELPER);
				// Saved and cleared so that array parts in the middle of the chain print
				// getElement, and a pending getSize applies only to the final element.
				bool savedWillGetSize = this.willGetSize;
				this.willGetSize = false;
				int enteredNamespaces = 0;
				while (this.structureHelpStack.size() > 1)
				{
					enteredNamespaces++;
					((MetaElement)this.structureHelpStack.pop()).accept(this);
				}
				this.setValueAccess(valueAccessStrategy);
				this.willGetSize = savedWillGetSize;
				((MetaElement)this.structureHelpStack.pop()).accept(this);
				for (int i = 0; i < enteredNamespaces; i++)
				{
					this.leaveSubNamespace();
				}
			}
		}

		/// <summary>
		/// Prints createMaterial(__material_&lt;name&gt;, conditionCount, fieldCount, ...). Each
		/// condition adds its first operand as a node reference resolved inside the material's
		/// namespace, then the operator, then the second operand as a value from the outer
		/// namespace. Each selected field follows; one condition and two fields give nine
		/// arguments.
		/// </summary>
		public override void visitMaterialAccess(MetaMaterialAccess pAccess)
		{
			if (!this.scope.isDefined(pAccess.material(), this.@namespace()))
			{
				this.error(pAccess, new StringBuffer("kein Material mit dem Namen '").append(pAccess.material().value()).append("' in diesem Gueltigkeitsbereich definiert").toString());
			}
			else
			{
				string value = StringHelper.getEscapedName(new StringBuffer("__material_").append(pAccess.material().value()).toString());
				this.@out.print("context->createMaterial(");
				this.@out.print(value);
				this.@out.print(", ");
				this.@out.print(pAccess.numberOfSelectionConditions());
				this.@out.print(", ");
				this.@out.print(pAccess.numberOfSelectedFields());
				Iterator iterator = pAccess.selectionConditions();
				while (iterator.hasNext())
				{
					MetaTestingOperator metaTestingOperator = (MetaTestingOperator)iterator.next();
					this.@out.print(", ");
					this.@out.print(value);
					this.@out.print("->");
					this.setValueAccess(this.GET_NODEREF_STRATEGY);
					this.enterSubNamespace(pAccess.material().value());
					metaTestingOperator.firstOperand().accept(this);
					this.leaveSubNamespace();
					this.@out.print(", ");
					this.@out.print(CppSettings.getRuntimeOperatorType(metaTestingOperator.type()));
					this.@out.print(", ");
					this.setValueAccess(this.GET_VALUE_STRATEGY);
					metaTestingOperator.secondOperand().accept(this);
				}
				this.enterSubNamespace(pAccess.material().value());
				for (int i = 0; i < pAccess.numberOfSelectedFields(); i++)
				{
					this.@out.print(", ");
					this.@out.print(value);
					this.@out.print("->");
					this.setValueAccess(this.GET_NODEREF_STRATEGY);
					pAccess.selectedFieldAt(i).accept(this);
				}
				this.leaveSubNamespace();
				this.@out.print(")");
			}
		}

		/// <summary>
		/// Bare literal elements are rejected here; literal values are printed through
		/// visitLiteralAccess and the active strategy.
		/// </summary>
		public override void visitBoolean(MetaBoolean pBoolean)
		{
			this.error(pBoolean, "unerwarteter bool-Wert");
		}

		public override void visitNumber(MetaNumber pNumber)
		{
			this.error(pNumber, "unerwarteter numerischer Wert");
		}

		public override void visitString(MetaString pString)
		{
			this.error(pString, "unerwartete Zeichenkette");
		}

		public override void visitDate(MetaDate pDate)
		{
			this.@out.print("context->createDateValue(");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pDate.specification().accept(this);
			this.@out.print("->asString()");
			if (pDate.format() != null)
			{
				this.@out.print(", \"");
				this.@out.print(StringHelper.getEscapedStringValue(pDate.format()));
				this.@out.print("\"");
			}
			this.@out.print(")");
		}

		public override void visitRangeSeries(MetaRangeSeries pSeries)
		{
			// A single range is printed on its own. Several ranges are wrapped with their count;
			// three ranges give createRangeSeries(3, r1, r2, r3).
			if (pSeries.numberOfRanges() > 1)
			{
				this.@out.print("context->createRangeSeries(");
				this.@out.print(pSeries.numberOfRanges());
				this.@out.print(", ");
			}
			Iterator iterator = pSeries.ranges();
			while (iterator.hasNext())
			{
				((MetaElement)iterator.next()).accept(this);
				if (iterator.hasNext())
				{
					this.@out.print(", ");
				}
			}
			if (pSeries.numberOfRanges() > 1)
			{
				this.@out.print(")");
			}
		}

		public override void visitSingleValueRange(MetaSingleValueRange pRange)
		{
			pRange.value().accept(this);
		}

		public override void visitInterval(MetaInterval pInterval)
		{
			// Bounds are printed with whichever strategy is currently active; the interval kind is
			// mapped by CppSettings.
			this.@out.print("context->createIntervalRange(");
			pInterval.first().accept(this);
			this.@out.print(", ");
			pInterval.last().accept(this);
			this.@out.print(", ");
			this.@out.print(CppSettings.getRuntimeIntervalType(pInterval.type()));
			this.@out.print(")");
		}

		public override void visitSequence(MetaSequence pSequence)
		{
			this.@out.print("context->createSequenceRange(");
			pSequence.first().accept(this);
			this.@out.print(", ");
			pSequence.second().accept(this);
			this.@out.print(", ");
			pSequence.last().accept(this);
			this.@out.print(")");
		}

		public override void visitBooleanOperator(MetaBooleanOperator pOperator)
		{
			// Type 1 prints "&&" and type 2 prints "||" between the operands' asBool() results,
			// and the result is wrapped back into a bool value. Any other type records an error.
			this.@out.print("context->createBoolValue(");
			pOperator.firstOperand().accept(this);
			this.@out.print("->asBool()");
			switch (pOperator.type())
			{
			case 1:
				this.@out.print(" && ");
				break;
			case 2:
				this.@out.print(" || ");
				break;
			default:
				this.error(pOperator, new StringBuffer("unbekannter Operator ").append(pOperator.toString()).toString());
				break;
			}
			pOperator.secondOperand().accept(this);
			this.@out.print("->asBool()");
			this.@out.print(")");
		}

		public override void visitUnaryBoolOperator(MetaUnaryBoolOperator pOperator)
		{
			// Only type 1 is accepted and printed as Functions::not.
			if (pOperator.type() != 1)
			{
				this.error(pOperator, new StringBuffer("unbekannter Operator ").append(pOperator.toString()).toString());
			}
			else
			{
				this.@out.print("Functions::not(context, ");
			}
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pOperator.operand().accept(this);
			this.@out.print(")");
		}

		public override void visitTestingOperator(MetaTestingOperator pOperator)
		{
			MetaFactor metaFactor;
			MetaFactor metaFactor2;
			// For type 7 the operands are swapped, so "A op B" becomes
			// Functions::contains(context, B, A). All other types keep their order.
			if (pOperator.type() == 7)
			{
				metaFactor = pOperator.secondOperand();
				metaFactor2 = pOperator.firstOperand();
			}
			else
			{
				metaFactor = pOperator.firstOperand();
				metaFactor2 = pOperator.secondOperand();
			}
			switch (pOperator.type())
			{
			case 1:
				this.@out.print(FUNCTION_EQ);
				break;
			case 6:
				this.@out.print(FUNCTION_GE);
				break;
			case 3:
				this.@out.print(FUNCTION_GT);
				break;
			case 5:
				this.@out.print(FUNCTION_LE);
				break;
			case 2:
				this.@out.print(FUNCTION_LT);
				break;
			case 4:
				this.@out.print(FUNCTION_NE);
				break;
			case 7:
				this.@out.print(FUNCTION_CONTAINS);
				break;
			default:
				this.error(pOperator, new StringBuffer("unbekannter Operator ").append(pOperator.toString()).toString());
				break;
			}
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			metaFactor.accept(this);
			this.@out.print(", ");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			metaFactor2.accept(this);
			this.@out.print(")");
		}

		public override void visitTypeCheck(MetaTypeCheck pCheck)
		{
			this.@out.print("Functions::isTypeConform(context, ");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pCheck.value().accept(this);
			this.@out.print(", ");
			this.@out.print(CppSettings.getRuntimeFieldType(pCheck.type()));
			// The optional mask is added as an escaped C++ string literal.
			if (pCheck.maske() != null)
			{
				this.@out.print(", \"");
				this.@out.print(StringHelper.getEscapedStringValue(pCheck.maske().value()));
				this.@out.print("\"");
			}
			this.@out.print(")");
		}

		/// <summary>
		/// Prints the operand as an array reference. If an array access in it consumed the flag,
		/// that access already called getSize with its indices; otherwise "-&gt;getSize(context,
		/// 0)" is appended to the whole operand.
		/// </summary>
		public override void visitSizeOfOperator(MetaSizeOfOperator pOperator)
		{
			this.willGetSize = true;
			this.@out.print("context->createNumberValue(");
			this.setValueAccess(this.GET_ARRAY_REF_STRATEGY);
			pOperator.operand().accept(this);
			if (this.willGetSize)
			{
				this.@out.print("->getSize(context, 0)");
				this.willGetSize = false;
			}
			this.@out.print(")");
		}

		public override void visitForEachCheck(MetaForEachCheck pCheck)
		{
			// Reads the result variable filled by the code that generateForEachChecks printed
			// earlier.
			this.@out.print(StringHelper.getEscapedName(pCheck.resultVar().value()));
			this.@out.print(".get(context)");
		}

		public override void visitMathOperator(MetaMathOperator pOperator)
		{
			// Type 1 is plus, 2 minus, 3 div and 4 mult; both operands are printed as values.
			switch (pOperator.type())
			{
			case 3:
				this.@out.print(FUNCTION_DIV);
				break;
			case 2:
				this.@out.print(FUNCTION_MINUS);
				break;
			case 4:
				this.@out.print(FUNCTION_MULT);
				break;
			case 1:
				this.@out.print(FUNCTION_PLUS);
				break;
			default:
				this.error(pOperator, new StringBuffer("unbekannter Operator ").append(pOperator.toString()).toString());
				break;
			}
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pOperator.firstOperand().accept(this);
			this.@out.print(", ");
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pOperator.secondOperand().accept(this);
			this.@out.print(")");
		}

		public override void visitSignOperator(MetaSignOperator pOperator)
		{
			// Only type 2 wraps the operand in Functions::neg; any other type prints the operand
			// unchanged.
			if (pOperator.type() == 2)
			{
				this.@out.print("Functions::neg(context, ");
			}
			this.setValueAccess(this.GET_VALUE_STRATEGY);
			pOperator.operand().accept(this);
			if (pOperator.type() == 2)
			{
				this.@out.print(")");
			}
		}

		public override void visitIdentifier(MetaIdentifier pIdentifier)
		{
			this.@out.print(StringHelper.getEscapedName(pIdentifier.value()));
		}

		// Accessors of the nested code block CppForEachCheckCodeBlock; ensureInitialized is the class-init trigger.
		internal static void ensureInitialized() { }

		internal static void accessDeclareLocalVariable(CppProgramCodeGenerator generator, MetaIdentifier identifier) { generator.declareLocalVariable(identifier); }

		internal static void accessIndentNewLine(CppProgramCodeGenerator generator) { generator.indentNewLine(); }

		internal static global::java.io.PrintWriter accessOut(CppProgramCodeGenerator generator) { return generator.@out; }

		internal static string accessDeclareIteratorVariable(CppProgramCodeGenerator generator, MetaForEachStatement statement) { return generator.declareIteratorVariable(statement); }

		internal static void accessStartBlock(CppProgramCodeGenerator generator) { generator.startBlock(); }

		internal static void accessCreatePerIterationStatements(CppProgramCodeGenerator generator, MetaForEachStatement statement, string iterator) { generator.createPerIterationStatements(statement, iterator); }

		internal static MetaElementVisitor accessGetValueStrategy(CppProgramCodeGenerator generator) { return generator.GET_VALUE_STRATEGY; }

		internal static void accessSetValueAccess(CppProgramCodeGenerator generator, MetaElementVisitor strategy) { generator.setValueAccess(strategy); }

		internal static void accessEndBlock(CppProgramCodeGenerator generator) { generator.endBlock(); }

		/// <summary>
		/// Gives code that holds this generator access to the current scope and namespace path.
		/// </summary>
		public override Scope hvScope()
		{
			return this.scope;
		}

		public override string hvNamespace()
		{
			return this.@namespace();
		}

		/// <summary>
		/// Access strategy for the leading parts of a structure chain: each part prints "name-&gt;"
		/// and pushes its name, so later parts are resolved in that sub-namespace.
		/// </summary>
		private class StructureAccessHelper : AbstractElementVisitor
		{
			internal readonly CppProgramCodeGenerator generator;

			internal StructureAccessHelper(CppProgramCodeGenerator pGenerator)
			{
				this.generator = pGenerator;
			}

			public override void visitFieldAccess(MetaFieldAccess pAccess)
			{
				this.generator.@out.print(StringHelper.getEscapedName(pAccess.accessedField().value()));
				this.generator.@out.print("->");
				this.generator.enterSubNamespace(pAccess.accessedField().value());
			}

			/// <summary>
			/// Only "-&gt;" is printed, because the generator's visitArrayAccess has already
			/// printed the element call before this strategy runs.
			/// </summary>
			public override void visitArrayAccess(MetaArrayAccess pAccess)
			{
				this.generator.enterSubNamespace(pAccess.accessedArray().value());
				this.generator.@out.print("->");
			}

			public override void visitLiteralAccess(MetaLiteralAccess pAccess)
			{
				this.generator.error(pAccess, "Literale koennen nicht Elemente einer Struktur sein.");
			}

			/// <summary>
			/// A structure access inside a structure access stops generation with a
			/// CodegenException.
			/// </summary>
			public virtual void visitStructureAcccess(MetaStructureAccess pAccess)
			{
				throw new CodegenException("Fataler Fehler: Inkonsitenz, Struktur innerhalb einer Struktur?");
			}
		}
	}
}
