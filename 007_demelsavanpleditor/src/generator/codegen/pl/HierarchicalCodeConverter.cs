/*
 * Turns a meta-model program into text of the target rule language and expands hierarchical
 * constructs (aggregate operators, counts, size tests, record statements and hierarchical loops)
 * into explicit loops over structures. Each statement of a sequence is rendered by a fresh child
 * converter whose parent is the current one. The child writes helper declarations and loops
 * straight into the parent's output through the super* methods, while its own text is returned by
 * generate and appended by the parent afterwards. Parent and children share one stack of
 * local-variable scopes and one codegen context. Identifiers that are not locals or internal
 * functions get the current dotted namespace as a prefix, and hierarchical loops extend that
 * prefix and then restore it.
 */
namespace de.melsavan.pleditor.generator.codegen.pl
{
	internal class HierarchicalCodeConverter : global::de.melsavan.pleditor.generator.codegen.pl.PrettyPrinter
	{
		/// <summary>
		/// Parent whose output stream receives the helper code; null for a converter built with the
		/// public constructor.
		/// </summary>
		private global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter superConverter;
		/// <summary>
		/// Built around this converter; its enterStructure/leaveStructure calls bracket the
		/// generated loops, and getStructureField and getIndexVariable give the names used inside
		/// them.
		/// </summary>
		private global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalStructureConverter structureConverter;
		/// <summary>
		/// Dotted prefix printed before identifiers that are not locals, for example "A.B"; empty
		/// means no prefix.
		/// </summary>
		private string @namespace;
		/// <summary>
		/// One-shot flag: the next printNamespace call prints nothing and clears it, so exactly one
		/// following element is left unqualified.
		/// </summary>
		private bool nextElementInGlobalNamespace;
		/// <summary>
		/// Stack of Vector scopes holding declared local variable names; a child converter receives
		/// its parent's stack object, so declarations and scope pushes are seen across the whole
		/// converter tree.
		/// </summary>
		private global::java.util.Stack localVariableStack;
		/// <summary>
		/// While true, printNamespace prints no prefix and isDefinedInGlobalNamespace answers
		/// false; every method that sets it saves the old value and restores it afterwards.
		/// </summary>
		private bool withinStructureAccess;
		/// <summary>
		/// Taken from the parent when there is one, so all converters in a tree draw generated
		/// variable names from the same context.
		/// </summary>
		private global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodegenContext context;

		/// <summary>
		/// Root converter: no parent and an empty namespace, so identifiers are printed without a
		/// prefix until the namespace is extended.
		/// </summary>
		public HierarchicalCodeConverter()
			: this(null, "")
		{
		}

		protected internal virtual string getNamespace()
		{
			return @namespace;
		}
		
		/// <summary>
		/// Delegates to the shared context, so a name handed out here is not handed out again by
		/// any converter in the same tree.
		/// </summary>
		public virtual string getNextGeneratedVariable()
		{
			return context.getNextGeneratedVariable();
		}
		
		protected internal virtual global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter getSuperConverter()
		{
			return superConverter;
		}
		
		/// <summary>
		/// Child converters inherit the parent's indent level, so helper code and statement text
		/// line up with the parent's indentation.
		/// </summary>
		protected internal HierarchicalCodeConverter(global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter parentConverter, string initialNamespace)
		{
			superConverter = parentConverter;
			structureConverter = new global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalStructureConverter(this);
			@namespace = initialNamespace;
			nextElementInGlobalNamespace = false;
			withinStructureAccess = false;
			if (superConverter != null)
			{
				localVariableStack = parentConverter.getLocalVariableStack();
				setIndentLevel(superConverter.indentLevel());
				context = parentConverter.getContext();
			}
			else
			{
				// The root creates the stack and pushes one outermost scope at once, so
				// addLocalVariable always has a scope to peek at.
				localVariableStack = new global::java.util.Stack();
				startNewLocalVariableScope();
				context = new global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodegenContext();
			}
		}
		
		protected internal virtual void superIndent()
		{
			superConverter.indent();
		}
		
		/// <summary>
		/// Writes to the parent's output stream directly, so the text is placed in the parent's
		/// output before the child's generated text is appended.
		/// </summary>
		protected internal virtual void superPrint(string text)
		{
			superConverter.@out.print(text);
		}
		
		protected internal virtual void superNewLine()
		{
			superConverter.newLine();
		}
		
		protected internal virtual void superIncreaseIndentLevel()
		{
			superConverter.increaseIndentLevel();
		}
		
		protected internal virtual void superIndentNewLine()
		{
			superConverter.indentNewLine();
		}
		
		protected internal virtual void superDecreaseIndentLevel()
		{
			superConverter.decreaseIndentLevel();
		}
		
		protected internal virtual global::java.util.Stack getLocalVariableStack()
		{
			return localVariableStack;
		}
		
		protected internal virtual global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodegenContext getContext()
		{
			return context;
		}
		
		private void startNewLocalVariableScope()
		{
			localVariableStack.push(new global::java.util.Vector());
		}
		/// <summary>
		/// Emits code that leaves the average of the structure field in resultVariable. Sum and
		/// count are accumulated inside the structure loop, and the division is guarded by count
		/// &gt; 0, so an empty structure leaves the result LEER rather than dividing by zero.
		/// Example: fields 2, 4 and 6 give sum 12 and count 3, and the result is 12 / 3 = 4.
		/// </summary>
		private void convertMeanOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor, string resultVariable)
		{
			string sumVariable = getNextGeneratedVariable();
			string countVariable = getNextGeneratedVariable();
			superIndent();
			superPrint("VAR ");
			superPrint(resultVariable);
			superPrint(", ");
			superPrint(sumVariable);
			superPrint(", ");
			superPrint(countVariable);
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := LEER");
			superIndentNewLine();
			superPrint(sumVariable);
			superPrint(" := LEER");
			superIndentNewLine();
			superPrint(countVariable);
			superPrint(" := 0");
			superNewLine();
			// Everything emitted between enterStructure and leaveStructure forms the loop body
			// that runs once per element of the structure.
			structureConverter.enterStructure(factor);
			superIndent();
			superPrint(sumVariable);
			superPrint(" := ");
			superPrint(sumVariable);
			superPrint(" + ");
			superPrint(structureConverter.getStructureField());
			superIndentNewLine();
			superPrint(countVariable);
			superPrint(" := ");
			superPrint(countVariable);
			superPrint(" + 1");
			superNewLine();
			structureConverter.leaveStructure(factor);
			superIndent();
			superPrint("WENN ");
			superPrint(countVariable);
			superPrint(" > 0 DANN");
			superIncreaseIndentLevel();
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := ");
			superPrint(sumVariable);
			superPrint(" / ");
			superPrint(countVariable);
			superDecreaseIndentLevel();
			superIndentNewLine();
			superPrint("ENDE");
			superNewLine();
		}

		/// <summary>
		/// Emits code that first computes the mean into its own variable and then, in a second pass
		/// over the structure, sums the squared deviations through FUNKTION EXPONENT(x, 2) and
		/// divides by the count. Example: fields 2, 4 and 6 give mean 4 and squared deviations 4, 0
		/// and 4, so the result is 8 / 3.
		/// </summary>
		private void convertVarianceOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor, string resultVariable)
		{
			string meanVariable = getNextGeneratedVariable();
			string sumVariable = getNextGeneratedVariable();
			string countVariable = getNextGeneratedVariable();
			// The mean pass must be emitted before the second loop because that loop reads
			// meanVariable.
			convertMeanOperator(factor, meanVariable);
			superIndent();
			superPrint("VAR ");
			superPrint(resultVariable);
			superPrint(", ");
			superPrint(sumVariable);
			superPrint(", ");
			superPrint(countVariable);
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := LEER");
			superIndentNewLine();
			superPrint(sumVariable);
			superPrint(" := LEER");
			superIndentNewLine();
			superPrint(countVariable);
			superPrint(" := 0");
			superNewLine();
			structureConverter.enterStructure(factor);
			superIndent();
			superPrint(sumVariable);
			superPrint(" := ");
			superPrint(sumVariable);
			superPrint(" + FUNKTION EXPONENT(");
			superPrint(structureConverter.getStructureField());
			superPrint(" - ");
			superPrint(meanVariable);
			superPrint(", 2)");
			superIndentNewLine();
			superPrint(countVariable);
			superPrint(" := ");
			superPrint(countVariable);
			superPrint(" + 1");
			superNewLine();
			structureConverter.leaveStructure(factor);
			superIndent();
			superPrint("WENN ");
			superPrint(countVariable);
			superPrint(" > 0 DANN");
			superIncreaseIndentLevel();
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := ");
			superPrint(sumVariable);
			superPrint(" / ");
			superPrint(countVariable);
			superDecreaseIndentLevel();
			superIndentNewLine();
			superPrint("ENDE");
			superNewLine();
		}
		
		/// <summary>
		/// Records the name in the innermost scope, the top of the shared stack.
		/// </summary>
		private void addLocalVariable(string name)
		{
			((global::java.util.Vector)localVariableStack.peek()).add(name);
		}
		
		/// <summary>
		/// The separator is a trailing dot: with namespace "A.B" and withSeparator true the output
		/// is "A.B.", and with false it is "A.B". Nothing is printed inside a structure access or
		/// when the namespace is empty.
		/// </summary>
		protected internal virtual void printNamespace(bool withSeparator)
		{
			int printSeparator = withSeparator ? 1 : 0;
			if (!nextElementInGlobalNamespace)
			{
				if (!withinStructureAccess && global::java.lang.String.instancehelper_length(@namespace) > 0)
				{
					print(@namespace);
					if (printSeparator != 0)
					{
						print(".");
					}
				}
			}
			else
			{
				// Consuming the flag here means only the first element after a context operator,
				// classification reference or material part is left unqualified.
				nextElementInGlobalNamespace = false;
			}
		}
		
		private void closeLocalVariableScope()
		{
			localVariableStack.pop();
		}
		
		/// <summary>
		/// Null or empty elements are ignored. Otherwise a dot is added only between parts: "" plus
		/// "X" gives "X", and "X" plus "Y" gives "X.Y".
		/// </summary>
		protected internal virtual void appendNamespace(string element)
		{
			if (element != null && global::java.lang.String.instancehelper_length(element) > 0)
			{
				if (global::java.lang.String.instancehelper_length(@namespace) > 0)
				{
					@namespace = @namespace + ".";
				}
				@namespace = @namespace + element;
			}
		}
		
		protected internal virtual void setNamespace(string newNamespace)
		{
			@namespace = newNamespace;
		}
		/// <summary>
		/// Emits code that counts the elements whose field value also occurs at another position.
		/// Two structure converters loop over the same factor, one nested in the other. For each
		/// outer element the inner loop sets the found flag on the first equal value at a different
		/// index, and the outer loop then increments the count. Example: values 1, 2 and 1 give a
		/// count of 2. The count variable is printed inline as the operator's value.
		/// </summary>
		private void convertIdenticalOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalStructureConverter otherConverter = new global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalStructureConverter(this);
			string countVariable = getNextGeneratedVariable();
			string foundVariable = getNextGeneratedVariable();
			superIndent();
			superPrint("VAR ");
			superPrint(countVariable);
			superIndentNewLine();
			superPrint(countVariable);
			superPrint(" := 0");
			superNewLine();
			structureConverter.enterStructure(factor);
			superIndent();
			superPrint("VAR ");
			superPrint(foundVariable);
			superIndentNewLine();
			superPrint(foundVariable);
			superPrint(" := FALSCH");
			superNewLine();
			otherConverter.enterStructure(factor);
			superIndent();
			superPrint("WENN ");
			// With one index pair the condition reads "(i /= j) UND (a = b)". With several pairs
			// each inequality is wrapped in parentheses and joined with ODER, so any differing
			// index is enough. With no index variables only "a = b" is emitted.
			if (structureConverter.getIndexVariablesCount() > 0)
			{
				superPrint("(");
				for (int index = 0; index < structureConverter.getIndexVariablesCount(); index++)
				{
					if (structureConverter.getIndexVariablesCount() > 1)
					{
						superPrint("(");
					}
					superPrint(structureConverter.getIndexVariable(index));
					superPrint(" /= ");
					superPrint(otherConverter.getIndexVariable(index));
					if (structureConverter.getIndexVariablesCount() > 1)
					{
						superPrint(")");
					}
					if (index < structureConverter.getIndexVariablesCount() - 1)
					{
						superPrint(" ODER ");
					}
				}
				superPrint(") UND (");
			}
			superPrint(structureConverter.getStructureField());
			superPrint(" = ");
			superPrint(otherConverter.getStructureField());
			if (structureConverter.getIndexVariablesCount() > 0)
			{
				superPrint(")");
			}
			superPrint(" DANN");
			superIncreaseIndentLevel();
			superIndentNewLine();
			superPrint(foundVariable);
			superPrint(" := WAHR");
			superIndentNewLine();
			superPrint("ABBRUCH");
			superDecreaseIndentLevel();
			superIndentNewLine();
			superPrint("ENDE");
			superNewLine();
			otherConverter.leaveStructure(factor);
			superIndent();
			superPrint("WENN ");
			superPrint(foundVariable);
			superPrint(" DANN");
			superIncreaseIndentLevel();
			superIndentNewLine();
			superPrint(countVariable);
			superPrint(" := ");
			superPrint(countVariable);
			superPrint(" + 1");
			superDecreaseIndentLevel();
			superIndentNewLine();
			superPrint("ENDE");
			superNewLine();
			structureConverter.leaveStructure(factor);
			print(countVariable);
		}
		
		/// <summary>
		/// Emits a scan where the result starts LEER and is replaced whenever it is still LEER or
		/// greater than the current field. Example: fields 5, 3 and 7 give 5, then 3, and the
		/// result stays 3. The result variable is printed inline.
		/// </summary>
		private void convertMinOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			string resultVariable = getNextGeneratedVariable();
			superIndent();
			superPrint("VAR ");
			superPrint(resultVariable);
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := LEER");
			superNewLine();
			structureConverter.enterStructure(factor);
			superIndent();
			superPrint("WENN (");
			superPrint(resultVariable);
			superPrint(" = LEER) ODER (");
			superPrint(resultVariable);
			superPrint(" > ");
			superPrint(structureConverter.getStructureField());
			superPrint(") DANN");
			superIncreaseIndentLevel();
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := ");
			superPrint(structureConverter.getStructureField());
			superDecreaseIndentLevel();
			superIndentNewLine();
			superPrint("ENDE");
			superNewLine();
			structureConverter.leaveStructure(factor);
			print(resultVariable);
		}
		
		/// <summary>
		/// Mirrors the minimum scan with "&lt;", so the result keeps the largest field. Example:
		/// fields 5, 3 and 7 end with 7.
		/// </summary>
		private void convertMaxOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			string resultVariable = getNextGeneratedVariable();
			superIndent();
			superPrint("VAR ");
			superPrint(resultVariable);
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := LEER");
			superNewLine();
			structureConverter.enterStructure(factor);
			superIndent();
			superPrint("WENN (");
			superPrint(resultVariable);
			superPrint(" = LEER) ODER (");
			superPrint(resultVariable);
			superPrint(" < ");
			superPrint(structureConverter.getStructureField());
			superPrint(") DANN");
			superIncreaseIndentLevel();
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := ");
			superPrint(structureConverter.getStructureField());
			superDecreaseIndentLevel();
			superIndentNewLine();
			superPrint("ENDE");
			superNewLine();
			structureConverter.leaveStructure(factor);
			print(resultVariable);
		}
		
		/// <summary>
		/// The result starts LEER and each element's field is added to it inside the loop; the
		/// result variable is then printed inline.
		/// </summary>
		private void convertSumOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			string resultVariable = getNextGeneratedVariable();
			superIndent();
			superPrint("VAR ");
			superPrint(resultVariable);
			superIndentNewLine();
			superPrint(resultVariable);
			superPrint(" := LEER");
			superNewLine();
			structureConverter.enterStructure(factor);
			superIndent();
			superPrint(resultVariable);
			superPrint(" := ");
			superPrint(resultVariable);
			superPrint(" + ");
			superPrint(structureConverter.getStructureField());
			superNewLine();
			structureConverter.leaveStructure(factor);
			print(resultVariable);
		}
		
		/// <summary>
		/// Allocates the result name, emits the mean computation into the parent, and prints the
		/// variable where the operator appears.
		/// </summary>
		private void convertMeanOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			string resultVariable = getNextGeneratedVariable();
			convertMeanOperator(factor, resultVariable);
			print(resultVariable);
		}
		
		private void convertMedianOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
		}
		
		private void convertVarianceOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			string resultVariable = getNextGeneratedVariable();
			convertVarianceOperator(factor, resultVariable);
			print(resultVariable);
		}
		
		/// <summary>
		/// Emits the variance into its own variable and prints it inline wrapped in FUNKTION
		/// EXPONENT(..., 0.5).
		/// </summary>
		private void convertDevationOperator(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			string varianceVariable = getNextGeneratedVariable();
			convertVarianceOperator(factor, varianceVariable);
			print("FUNKTION EXPONENT(");
			print(varianceVariable);
			print(", 0.5)");
		}
		
		/// <summary>
		/// Returns true when the name must be printed without the namespace prefix: it is declared
		/// in any scope on the shared stack or is an internal function. It always answers false
		/// inside a structure access, so those names go through printNamespace, which prints
		/// nothing while that flag is set.
		/// </summary>
		protected internal virtual bool isDefinedInGlobalNamespace(string name)
		{
			if (withinStructureAccess)
			{
				return false;
			}
			for (int index = 0; index < localVariableStack.size(); index++)
			{
				global::java.util.Vector scope = (global::java.util.Vector)localVariableStack.get(index);
				if (scope.contains(name))
				{
					return true;
				}
			}
			if (global::de.melsavan.pleditor.generator.meta.InternalFunctions.instance().isInternalFunction(name))
			{
				return true;
			}
			return false;
		}
		
		protected internal override void printIndex(global::de.melsavan.pleditor.generator.meta.MetaFactor factor)
		{
			// Index expressions inside a structure access are printed with normal qualification;
			// the flag is restored afterwards for the rest of the access.
			int savedWithinStructureAccess = withinStructureAccess ? 1 : 0;
			withinStructureAccess = false;
			base.printIndex(factor);
			withinStructureAccess = savedWithinStructureAccess != 0;
		}
		
		/// <summary>
		/// A new child is made for each statement, so helper code emitted for one statement goes
		/// into this converter's output just before that statement's returned text.
		/// </summary>
		public override void visitStatementSequence(global::de.melsavan.pleditor.generator.meta.MetaStatementSequence sequence)
		{
			global::java.util.Iterator iterator = sequence.statements();
			while (iterator != null && iterator.hasNext())
			{
				indent();
				global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter converter = new global::de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter(this, getNamespace());
				print(converter.generate((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()));
				if (iterator.hasNext())
				{
					newLine();
				}
			}
		}
		
		public override void visitVarDeclaration(global::de.melsavan.pleditor.generator.meta.MetaVarDeclaration declaration)
		{
			// Names are registered before the base prints the declaration, so later identifiers
			// with these names are printed without the namespace prefix.
			global::java.util.Iterator iterator = declaration.identifiers();
			while (iterator.hasNext())
			{
				global::de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = (global::de.melsavan.pleditor.generator.meta.MetaIdentifier)iterator.next();
				addLocalVariable(identifier.value());
			}
			base.visitVarDeclaration(declaration);
		}
		
		/// <summary>
		/// A structure-access target is printed as a THEMENBEREICH followed by "MIT ABLAUF" and the
		/// selected element. A plain target gets the current namespace as its THEMENBEREICH unless
		/// it is empty or the global-namespace flag is set. The flag is restored before
		/// printParameter, so parameters are qualified normally.
		/// </summary>
		public override void visitAblaufStatement(global::de.melsavan.pleditor.generator.meta.MetaAblaufStatement statement)
		{
			int savedWithinStructureAccess = withinStructureAccess ? 1 : 0;
			if (statement.function().adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)
			{
				global::de.melsavan.pleditor.generator.meta.MetaStructureAccess access = (global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)statement.function().adaptedObject();
				print("THEMENBEREICH ");
				access.structureAccess().accept(this);
				print(" MIT ABLAUF ");
				withinStructureAccess = true;
				access.selectedElement().accept(this);
			}
			else
			{
				if (!nextElementInGlobalNamespace && global::java.lang.String.instancehelper_length(@namespace) > 0)
				{
					print("THEMENBEREICH ");
					printNamespace(false);
					print(" MIT ");
				}
				print("ABLAUF ");
				withinStructureAccess = true;
				statement.function().accept(this);
			}
			withinStructureAccess = savedWithinStructureAccess != 0;
			printParameter(statement.parameters());
		}
		
		/// <summary>
		/// Variables declared inside the statement go into a scope of their own that is popped
		/// afterwards, so they stop suppressing the namespace prefix once the statement ends.
		/// </summary>
		public override void visitConditionalStatement(global::de.melsavan.pleditor.generator.meta.MetaConditionalStatement statement)
		{
			startNewLocalVariableScope();
			base.visitConditionalStatement(statement);
			closeLocalVariableScope();
		}
		
		public override void visitForNextLoop(global::de.melsavan.pleditor.generator.meta.MetaForNextLoop loop)
		{
			startNewLocalVariableScope();
			base.visitForNextLoop(loop);
			closeLocalVariableScope();
		}
		
		public override void visitForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaForEachLoop loop)
		{
			startNewLocalVariableScope();
			base.visitForEachLoop(loop);
			closeLocalVariableScope();
		}
		
		/// <summary>
		/// Opens a loop over the structure in the parent and appends the structure field to the
		/// parent's namespace, so the parent, which visits the body, prefixes the body's
		/// identifiers with that field. The parent's previous namespace is restored before the loop
		/// is closed.
		/// </summary>
		public override void visitHierarchicalForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalForEachLoop loop)
		{
			startNewLocalVariableScope();
			structureConverter.enterStructure(loop.value());
			string savedNamespace = superConverter.getNamespace();
			superConverter.appendNamespace(structureConverter.getStructureField());
			loop.loopBody().accept(superConverter);
			superNewLine();
			superConverter.setNamespace(savedNamespace);
			structureConverter.leaveStructure(loop.value());
			closeLocalVariableScope();
		}
		
		public override void visitSetStatement(global::de.melsavan.pleditor.generator.meta.MetaSetStatement statement)
		{
			// Only factors with hierarchical code become a loop in the parent; other record
			// statements are printed unchanged by the base visitor.
			if (global::de.melsavan.pleditor.generator.codegen.support.CodegenUtil.containsHierarchicalCode(statement.getFactor()))
			{
				structureConverter.enterStructure(statement.getFactor());
				superIndent();
				if (statement.getType() == global::de.melsavan.pleditor.generator.meta.MetaSetStatement.DELETE)
				{
					superPrint("SATZ LOESCHEN ");
				}
				else
				{
					superPrint("SATZ ANLEGEN ");
				}
				superPrint(structureConverter.getStructureField());
				int lastIndex = structureConverter.getIndexVariablesCount() - 1;
				// When the innermost index belongs to a counting loop, the emitted code also
				// decrements that index variable by one after the record statement.
				if (structureConverter.isForNextLoop(lastIndex))
				{
					superNewLine();
					superIndent();
					superPrint(structureConverter.getIndexVariable(lastIndex));
					superPrint(" := ");
					superPrint(structureConverter.getIndexVariable(lastIndex));
					superPrint(" - 1");
				}
				superNewLine();
				structureConverter.leaveStructure(statement.getFactor());
			}
			else
			{
				base.visitSetStatement(statement);
			}
		}
		
		/// <summary>
		/// Emits a loop that adds one per element and prints the counter inline. Non-hierarchical
		/// operands are handled by the base visitor.
		/// </summary>
		public override void visitSizeOfOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeOfOperator sizeOperator)
		{
			if (global::de.melsavan.pleditor.generator.codegen.support.CodegenUtil.containsHierarchicalCode(sizeOperator.operand()))
			{
				string countVariable = getNextGeneratedVariable();
				superIndent();
				superPrint("VAR ");
				superPrint(countVariable);
				superIndentNewLine();
				superPrint(countVariable);
				superPrint(" := 0");
				superNewLine();
				structureConverter.enterStructure(sizeOperator.operand());
				superIndent();
				superPrint(countVariable);
				superPrint(" := ");
				superPrint(countVariable);
				superPrint(" + 1");
				superNewLine();
				structureConverter.leaveStructure(sizeOperator.operand());
				print(countVariable);
			}
			else
			{
				base.visitSizeOfOperator(sizeOperator);
			}
		}
		
		/// <summary>
		/// The limit is evaluated once into a variable and counting stops early. For type 1 the
		/// loop breaks at count &gt;= limit, and for the other types at count &gt; limit. The
		/// inline comparison then uses &gt;=, = or &lt;= for types 1, 2 and 3. Example: type 1 with
		/// limit 2 stops at 2, and 2 &gt;= 2 holds. Type 3 with limit 2 over five elements stops at
		/// 3, and 3 &lt;= 2 fails.
		/// </summary>
		public override void visitSizeTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeTestingOperator testingOperator)
		{
			if (global::de.melsavan.pleditor.generator.codegen.support.CodegenUtil.containsHierarchicalCode(testingOperator.secondOperand()))
			{
				string countVariable = getNextGeneratedVariable();
				string limitVariable = getNextGeneratedVariable();
				superIndent();
				superPrint("VAR ");
				superPrint(countVariable);
				superPrint(", ");
				superPrint(limitVariable);
				superIndentNewLine();
				superPrint(countVariable);
				superPrint(" := 0");
				superIndentNewLine();
				superPrint(limitVariable);
				superPrint(" := ");
				// The first operand is visited by the parent, so its text lands in the parent's
				// output right after "limit := ".
				testingOperator.firstOperand().accept(superConverter);
				superNewLine();
				structureConverter.enterStructure(testingOperator.secondOperand());
				superIndent();
				superPrint(countVariable);
				superPrint(" := ");
				superPrint(countVariable);
				superPrint(" + 1");
				superIndentNewLine();
				superPrint("WENN ");
				superPrint(countVariable);
				superPrint(" >");
				if (testingOperator.type() == 1)
				{
					superPrint("=");
				}
				superPrint(" ");
				superPrint(limitVariable);
				superPrint(" DANN");
				superIncreaseIndentLevel();
				superIndentNewLine();
				superPrint("ABBRUCH");
				superDecreaseIndentLevel();
				superIndentNewLine();
				superPrint("ENDE");
				superNewLine();
				structureConverter.leaveStructure(testingOperator.secondOperand());
				print(countVariable);
				print(" ");
				switch (testingOperator.type())
				{
						case 1: 
					{
						print(">=");
						break;
					}
						case 2: 
					{
						print("=");
						break;
					}
						case 3: 
					{
						print("<=");
						break;
					}
				}
				print(" ");
				print(limitVariable);
			}
			else
			{
				// The non-hierarchical form prints the operands in reverse order: second operand,
				// comparison, then first operand.
				print("ANZAHL VON ");
				testingOperator.secondOperand().accept(this);
				print(" ");
				switch (testingOperator.type())
				{
						case 1: 
					{
						print(">=");
						break;
					}
						case 2: 
					{
						print("=");
						break;
					}
						case 3: 
					{
						print("<=");
						break;
					}
				}
				print(" ");
				testingOperator.firstOperand().accept(this);
			}
		}
		
		public override void visitHierarchicalOperator(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalOperator hierarchicalOperator)
		{
			// Types 1 to 8 select the identical, minimum, maximum, sum, mean, median, variance and
			// deviation expansions in that order; any other type prints nothing.
			switch (hierarchicalOperator.type())
			{
					case 1: 
				{
					convertIdenticalOperator(hierarchicalOperator.operand());
					break;
				}
					case 2: 
				{
					convertMinOperator(hierarchicalOperator.operand());
					break;
				}
					case 3: 
				{
					convertMaxOperator(hierarchicalOperator.operand());
					break;
				}
					case 4: 
				{
					convertSumOperator(hierarchicalOperator.operand());
					break;
				}
					case 5: 
				{
					convertMeanOperator(hierarchicalOperator.operand());
					break;
				}
					case 6: 
				{
					convertMedianOperator(hierarchicalOperator.operand());
					break;
				}
					case 7: 
				{
					convertVarianceOperator(hierarchicalOperator.operand());
					break;
				}
					case 8: 
				{
					convertDevationOperator(hierarchicalOperator.operand());
					break;
				}
			}
		}
		
		public override void visitContextOperator(global::de.melsavan.pleditor.generator.meta.MetaContextOperator contextOperator)
		{
			// The flag is set before the operand is visited, so the first namespace print inside
			// the operand is skipped.
			nextElementInGlobalNamespace = true;
			contextOperator.operand().accept(this);
		}
		
		public override void visitClassificationReference(global::de.melsavan.pleditor.generator.meta.MetaClassificationReference reference)
		{
			nextElementInGlobalNamespace = true;
			base.visitClassificationReference(reference);
		}
		
		public override void visitMaterialAccess(global::de.melsavan.pleditor.generator.meta.MetaMaterialAccess access)
		{
			print("MATERIAL ");
			// The flag is set again before each condition and each selected field because
			// printNamespace clears it after one use.
			nextElementInGlobalNamespace = true;
			access.material().accept(this);
			print("(");
			global::java.util.Iterator iterator = access.selectionConditions();
			while (iterator != null && iterator.hasNext())
			{
				global::de.melsavan.pleditor.generator.meta.MetaTestingOperator condition = (global::de.melsavan.pleditor.generator.meta.MetaTestingOperator)iterator.next();
				nextElementInGlobalNamespace = true;
				printFactor(condition.firstOperand());
				printTestingOperator(condition.type());
				printFactor(condition.secondOperand());
				if (iterator.hasNext())
				{
					print(", ");
				}
				else
				{
					// A semicolon rather than a comma follows the last condition, separating the
					// conditions from the selected fields.
					print("; ");
				}
			}
			iterator = access.selectedFields();
			while (iterator != null && iterator.hasNext())
			{
				nextElementInGlobalNamespace = true;
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				if (iterator.hasNext())
				{
					print(", ");
				}
			}
			print(")");
		}
		
		public override void visitStructureAccess(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess access)
		{
			// The namespace is printed once before the access, and the flag then keeps identifiers
			// inside the access from getting the prefix again.
			printNamespace(true);
			int savedWithinStructureAccess = withinStructureAccess ? 1 : 0;
			withinStructureAccess = true;
			base.visitStructureAccess(access);
			withinStructureAccess = savedWithinStructureAccess != 0;
		}
		
		public override void visitIdentifier(global::de.melsavan.pleditor.generator.meta.MetaIdentifier identifier)
		{
			// Locals and internal functions are printed bare; every other identifier gets the
			// current namespace and a dot in front of it.
			if (!isDefinedInGlobalNamespace(identifier.value()))
			{
				printNamespace(true);
			}
			base.visitIdentifier(identifier);
		}
	}
}
