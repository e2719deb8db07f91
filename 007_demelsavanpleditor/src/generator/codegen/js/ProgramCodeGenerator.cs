/*
 * Translates one program of a plausibility model into a JavaScript function by visiting the
 * program tree and printing text through inherited helpers such as print, indentNewLine, openBlock
 * and closeBlock. generate is the entry point: it resets the per-call state, may first rewrite
 * hierarchical code, then visits the tree, flushes the output and finally checks the collected
 * errors. Three flags steer how a value access is printed. getValueAccess chooses between a getter
 * call and a raw path string. getValueAsString forces the String getter. withinStructureAccess
 * suppresses the outer wrapper while the parts of a structure path are printed. Each visitor that
 * changes a flag saves and restores it around the nested visit. Symbols are resolved with a new
 * SymbolDescriptorResolver per lookup. The settings that control the program shape come from the
 * context info map under the three key constants.
 */
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.codegen;
using de.melsavan.pleditor.generator.codegen.analysis;
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.js
{
	internal class ProgramCodeGenerator : JavaScriptCodeGenerator
	{
		public ProgramCodeGenerator()
		{
		}

		/// <summary>
		/// Synchronized because the scope, namespace helper and flags are instance fields that hold
		/// the state of one call. Two concurrent calls on one instance would otherwise overwrite
		/// each other's state.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void generate(CodegenContext context, MetaProgram program, Scope scope)
		{
			setCodegenContext(context);
			this.scope = new ScopeImpl(scope);
			namespaceHelper = new NamespaceHelper();
			getValueAccess = true;
			getValueAsString = false;
			withinStructureAccess = false;
			// Programs with hierarchical functions are converted first. The cross reference is
			// then built on the converted program, so the visit below walks the rewritten tree.
			bool flag = program.containsHierarchicalFunction();
			if (flag)
			{
				program = CodegenUtil.convertProgramWithHierarchicalCode(program);
				CrossReferenceBuilder crossReferenceBuilder = new CrossReferenceBuilder();
				crossReferenceBuilder.buildCrossReference(program, scope, context.getTopicScopes());
			}
			// The visit must finish before flush and before checkForErrors, so that errors
			// reported during printing are included in the check.
			program.accept(this);
			this.@out.flush();
			checkForErrors();
		}

		/// <summary>
		/// Emits the function header, optional prologue, body and epilogue. For example, with a
		/// context, no program namespace, and parameters a and b, the header is "function
		/// prg_&lt;context prefix&gt;Name(ns, a, b)". In field-check mode the only parameter is
		/// field.
		/// </summary>
		public override void visitProgram(MetaProgram aProgram)
		{
			// Stored for visitErrorStatement, which builds the matching err_ function name from
			// it.
			this.programName = StringHelper.getEscapedName(aProgram.name());
			indentNewLine();
			print("function ");
			print("prg_");
			bool flag = hasProgramNamespace();
			// With a program namespace the name carries no context prefix, and ns becomes a local
			// variable instead of a parameter.
			if (!flag)
			{
				printContextAsPrefix();
			}
			print(this.programName);
			print("(");
			bool flag2 = isProgramChecksField();
			if (flag2)
			{
				print("field");
			}
			else
			{
				bool flag3 = hasContext();
				bool flag4;
				// The ns parameter is added only when a context exists and no program namespace is
				// set, which matches the var ns line emitted further down.
				if (flag3)
				{
					bool flag5 = hasProgramNamespace();
					flag4 = !flag5;
				}
				else
				{
					flag4 = false;
				}
				bool flag6 = flag4;
				if (flag6)
				{
					print("ns");
					int num = aProgram.numberOfParameters();
					bool flag7 = num > 0;
					if (flag7)
					{
						print(", ");
					}
				}
				Iterator iterator = aProgram.parameters();
				while (iterator.hasNext())
				{
					MetaProgramParameter aMetaElement = (MetaProgramParameter)iterator.next();
					aMetaElement.accept(this);
					bool flag7 = iterator.hasNext();
					if (flag7)
					{
						print(", ");
					}
				}
			}
			print(")");
			openBlock();
			bool flag8 = hasProgramNamespace();
			if (flag8)
			{
				indentNewLine();
				print("var ns = \"");
				string programNamespace = getProgramNamespace();
				print(programNamespace);
				print("\";");
			}
			// Plausibility programs collect messages in errmsg and return it at the end.
			// Statements such as Pruefe, Ablauf and Fehler append to it.
			bool flag9 = isProgramPerformsPlausi();
			if (flag9)
			{
				indentNewLine();
				print("var ");
				print("errmsg");
				print(" = new Array();");
				indentNewLine();
				print("referencedFields = new Array();");
			}
			MetaStatementSequence statements = aProgram.statements();
			statements.accept(this);
			bool flag10 = isProgramPerformsPlausi();
			if (flag10)
			{
				indentNewLine();
				print("return ");
				print("errmsg");
				print(";");
			}
			closeBlock();
		}

		/// <summary>
		/// The parameter is registered as a local variable before it is printed. Later accesses to
		/// it therefore print as plain JavaScript variables instead of getter calls.
		/// </summary>
		public override void visitProgramParameter(MetaProgramParameter aProgramParameter)
		{
			this.defineLocalVariable(aProgramParameter.name());
			MetaIdentifier aMetaElement = aProgramParameter.name();
			aMetaElement.accept(this);
		}

		public override void visitStatementSequence(MetaStatementSequence aStatementSequence)
		{
			this.visitElements(aStatementSequence.statements());
		}

		public override void visitReturnStatement(MetaReturnStatement aReturnStatement)
		{
			indentNewLine();
			print("return ");
			MetaFactor aMetaElement = aReturnStatement.returnValue();
			aMetaElement.accept(this);
			print(";");
		}

		/// <summary>
		/// Each identifier produces its own "var x;" line and is registered as a local variable.
		/// </summary>
		public override void visitVarDeclaration(MetaVarDeclaration aVarDeclaration)
		{
			Iterator iterator = aVarDeclaration.identifiers();
			while (iterator.hasNext())
			{
				MetaIdentifier aMetaIdentifier = (MetaIdentifier)iterator.next();
				this.declareLocalVariable(aMetaIdentifier);
			}
		}

		/// <summary>
		/// A local target gives "x = expr;". Any other target gives a setter call: with
		/// getValueAccess off, the function name comes out as setValue… and the target prints as a
		/// path string. For example, an integer field f in a context gives "setValueInteger(ns +
		/// ".f", expr);". The flag is restored before the right side, so reads there use getters.
		/// </summary>
		public override void visitSingleAssignment(MetaSingleAssignment aSingleAssignment)
		{
			bool flag = isLocalVariable(aSingleAssignment.leftValue());
			bool flag2 = flag;
			if (flag2)
			{
				indentNewLine();
				bool flag3 = getValueAccess;
				getValueAccess = false;
				MetaValueAccess aMetaElement = aSingleAssignment.leftValue();
				aMetaElement.accept(this);
				getValueAccess = flag3;
				print(" = ");
				MetaRightValue aMetaElement2 = aSingleAssignment.rightValue();
				aMetaElement2.accept(this);
				print(";");
			}
			else
			{
				indentNewLine();
				bool flag3 = getValueAccess;
				getValueAccess = false;
				printValueAccessFunctionName(aSingleAssignment.leftValue());
				print("(");
				MetaValueAccess aMetaElement = aSingleAssignment.leftValue();
				aMetaElement.accept(this);
				getValueAccess = flag3;
				print(", ");
				MetaRightValue aMetaElement2 = aSingleAssignment.rightValue();
				aMetaElement2.accept(this);
				printValueAccessFunctionAdditionalParameter(aSingleAssignment.leftValue());
				print(");");
			}
		}

		public override void visitMultiAssignment(MetaMultiAssignment aMultiAssignment)
		{
		}

		public override void visitWhileLoop(MetaWhileLoop aWhileLoop)
		{
			indentNewLine();
			print("while (");
			MetaFactor aMetaElement = aWhileLoop.condition();
			aMetaElement.accept(this);
			print(")");
			openBlock();
			MetaStatementSequence aMetaElement2 = aWhileLoop.loopBody();
			aMetaElement2.accept(this);
			closeBlock();
		}

		/// <summary>
		/// The loop is lowered to: the start assignment, then "while (true) { if (end) { break; }
		/// body; i = plus(i, 1); }". The end condition is tested before each pass, and the counter
		/// is increased after the body.
		/// </summary>
		public override void visitForNextLoop(MetaForNextLoop aForNextLoop)
		{
			MetaSingleAssignment aMetaElement = aForNextLoop.startAssignment();
			aMetaElement.accept(this);
			indentNewLine();
			print("while (true)");
			openBlock();
			indentNewLine();
			print("if (");
			MetaFactor aMetaElement2 = aForNextLoop.endCondition();
			aMetaElement2.accept(this);
			print(")");
			openBlock();
			indentNewLine();
			print("break;");
			closeBlock();
			MetaStatementSequence aMetaElement3 = aForNextLoop.loopBody();
			aMetaElement3.accept(this);
			bool flag = isLocalVariable(aForNextLoop.startAssignment().leftValue());
			bool flag2 = flag;
			if (flag2)
			{
				indentNewLine();
				bool flag3 = getValueAccess;
				getValueAccess = false;
				MetaValueAccess aMetaElement4 = aForNextLoop.startAssignment().leftValue();
				aMetaElement4.accept(this);
				print(" = ");
				// getValueAccess is restored before the counter is printed a second time, so this
				// operand is a read of the current value.
				print("plus(");
				getValueAccess = flag3;
				MetaValueAccess aMetaElement5 = aForNextLoop.startAssignment().leftValue();
				aMetaElement5.accept(this);
				print(", 1)");
				print(";");
			}
			else
			{
				indentNewLine();
				bool flag3 = getValueAccess;
				getValueAccess = false;
				printValueAccessFunctionName(aForNextLoop.startAssignment().leftValue());
				print("(");
				MetaValueAccess aMetaElement4 = aForNextLoop.startAssignment().leftValue();
				aMetaElement4.accept(this);
				print(", ");
				print("plus(");
				getValueAccess = flag3;
				MetaValueAccess aMetaElement5 = aForNextLoop.startAssignment().leftValue();
				aMetaElement5.accept(this);
				print(", 1)");
				print(")");
				print(";");
			}
			closeBlock();
		}

		public override void visitForEachLoop(MetaForEachLoop aForEachLoop)
		{
		}

		public override void visitConditionalStatement(MetaConditionalStatement aConditionalStatement)
		{
			indentNewLine();
			print("if (");
			MetaFactor aMetaElement = aConditionalStatement.condition();
			aMetaElement.accept(this);
			print(")");
			openBlock();
			MetaStatementSequence aMetaElement2 = aConditionalStatement.ifTrue();
			aMetaElement2.accept(this);
			closeBlock();
			// An else block is emitted only when the false branch has at least one statement.
			int num = aConditionalStatement.ifFalse().numberOfStatements();
			bool flag = num > 0;
			if (flag)
			{
				indentNewLine();
				print("else");
				openBlock();
				MetaStatementSequence aMetaElement3 = aConditionalStatement.ifFalse();
				aMetaElement3.accept(this);
				closeBlock();
			}
		}

		public override void visitBreakStatement(MetaBreakStatement aBreakStatement)
		{
			indentNewLine();
			print("break;");
		}

		/// <summary>
		/// Emits a call to a user, context or internal function. Internal functions keep their
		/// plain name. Names defined under "Kontext" in the model scope get "prg_" but no topic
		/// prefix and no implicit first argument. Other functions get "prg_" plus the escaped topic
		/// context name and "_", or the context prefix. Their first argument is the structured
		/// access path or ns. For example, f in topic T called with a and b from a context gives
		/// "prg_T_f(ns, a, b)". A wrong parameter count is reported but the call is still printed.
		/// </summary>
		public override void visitFunctionCall(MetaFunctionCall aFunctionCall)
		{
			SymbolDescriptorResolver symbolDescriptorResolver = new SymbolDescriptorResolver(this);
			MetaFunctionIdentifier aMetaElement = aFunctionCall.function();
			aMetaElement.accept(symbolDescriptorResolver);
			SymbolDescriptor symbolDescriptor = symbolDescriptorResolver.getSymbolDescriptor();
			bool flag = symbolDescriptor != null;
			bool flag2 = flag;
			if (flag2)
			{
				bool flag3 = !symbolDescriptor.isFunction();
				bool flag4 = flag3;
				if (flag4)
				{
					this.error(aFunctionCall, new StringBuffer("Das verwendete Element (").append(aFunctionCall.function()).append(") ist keine Funktion.").toString());
				}
				else
				{
					bool flag5 = aFunctionCall.isStandalone();
					bool flag6 = flag5;
					if (flag6)
					{
						indentNewLine();
					}
					bool flag7 = InternalFunctions.instance().identifiesInternalFunction(aFunctionCall.function());
					bool flag8 = !flag7;
					bool flag9;
					if (flag8)
					{
						bool flag10 = aFunctionCall.function().adaptedObject() is MetaIdentifier;
						bool flag11 = flag10;
						bool flag12;
						if (flag11)
						{
							Scope plausiScope = context.getPlausiScope();
							MetaIdentifier metaIdentifier = (MetaIdentifier)aFunctionCall.function().adaptedObject();
							flag12 = plausiScope.isDefined(metaIdentifier, "Kontext");
						}
						else
						{
							flag12 = false;
						}
						flag9 = flag12;
					}
					else
					{
						flag9 = false;
					}
					bool flag15 = !flag7;
					if (flag15)
					{
						print("prg_");
						bool flag16 = !flag9;
						if (flag16)
						{
							MetaThemenbereich parentTopic = symbolDescriptorResolver.getParentTopic();
							bool flag17 = parentTopic != null;
							if (flag17)
							{
								string escapedName = StringHelper.getEscapedName(context.getContextNameFor(symbolDescriptorResolver.getParentTopic()));
								print(escapedName);
								print("_");
							}
							else
							{
								printContextAsPrefix();
							}
						}
					}
					MetaIdentifier aMetaElement3 = symbolDescriptorResolver.getIdentifier();
					aMetaElement3.accept(this);
					bool flag18 = symbolDescriptor.numberOfFunctionParameters() != aFunctionCall.numberOfParameters();
					if (flag18)
					{
						this.error(aFunctionCall, new StringBuffer("Falsche Anzahl von Parametern (").append(symbolDescriptor.numberOfFunctionParameters()).append(" erwartet, ").append(aFunctionCall.numberOfParameters()).append(" bekommen)").toString());
					}
					print("(");
					// Tracks whether an argument has already been printed, so that a comma is
					// written before each later argument.
					bool flag19 = false;
					bool flag20 = flag7;
					bool flag21;
					if (flag20)
					{
						flag21 = true;
					}
					else
					{
						bool flag22 = flag9;
						flag21 = flag22;
					}
					bool flag23 = flag21;
					bool flag24 = !flag23;
					if (flag24)
					{
						MetaValueAccess metaValueAccess2 = symbolDescriptorResolver.getStructuredAccess();
						bool flag25 = metaValueAccess2 != null;
						if (flag25)
						{
							bool flag26 = getValueAccess;
							getValueAccess = false;
							MetaValueAccess metaValueAccess3 = metaValueAccess2;
							metaValueAccess3.accept(this);
							getValueAccess = flag26;
							flag19 = true;
						}
						else
						{
							bool flag27 = hasContext();
							if (flag27)
							{
								print("ns");
								flag19 = true;
							}
						}
					}
					Iterator iterator = aFunctionCall.parameters();
					while (iterator.hasNext())
					{
						bool flag28 = flag19;
						if (flag28)
						{
							print(", ");
						}
						MetaElement aMetaElement4 = (MetaElement)iterator.next();
						aMetaElement4.accept(this);
						flag19 = true;
					}
					print(")");
					bool flag29 = aFunctionCall.isStandalone();
					if (flag29)
					{
						print(";");
					}
				}
			}
			else
			{
				this.error(aFunctionCall, new StringBuffer("Das verwendete Element (").append(aFunctionCall.function()).append(") ist nicht definiert.").toString());
			}
		}

		/// <summary>
		/// Emits "errmsg = errmsg.concat(prg_&lt;prefix&gt;name(&lt;first&gt;, params));". The
		/// first argument is the structured access path printed as a string, or ns when a context
		/// exists, and it is omitted otherwise.
		/// </summary>
		public override void visitAblaufStatement(MetaAblaufStatement aAblaufStatement)
		{
			SymbolDescriptorResolver symbolDescriptorResolver = new SymbolDescriptorResolver(this);
			MetaFunctionIdentifier aMetaElement = aAblaufStatement.function();
			aMetaElement.accept(symbolDescriptorResolver);
			SymbolDescriptor symbolDescriptor = symbolDescriptorResolver.getSymbolDescriptor();
			bool flag = symbolDescriptor != null;
			bool flag2 = flag;
			if (flag2)
			{
				bool flag3 = !symbolDescriptor.isAblauf();
				bool flag4 = flag3;
				if (flag4)
				{
					this.error(aAblaufStatement, new StringBuffer("Das verwendete Element (").append(aAblaufStatement.function()).append(") ist kein Ablauf.").toString());
				}
				else
				{
					indentNewLine();
					print("errmsg");
					print(" = ");
					print("errmsg");
					print(".concat(");
					print("prg_");
					MetaThemenbereich parentTopic = symbolDescriptorResolver.getParentTopic();
					bool flag5 = parentTopic != null;
					if (flag5)
					{
						string escapedName = StringHelper.getEscapedName(context.getContextNameFor(symbolDescriptorResolver.getParentTopic()));
						print(escapedName);
						print("_");
					}
					else
					{
						printContextAsPrefix();
					}
					MetaIdentifier aMetaElement2 = symbolDescriptorResolver.getIdentifier();
					aMetaElement2.accept(this);
					MetaValueAccess metaValueAccess = symbolDescriptorResolver.getStructuredAccess();
					bool flag6 = symbolDescriptor.numberOfFunctionParameters() != aAblaufStatement.numberOfParameters();
					if (flag6)
					{
						this.error(aAblaufStatement, new StringBuffer("Falsche Anzahl von Parametern (").append(symbolDescriptor.numberOfFunctionParameters()).append(" erwartet, ").append(aAblaufStatement.numberOfParameters()).append(" bekommen)").toString());
					}
					print("(");
					bool flag7 = false;
					bool flag8 = metaValueAccess != null;
					if (flag8)
					{
						bool flag9 = getValueAccess;
						getValueAccess = false;
						MetaValueAccess metaValueAccess2 = metaValueAccess;
						metaValueAccess2.accept(this);
						getValueAccess = flag9;
						flag7 = true;
					}
					else
					{
						bool flag10 = hasContext();
						if (flag10)
						{
							print("ns");
							flag7 = true;
						}
					}
					Iterator iterator = aAblaufStatement.parameters();
					while (iterator.hasNext())
					{
						bool flag11 = flag7;
						if (flag11)
						{
							print(", ");
						}
						MetaElement aMetaElement3 = (MetaElement)iterator.next();
						aMetaElement3.accept(this);
						flag7 = true;
					}
					print("));");
				}
			}
			else
			{
				this.error(aAblaufStatement, new StringBuffer("Das verwendete Element (").append(aAblaufStatement.function()).append(") ist nicht definiert.").toString());
			}
		}

		/// <summary>
		/// Standalone, this emits "errmsg = errmsg.concat(prg_…name(ns));". Inside an expression it
		/// emits "errmsg.length &lt; (errmsg = errmsg.concat(…)).length". The left length is
		/// evaluated before the assignment, so the expression is true exactly when the check added
		/// messages. No user parameters are passed.
		/// </summary>
		public override void visitPruefeStatement(MetaPruefeStatement aPruefeStatement)
		{
			SymbolDescriptorResolver symbolDescriptorResolver = new SymbolDescriptorResolver(this);
			MetaFunctionIdentifier aMetaElement = aPruefeStatement.function();
			aMetaElement.accept(symbolDescriptorResolver);
			SymbolDescriptor symbolDescriptor = symbolDescriptorResolver.getSymbolDescriptor();
			bool flag = symbolDescriptor != null;
			bool flag2 = flag;
			if (flag2)
			{
				bool flag3 = !symbolDescriptor.isPruefung();
				bool flag4 = flag3;
				if (flag4)
				{
					this.error(aPruefeStatement, new StringBuffer("Das verwendete Element (").append(aPruefeStatement.function()).append(") ist keine Pruefung.").toString());
				}
				else
				{
					bool flag5 = aPruefeStatement.isStandalone();
					bool flag6 = flag5;
					if (flag6)
					{
						indentNewLine();
					}
					else
					{
						print("errmsg");
						print(".length < (");
					}
					print("errmsg");
					print(" = ");
					print("errmsg");
					print(".concat(");
					print("prg_");
					MetaThemenbereich parentTopic = symbolDescriptorResolver.getParentTopic();
					bool flag7 = parentTopic != null;
					if (flag7)
					{
						string escapedName = StringHelper.getEscapedName(context.getContextNameFor(symbolDescriptorResolver.getParentTopic()));
						print(escapedName);
						print("_");
					}
					else
					{
						printContextAsPrefix();
					}
					MetaIdentifier aMetaElement2 = symbolDescriptorResolver.getIdentifier();
					aMetaElement2.accept(this);
					print("(");
					bool flag8 = hasContext();
					if (flag8)
					{
						print("ns");
					}
					// A structured access is concatenated to ns with " + ", giving a single path
					// argument.
					MetaValueAccess metaValueAccess = symbolDescriptorResolver.getStructuredAccess();
					bool flag9 = metaValueAccess != null;
					if (flag9)
					{
						bool flag10 = hasContext();
						if (flag10)
						{
							print(" + ");
						}
						bool flag11 = getValueAccess;
						getValueAccess = false;
						MetaValueAccess metaValueAccess2 = metaValueAccess;
						metaValueAccess2.accept(this);
						getValueAccess = flag11;
					}
					print("))");
					bool flag12 = aPruefeStatement.isStandalone();
					bool flag13 = flag12;
					if (flag13)
					{
						print(";");
					}
					else
					{
						print(").length");
					}
				}
			}
			else
			{
				this.error(aPruefeStatement, new StringBuffer("Das verwendete Element (").append(aPruefeStatement.function()).append(") ist nicht definiert.").toString());
			}
		}

		/// <summary>
		/// Emits a call to the check function of the field's Merkmal,
		/// "prg_Merkmal_&lt;merkmal&gt;(path)". It uses the same standalone and expression forms as
		/// visitPruefeStatement. Array fields are allowed only as standalone statements.
		/// </summary>
		public override void visitCheckFeldStatement(MetaCheckFeldStatement aCheckFeldStatement)
		{
			SymbolDescriptorResolver symbolDescriptorResolver = new SymbolDescriptorResolver(this);
			MetaValueAccess metaFieldAccess = aCheckFeldStatement.field();
			metaFieldAccess.accept(symbolDescriptorResolver);
			SymbolDescriptor symbolDescriptor = symbolDescriptorResolver.getSymbolDescriptor();
			bool flag = symbolDescriptor != null;
			bool flag2 = flag;
			if (flag2)
			{
				bool flag3 = symbolDescriptor.isArray();
				bool flag4 = flag3;
				if (flag4)
				{
					bool flag5 = !aCheckFeldStatement.isStandalone();
					bool flag6 = flag5;
					if (flag6)
					{
						this.error(aCheckFeldStatement, "Merkmalsprüfung der Listenfelder darf nur im Standalone-Modus aufgerufen werden.");
					}
				}
				else
				{
					bool flag5 = aCheckFeldStatement.isStandalone();
					bool flag6 = flag5;
					if (flag6)
					{
						indentNewLine();
					}
					else
					{
						print("errmsg");
						print(".length < (");
					}
					print("errmsg");
					print(" = ");
					print("errmsg");
					print(".concat(");
					print("prg_");
					print("Merkmal_");
					string escapedName = StringHelper.getEscapedName(symbolDescriptor.getMerkmal());
					print(escapedName);
					print("(");
					bool flag7 = getValueAccess;
					getValueAccess = false;
					MetaValueAccess metaElement = aCheckFeldStatement.field();
					metaElement.accept(this);
					getValueAccess = flag7;
					print("))");
					bool flag8 = aCheckFeldStatement.isStandalone();
					bool flag9 = flag8;
					if (flag9)
					{
						print(";");
					}
					else
					{
						print(").length");
					}
				}
			}
			else
			{
				this.error(aCheckFeldStatement, new StringBuffer("Das verwendete Element (").append(aCheckFeldStatement.field()).append(") ist nicht definiert.").toString());
			}
		}

		/// <summary>
		/// Puts the program's error at the front of errmsg and returns at once, so later statements
		/// in the program do not run. The error number is passed only in field-check mode, as
		/// "(field, n)". Otherwise the argument is ns when a context exists, and empty otherwise.
		/// </summary>
		public override void visitErrorStatement(MetaErrorStatement aErrorStatement)
		{
			indentNewLine();
			print("errmsg");
			print(".unshift(");
			print("err_");
			printContextAsPrefix();
			string programName = this.programName;
			print(programName);
			print("(");
			bool flag = isProgramChecksField();
			if (flag)
			{
				print("field, ");
				print(aErrorStatement.errorNumber());
			}
			else
			{
				bool flag2 = hasContext();
				if (flag2)
				{
					print("ns");
				}
			}
			print("));");
			indentNewLine();
			print("return ");
			print("errmsg");
			print(";");
		}

		/// <summary>
		/// A local target gives "x = a + b;". A non-local target gives "setValue…(path, a + b);"
		/// plus any date mask. Without a target it gives "trace(a + b);". The printed parts are
		/// joined with " + ".
		/// </summary>
		public override void visitPrintStatement(MetaPrintStatement aPrintStatement)
		{
			bool flag = false;
			indentNewLine();
			bool flag2 = aPrintStatement.leftValue() != null;
			if (flag2)
			{
				flag = isLocalVariable(aPrintStatement.leftValue());
				bool flag3 = getValueAccess;
				getValueAccess = false;
				bool flag4 = flag;
				if (flag4)
				{
					MetaValueAccess metaValueAccess = aPrintStatement.leftValue();
					metaValueAccess.accept(this);
					getValueAccess = flag3;
					print(" = ");
				}
				else
				{
					printValueAccessFunctionName(aPrintStatement.leftValue());
					print("(");
					MetaValueAccess metaValueAccess = aPrintStatement.leftValue();
					metaValueAccess.accept(this);
					getValueAccess = flag3;
					print(", ");
				}
			}
			else
			{
				print("trace(");
			}
			Iterator iterator = aPrintStatement.toPrint();
			while (iterator.hasNext())
			{
				MetaElement aMetaElement = (MetaElement)iterator.next();
				aMetaElement.accept(this);
				bool flag5 = iterator.hasNext();
				if (flag5)
				{
					print(" + ");
				}
			}
			bool flag6 = aPrintStatement.leftValue() != null;
			if (flag6)
			{
				bool flag7 = !flag;
				if (flag7)
				{
					printValueAccessFunctionAdditionalParameter(aPrintStatement.leftValue());
					print(")");
				}
			}
			else
			{
				print(")");
			}
			print(";");
		}

		public override void visitTestingOperator(MetaTestingOperator aTestingOperator)
		{
			// Maps the comparison code to a runtime function: 1 eq, 4 ne, 7 contains, 3 gt, 6 ge,
			// 2 lt, 5 le. The function is then called with both operands.
			switch (aTestingOperator.type())
			{
			case 1:
				print("eq");
				break;
			case 4:
				print("ne");
				break;
			case 7:
			{
				print("contains");
				// When the second operand is a classification reference, contains becomes
				// containsClassification.
				bool flag = aTestingOperator.secondOperand().adaptedObject() is MetaClassificationReference;
				bool flag2 = flag;
				if (flag2)
				{
					print("Classification");
				}
				break;
			}
			case 3:
				print("gt");
				break;
			case 6:
				print("ge");
				break;
			case 2:
				print("lt");
				break;
			case 5:
				print("le");
				break;
			}
			print("(");
			MetaFactor aMetaElement = aTestingOperator.firstOperand();
			aMetaElement.accept(this);
			print(", ");
			MetaFactor aMetaElement2 = aTestingOperator.secondOperand();
			aMetaElement2.accept(this);
			print(")");
		}

		public override void visitUnaryBoolOperator(MetaUnaryBoolOperator aUnaryBoolOperator)
		{
			print("not(");
			MetaFactor aMetaElement = aUnaryBoolOperator.operand();
			aMetaElement.accept(this);
			print(")");
		}

		public override void visitBooleanOperator(MetaBooleanOperator aBooleanOperator)
		{
			print("(");
			MetaFactor aMetaElement = aBooleanOperator.firstOperand();
			aMetaElement.accept(this);
			int num = aBooleanOperator.type();
			int num2 = num;
			// Type 1 prints &&, and type 2 prints ||. The result is always parenthesised, so
			// nested operators keep their grouping.
			if (num2 != 1)
			{
				if (num2 == 2)
				{
					print(" || ");
				}
			}
			else
			{
				print(" && ");
			}
			MetaFactor aMetaElement2 = aBooleanOperator.secondOperand();
			aMetaElement2.accept(this);
			print(")");
		}

		public override void visitMathOperator(MetaMathOperator aMathOperator)
		{
			// Arithmetic is emitted as runtime function calls: 1 plus, 2 minus, 3 div, 4 mult.
			switch (aMathOperator.type())
			{
			case 1:
				print("plus");
				break;
			case 2:
				print("minus");
				break;
			case 3:
				print("div");
				break;
			case 4:
				print("mult");
				break;
			}
			print("(");
			MetaFactor aMetaElement = aMathOperator.firstOperand();
			aMetaElement.accept(this);
			print(", ");
			MetaFactor aMetaElement2 = aMathOperator.secondOperand();
			aMetaElement2.accept(this);
			print(")");
		}

		public override void visitSignOperator(MetaSignOperator aSignOperator)
		{
			// Literal operands are handled by the base class. For any other operand, type 2
			// becomes "mult(x, -1)", and other types print the operand unchanged.
			bool flag = aSignOperator.operand().adaptedObject() is MetaLiteralAccess;
			bool flag2 = flag;
			if (flag2)
			{
				base.visitSignOperator(aSignOperator);
			}
			else
			{
				int num = aSignOperator.type();
				bool flag3 = num == 2;
				bool flag4 = flag3;
				if (flag4)
				{
					print("mult(");
				}
				MetaFactor aMetaElement = aSignOperator.operand();
				aMetaElement.accept(this);
				num = aSignOperator.type();
				flag3 = (num == 2);
				bool flag5 = flag3;
				if (flag5)
				{
					print(", -1)");
				}
			}
		}

		/// <summary>
		/// Prints the size as a constant when the symbol descriptor knows it, and otherwise as a
		/// runtime getSizeOf(path) call. For a structure access, the lookup runs inside the
		/// structure's sub-namespace, entered through SubNamespaceEnterer and left again through
		/// SubNamespaceLeaver.
		/// </summary>
		public override void visitSizeOfOperator(MetaSizeOfOperator aSizeOfOperator)
		{
			bool flag = aSizeOfOperator.operand().adaptedObject() is MetaStructureAccess;
			MetaStructureAccess metaStructureAccess;
			MetaValueAccess metaValueAccess;
			if (flag)
			{
				metaStructureAccess = (MetaStructureAccess)aSizeOfOperator.operand().adaptedObject();
				MetaValueAccess rootValueAccess = metaStructureAccess.structureAccess();
				rootValueAccess.accept(new SubNamespaceEnterer(this));
				metaValueAccess = metaStructureAccess.selectedElement();
			}
			else
			{
				metaValueAccess = (MetaValueAccess)aSizeOfOperator.operand().adaptedObject();
			}
			bool flag2 = metaValueAccess is MetaArrayAccess;
			Integer integer;
			SymbolDescriptor symbolDescriptor;
			if (flag2)
			{
				MetaArrayAccess metaArrayAccess = (MetaArrayAccess)metaValueAccess;
				MetaIdentifier metaIdentifier = metaArrayAccess.accessedArray();
				symbolDescriptor = hvScope().symbolDescriptor(metaIdentifier, hvNamespace());
				int num = symbolDescriptor.dimensions();
				int num2 = metaArrayAccess.numberOfIndices();
				// When an array has fewer indices than dimensions, the next dimension is the size.
				// For example, a two-dimensional array accessed with one index uses dimension(1).
				// A negative dimension falls through to getSizeOf, and a fully indexed element
				// counts as 1.
				bool flag3 = num > num2;
				if (flag3)
				{
					num = symbolDescriptor.dimension(metaArrayAccess.numberOfIndices());
					bool flag6 = num >= 0;
					if (flag6)
					{
						integer = new Integer(num);
					}
					else
					{
						integer = null;
					}
				}
				else
				{
					integer = new Integer(1);
				}
			}
			else
			{
				MetaFieldAccess metaFieldAccess = (MetaFieldAccess)metaValueAccess;
				MetaIdentifier metaIdentifier = metaFieldAccess.accessedField();
				symbolDescriptor = hvScope().symbolDescriptor(metaIdentifier, hvNamespace());
				bool flag6 = symbolDescriptor.isArray();
				if (flag6)
				{
					int num3 = symbolDescriptor.dimension(0);
					bool flag9 = num3 >= 0;
					if (flag9)
					{
						integer = new Integer(num3);
					}
					else
					{
						integer = null;
					}
				}
				else
				{
					integer = new Integer(1);
				}
			}
			bool flag11 = aSizeOfOperator.operand().adaptedObject() is MetaStructureAccess;
			if (flag11)
			{
				metaStructureAccess = (MetaStructureAccess)aSizeOfOperator.operand().adaptedObject();
				MetaValueAccess rootValueAccess2 = metaStructureAccess.structureAccess();
				rootValueAccess2.accept(new SubNamespaceLeaver(this));
			}
			bool flag12 = integer != null;
			if (flag12)
			{
				int val = integer.intValue();
				print(val);
			}
			else
			{
				print("getSizeOf(");
				bool flag13 = getValueAccess;
				getValueAccess = false;
				MetaFactor aMetaElement = aSizeOfOperator.operand();
				aMetaElement.accept(this);
				getValueAccess = flag13;
				print(")");
			}
		}

		/// <summary>
		/// Maps type codes to checks: 5 isValueInteger, 1 isValueReal, 3 and 4 isValueDate, 2, 6
		/// and 7 isValueString. The Mask variant and its mask argument apply only to non-string
		/// types that have a mask.
		/// </summary>
		public override void visitTypeCheck(MetaTypeCheck aTypeCheck)
		{
			bool flag = aTypeCheck.maske() != null;
			bool flag3 = flag;
			switch (aTypeCheck.type())
			{
			case 5:
				print("isValueInteger");
				break;
			case 1:
				print("isValueReal");
				break;
			case 3:
			case 4:
				print("isValueDate");
				break;
			case 2:
				print("isValueString");
				flag3 = false;
				break;
			case 6:
				print("isValueString");
				flag3 = false;
				break;
			case 7:
				print("isValueString");
				flag3 = false;
				break;
			}
			bool flag5 = flag3;
			if (flag5)
			{
				print("Mask");
			}
			print("(");
			bool flag6 = getValueAsString;
			// Forces getValueString reads for the tested value, so the check sees the raw text.
			getValueAsString = true;
			MetaFactor aMetaElement = aTypeCheck.value();
			aMetaElement.accept(this);
			getValueAsString = flag6;
			bool flag8 = flag3;
			if (flag8)
			{
				print(", ");
				MetaString aMetaElement2 = aTypeCheck.maske();
				aMetaElement2.accept(this);
			}
			print(")");
		}

		public override void visitMaterialAccess(MetaMaterialAccess aMaterialAccess)
		{
			print("null");
		}

		/// <summary>
		/// In field-check mode, prints "getValueString(field)". For a non-local access outside a
		/// structure, prints "getValue…(ns + ".f")", or "getValue…("f")" without a context, and
		/// appends any mask. When getValueAccess is off, only the quoted path is printed. Local
		/// variables and structure parts print just the identifier.
		/// </summary>
		public override void visitFieldAccess(MetaFieldAccess aFieldAccess)
		{
			bool flag = isProgramChecksField();
			bool flag2 = flag;
			if (flag2)
			{
				printValueAccessFunctionName(aFieldAccess);
				print("(field)");
			}
			else
			{
				bool flag3 = isLocalVariable(aFieldAccess);
				bool flag4 = flag3;
				bool flag5;
				if (flag4)
				{
					flag5 = false;
				}
				else
				{
					bool flag6 = withinStructureAccess;
					flag5 = !flag6;
				}
				bool flag7 = flag5;
				bool flag8 = flag7;
				if (flag8)
				{
					bool flag9 = getValueAccess;
					if (flag9)
					{
						printValueAccessFunctionName(aFieldAccess);
						print("(");
					}
					bool flag10 = hasContext();
					if (flag10)
					{
						print("ns");
						print(" + ");
					}
					print("\"");
					bool flag11 = hasContext();
					if (flag11)
					{
						print(".");
					}
				}
				MetaIdentifier aMetaElement = aFieldAccess.accessedField();
				aMetaElement.accept(this);
				bool flag12 = flag3;
				bool flag13;
				if (flag12)
				{
					flag13 = false;
				}
				else
				{
					bool flag14 = withinStructureAccess;
					flag13 = !flag14;
				}
				bool flag15 = flag13;
				bool flag16 = flag15;
				if (flag16)
				{
					print("\"");
					bool flag17 = getValueAccess;
					if (flag17)
					{
						printValueAccessFunctionAdditionalParameter(aFieldAccess);
						print(")");
					}
				}
			}
		}

		/// <summary>
		/// Builds the path as string concatenation. For example, a[i, j] in a context reads as
		/// "getValue…(ns + ".a" + getIndicesAsString(new Array(i - 1, j - 1)) + "")". Each index is
		/// reduced by one. More than one index is wrapped in new Array.
		/// </summary>
		public override void visitArrayAccess(MetaArrayAccess anArrayAccess)
		{
			int num = isLocalVariable(anArrayAccess) ? 1 : 0;
			bool flag = num != 0;
			bool flag2;
			if (flag)
			{
				flag2 = false;
			}
			else
			{
				bool flag3 = withinStructureAccess;
				flag2 = !flag3;
			}
			bool flag4 = flag2;
			bool flag5 = flag4;
			if (flag5)
			{
				bool flag6 = getValueAccess;
				if (flag6)
				{
					printValueAccessFunctionName(anArrayAccess);
					print("(");
				}
				bool flag7 = hasContext();
				if (flag7)
				{
					print("ns");
					print(" + ");
				}
				print("\"");
				bool flag8 = hasContext();
				if (flag8)
				{
					print(".");
				}
			}
			MetaIdentifier aMetaElement = anArrayAccess.accessedArray();
			aMetaElement.accept(this);
			bool flag9 = withinStructureAccess;
			bool flag10 = flag9;
			bool b = flag10;
			// Index expressions must print as complete values. The structure and string flags are
			// therefore cleared, and a new namespace is started for them. All three are restored
			// after the closing ") + \"".
			withinStructureAccess = false;
			bool flag11 = getValueAsString;
			getValueAsString = false;
			namespaceHelper.startNewNamespace();
			print("\" + getIndicesAsString(");
			int num2 = anArrayAccess.numberOfIndices();
			int num3 = num2;
			if (num3 > 1)
			{
				print("new Array(");
			}
			Iterator iterator = anArrayAccess.indices();
			while (iterator.hasNext())
			{
				MetaElement aMetaElement2 = (MetaElement)iterator.next();
				aMetaElement2.accept(this);
				print(" - 1");
				bool flag12 = iterator.hasNext();
				if (flag12)
				{
					print(", ");
				}
			}
			num2 = anArrayAccess.numberOfIndices();
			num3 = num2;
			if (num3 > 1)
			{
				print(")");
			}
			print(") + \"");
			namespaceHelper.leaveThisNamespace();
			withinStructureAccess = b;
			getValueAsString = flag11;
			bool flag13 = num != 0;
			bool flag14;
			if (flag13)
			{
				flag14 = false;
			}
			else
			{
				bool flag15 = withinStructureAccess;
				flag14 = !flag15;
			}
			bool flag16 = flag14;
			bool flag17 = flag16;
			if (flag17)
			{
				print("\"");
				bool flag18 = getValueAccess;
				if (flag18)
				{
					printValueAccessFunctionAdditionalParameter(anArrayAccess);
					print(")");
				}
			}
		}

		public override void visitSetStatement(MetaSetStatement aSetStatement)
		{
			indentNewLine();
			if (aSetStatement.getType() == MetaSetStatement.APPEND)
			{
				this.@out.print("appendSubset");
			}
			else if (aSetStatement.getType() == MetaSetStatement.DELETE)
			{
				this.@out.print("removeSubset");
			}
			this.@out.print("(");
			bool flag = getValueAccess;
			getValueAccess = false;
			aSetStatement.getFactor().accept(this);
			getValueAccess = flag;
			this.@out.print(");");
		}

		/// <summary>
		/// Only the outermost structure access prints the getter or setter wrapper and the opening
		/// and closing quotes. Setting withinStructureAccess makes the root and the selected
		/// element print bare names inside that string. The previous value is restored, so nested
		/// accesses leave the outer quoting alone.
		/// </summary>
		public override void visitStructureAccess(MetaStructureAccess aStructureAccess)
		{
			bool flag = withinStructureAccess;
			bool flag2 = !flag;
			bool flag3 = flag2;
			if (flag3)
			{
				bool flag4 = getValueAccess;
				if (flag4)
				{
					printValueAccessFunctionName(aStructureAccess);
					print("(");
				}
				bool flag5 = hasContext();
				if (flag5)
				{
					print("ns");
					print(" + ");
				}
				print("\"");
				bool flag6 = hasContext();
				if (flag6)
				{
					print(".");
				}
			}
			withinStructureAccess = true;
			MetaValueAccess rootValueAccess = aStructureAccess.structureAccess();
			// The root is visited with QualifiedAccessPrinter before the selected element and with
			// QualifiedAccessLeaver after it. The two calls are kept around the selected element
			// in this order.
			rootValueAccess.accept(new QualifiedAccessPrinter(this));
			MetaValueAccess metaElement = aStructureAccess.selectedElement();
			metaElement.accept(this);
			rootValueAccess = aStructureAccess.structureAccess();
			rootValueAccess.accept(new QualifiedAccessLeaver(this));
			withinStructureAccess = flag;
			bool flag7 = flag;
			bool flag8 = !flag7;
			bool flag9 = flag8;
			if (flag9)
			{
				print("\"");
				bool flag10 = getValueAccess;
				if (flag10)
				{
					printValueAccessFunctionAdditionalParameter(aStructureAccess);
					print(")");
				}
			}
		}

		public override void visitIdentifier(MetaIdentifier aIdentifier)
		{
			// Fields of the model keep their raw names. All other identifiers are escaped.
			bool flag = isField(aIdentifier);
			bool flag2 = flag;
			string text;
			if (flag2)
			{
				text = aIdentifier.value();
			}
			else
			{
				text = StringHelper.getEscapedName(aIdentifier.value());
			}
			print(text);
		}

		public override void visitClassificationReference(MetaClassificationReference aClassificationReference)
		{
			// Prints "cls_" followed by the levels joined with "_", for example cls_A_B.
			print("cls_");
			Iterator iterator = aClassificationReference.levels();
			while (iterator.hasNext())
			{
				MetaElement aMetaElement = (MetaElement)iterator.next();
				aMetaElement.accept(this);
				bool flag = iterator.hasNext();
				if (flag)
				{
					print("_");
				}
			}
		}

		/// <summary>
		/// Gives other classes in this assembly access to the namespace helper of the current
		/// generate call.
		/// </summary>
		internal static NamespaceHelper getNamespaceHelper(ProgramCodeGenerator generator)
		{
			return generator.namespaceHelper;
		}

		/// <summary>
		/// A ScopeImpl created over the given scope on each generate call. Local variables and
		/// parameters are defined into it.
		/// </summary>
		private Scope scope;

		private NamespaceHelper namespaceHelper;

		/// <summary>
		/// True while reads should print getter calls. False while a target or path argument should
		/// print as a plain path string or setter name.
		/// </summary>
		private bool getValueAccess;

		private bool getValueAsString;

		/// <summary>
		/// True while the parts of a structure path are being printed inside one string.
		/// </summary>
		private bool withinStructureAccess;

		/// <summary>
		/// Keys under which the context info map holds the program namespace string and the two
		/// Boolean mode flags.
		/// </summary>
		public const string PROGRAM_NAMESPACE_KEY = "programNamespaceKey";

		public const string PROGRAM_PERFORMS_PLAUSI_KEY = "programPerformsPlausiKey";

		public const string PROGRAM_CHECKS_FIELD_KEY = "programChecksFieldKey";

		private string programName;

		/// <summary>
		/// True only when the namespace entry is a string of length greater than zero.
		/// </summary>
		protected internal virtual bool hasProgramNamespace()
		{
			string text = (string)context.getContextInfo("programNamespaceKey");
			if (text != null)
			{
				int num = text.Length;
				bool flag2 = num > 0;
				if (flag2)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A missing entry counts as false. The same holds for isProgramPerformsPlausi.
		/// </summary>
		protected internal virtual bool isProgramChecksField()
		{
			Boolean flag = (Boolean)context.getContextInfo("programChecksFieldKey");
			return flag != null && flag.booleanValue();
		}

		protected internal virtual string getProgramNamespace()
		{
			return (string)context.getContextInfo("programNamespaceKey");
		}

		protected internal virtual bool isProgramPerformsPlausi()
		{
			Boolean flag = (Boolean)context.getContextInfo("programPerformsPlausiKey");
			return flag != null && flag.booleanValue();
		}

		/// <summary>
		/// Defines the identifier as a generic-typed local in the current namespace. An
		/// IllegalArgumentException from define becomes a generator error carrying its message, and
		/// generation continues.
		/// </summary>
		protected internal virtual void defineLocalVariable(MetaIdentifier anIdentifierAccess)
		{
			try
			{
				GenericSymbolDescriptor genericSymbolDescriptor = new GenericSymbolDescriptor();
				genericSymbolDescriptor.setHasGenericType(true);
				genericSymbolDescriptor.setIsLokaleVariable(true);
				this.hvScope().define(anIdentifierAccess, this.hvNamespace(), genericSymbolDescriptor);
			}
			catch (IllegalArgumentException e)
			{
				this.error(anIdentifierAccess, e.getMessage());
			}
		}

		protected internal virtual void declareLocalVariable(MetaIdentifier anIdentifierAccess)
		{
			string escapedName = StringHelper.getEscapedName(anIdentifierAccess.value());
			this.indentNewLine();
			print("var ");
			print(escapedName);
			print(";");
			this.defineLocalVariable(anIdentifierAccess);
		}

		/// <summary>
		/// Only field and array accesses can be local. Any other access, and any identifier without
		/// a descriptor, gives false.
		/// </summary>
		protected internal virtual bool isLocalVariable(MetaValueAccess aMetaValueAccess)
		{
			bool result = false;
			MetaIdentifier metaIdentifier;
			if (aMetaValueAccess is MetaFieldAccess)
			{
				metaIdentifier = ((MetaFieldAccess)aMetaValueAccess).accessedField();
			}
			else
			{
				bool flag = aMetaValueAccess is MetaArrayAccess;
				bool flag2 = flag;
				if (flag2)
				{
					metaIdentifier = ((MetaArrayAccess)aMetaValueAccess).accessedArray();
				}
				else
				{
					metaIdentifier = null;
				}
			}
			bool flag3 = metaIdentifier != null;
			bool flag4 = flag3;
			if (flag4)
			{
				Scope scope = this.hvScope();
				SymbolDescriptor symbolDescriptor = scope.symbolDescriptor(metaIdentifier, this.hvNamespace());
				bool flag5 = symbolDescriptor != null;
				bool flag6 = flag5;
				if (flag6)
				{
					result = symbolDescriptor.isLokaleVariable();
				}
			}
			return result;
		}

		/// <summary>
		/// Builds the runtime accessor name. Field-check mode always uses getValueString. Helper
		/// variables and init values use getVarValue or setVarValue. Other fields use getValue or
		/// setValue plus a type suffix: String when a string read is forced, otherwise Integer for
		/// type 5, Real for 1, Date for 3 (with Mask when the mask is non-empty), and String for
		/// the rest.
		/// </summary>
		protected internal virtual void printValueAccessFunctionName(MetaValueAccess aMetaValueAccess)
		{
			bool flag = this.isProgramChecksField();
			bool flag2 = flag;
			if (flag2)
			{
				this.print("getValueString");
			}
			else
			{
				SymbolDescriptorResolver symbolDescriptorResolver = new SymbolDescriptorResolver(this);
				aMetaValueAccess.accept(symbolDescriptorResolver);
				SymbolDescriptor symbolDescriptor = symbolDescriptorResolver.getSymbolDescriptor();
				bool flag3 = !symbolDescriptor.isHilfsvariable();
				bool flag4 = !flag3;
				bool flag5;
				if (flag4)
				{
					flag5 = true;
				}
				else
				{
					bool flag6 = !symbolDescriptor.isInitwert();
					flag5 = !flag6;
				}
				bool flag7 = flag5;
				bool flag8 = flag7;
				if (flag8)
				{
					bool flag9 = this.getValueAccess;
					if (flag9)
					{
						this.print("getVarValue");
					}
					else
					{
						this.print("setVarValue");
					}
				}
				else
				{
					bool flag9 = this.getValueAccess;
					if (flag9)
					{
						this.print("getValue");
					}
					else
					{
						this.print("setValue");
					}
					bool flag10 = this.getValueAccess && this.getValueAsString;
					if (flag10)
					{
						this.print("String");
					}
					else
					{
						object referredElement = symbolDescriptorResolver.getReferredElement();
						bool flag11 = referredElement != null;
						bool flag13 = !flag11;
						if (flag13)
						{
							this.error(aMetaValueAccess, "Referenziertes Element konnte nicht ermittelt werden.");
						}
						else
						{
							MetaTBFeld metaTBFeld = (MetaTBFeld)referredElement;
							MetaMerkmal metaMerkmal = (MetaMerkmal)metaTBFeld.getKlasse();
							switch (metaMerkmal.getTyp())
							{
							case 5:
								this.print("Integer");
								break;
							case 1:
								this.print("Real");
								break;
							case 3:
							{
								this.print("Date");
								bool flag14 = metaMerkmal.getMaske() != null;
								if (flag14)
								{
									int num = metaMerkmal.getMaske().Length;
									bool flag19 = num > 0;
									if (flag19)
									{
										this.print("Mask");
									}
								}
								break;
							}
							default:
								this.print("String");
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Appends the escaped date mask as a quoted extra argument. This happens only for model
		/// fields that are neither helper variables nor init values, have type 3 and have a
		/// non-empty mask, which matches the Mask suffix chosen in printValueAccessFunctionName.
		/// </summary>
		protected internal virtual void printValueAccessFunctionAdditionalParameter(MetaValueAccess aMetaValueAccess)
		{
			bool flag = !this.isProgramChecksField();
			bool flag2 = flag;
			if (flag2)
			{
				SymbolDescriptorResolver symbolDescriptorResolver = new SymbolDescriptorResolver(this);
				aMetaValueAccess.accept(symbolDescriptorResolver);
				SymbolDescriptor symbolDescriptor = symbolDescriptorResolver.getSymbolDescriptor();
				bool flag3 = !symbolDescriptor.isHilfsvariable();
				bool flag4;
				if (flag3)
				{
					bool flag5 = !symbolDescriptor.isInitwert();
					flag4 = flag5;
				}
				else
				{
					flag4 = false;
				}
				bool flag6 = flag4;
				bool flag7 = flag6;
				if (flag7)
				{
					object referredElement = symbolDescriptorResolver.getReferredElement();
					bool flag8 = referredElement != null;
					if (flag8)
					{
						MetaTBFeld metaTBFeld = (MetaTBFeld)referredElement;
						MetaMerkmal metaMerkmal = (MetaMerkmal)metaTBFeld.getKlasse();
						bool flag15 = metaMerkmal.getTyp() == 3 && metaMerkmal.getMaske() != null && metaMerkmal.getMaske().Length > 0;
						if (flag15)
						{
							this.print(", \"");
							string escapedStringValue = StringHelper.getEscapedStringValue(metaMerkmal.getMaske());
							this.print(escapedStringValue);
							this.print("\"");
						}
					}
					else
					{
						this.error(aMetaValueAccess, "Referenziertes Element konnte nicht ermittelt werden.");
					}
				}
			}
		}

		public override Scope hvScope()
		{
			return this.scope;
		}

		public override string hvNamespace()
		{
			return this.namespaceHelper.@namespace();
		}

		/// <summary>
		/// Gives false when the identifier is null, when it has no descriptor, or when the lookup
		/// throws IllegalArgumentException.
		/// </summary>
		protected internal virtual bool isField(MetaIdentifier anIdentifier)
		{
			bool result = false;
			bool flag = anIdentifier != null;
			if (flag)
			{
				try
				{
					Scope scope = this.hvScope();
					SymbolDescriptor symbolDescriptor = scope.symbolDescriptor(anIdentifier, this.hvNamespace());
					bool flag4 = symbolDescriptor != null;
					if (flag4)
					{
						result = symbolDescriptor.isTbField();
					}
				}
				catch (IllegalArgumentException)
				{
				}
			}
			return result;
		}
	}
}
