/*
 * Runs parsed rule-language programs by walking their meta tree as a visitor, against an
 * InterpreterContext that holds scopes, variables, the current record (Satz), the console and
 * collected plausibility errors. Each entry point binds the context and two resolvers through
 * init, enters a program scope, runs the statement tree and leaves the scope again. Return, error
 * and break statements travel as exceptions up to the level that handles them. Flows, functions,
 * field checks and checks are looked up as ProgramDescriptors in the context's program factory.
 * Their arguments are evaluated in the caller's scope before the callee's scope is entered and the
 * arguments are bound.
 */
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using de.melsavan.pleditor.generator.meta;
namespace de.melsavan.pleditor.generator.interpreter
{
	internal class ProgramInterpreter : AbstractElementVisitor
	{
		/// <summary>
		/// Shared by every visit method; init replaces it together with both resolvers, which are
		/// built on the same context, so the three must always be replaced as a set.
		/// </summary>
		private InterpreterContext context;
		private ValueResolver valueResolver;
		private IdentifierResolver identifierResolver;

		/// <summary>
		/// Fields stay null until an entry point calls init, so the visit methods need one of the
		/// execute methods to run first.
		/// </summary>
		public ProgramInterpreter()
		{
			context = null;
			valueResolver = null;
			identifierResolver = null;
		}

		/// <summary>
		/// Unlike execute(MetaProgram, InterpreterContext), this neither enters nor leaves a scope,
		/// so the program reads and writes the caller's current scope.
		/// </summary>
		public virtual Value executeInnerProgram(MetaProgram aProgram, InterpreterContext aContext)
		{
			init(aContext);
			return execute(aProgram);
		}

		/// <summary>
		/// Wraps the run in a top-level program scope with no module field and no program
		/// descriptor.
		/// </summary>
		public virtual Value execute(MetaProgram aProgram, InterpreterContext aContext)
		{
			init(aContext);
			context.enterProgram(null, null);
			Value result = execute(aProgram);
			context.leaveScope();
			return result;
		}

		private void init(InterpreterContext aContext)
		{
			context = aContext;
			valueResolver = new ValueResolver(aContext);
			identifierResolver = new IdentifierResolver(aContext);
		}

		/// <summary>
		/// A return statement ends the run by throwing; its value becomes the result, and a program
		/// that finishes without one yields NilValue. Error and break exceptions are not caught
		/// here and pass to the caller.
		/// </summary>
		private Value execute(MetaProgram aProgram)
		{
			if (aProgram.containsHierarchicalFunction())
			{
				aProgram = CodegenUtil.convertProgramWithHierarchicalCode(aProgram);
			}
			Value value;
			try
			{
				aProgram.accept(this);
				value = NilValue.instance();
			}
			catch (ReturnStatementException aStatement)
			{
				value = aStatement.getReturnValue();
			}
			return value;
		}

		/// <summary>
		/// Recursively lists one indexed access per element of an array field, appending to
		/// anArrayList in index order. The depth is the number of indices fixed so far, and a
		/// negative dimension entry means that the size is read at run time with sizeof. For
		/// example, dimensions {2,3} with no indices give the accesses (1,1), (1,2), (1,3), (2,1),
		/// (2,2), (2,3).
		/// </summary>
		private void resolveFieldsForCheck(List anArrayList, MetaCheckFeldStatement aStatement, int[] aDimensionArray, int[] anIndizesArray)
		{
			int depth = 0;
			if (anIndizesArray != null)
			{
				depth = anIndizesArray.Length;
			}
			int size = aDimensionArray[depth];
			if (size < 0)
			{
				Vector indexList = new Vector();
				if (anIndizesArray != null)
				{
					for (int i = 0; i < anIndizesArray.Length; i++)
					{
						// The sizeof access uses the same 1-based indices as the element accesses,
						// so index 0 becomes "1".
						indexList.add(new MetaFactor(new MetaNumber(new StringBuffer().append(anIndizesArray[i] + 1).toString())));
					}
				}
				size = resolveSizeOf(aStatement.field(), indexList);
			}
			for (int j = 0; j < size; j++)
			{
				int[] indices = new int[depth + 1];
				if (depth > 0)
				{
					for (int k = 0; k < anIndizesArray.Length; k++)
					{
						indices[k] = anIndizesArray[k];
					}
				}
				indices[indices.Length - 1] = j;
				// The index path is complete only when there is one index per dimension; a shorter
				// path recurses one level deeper.
				if (indices.Length == aDimensionArray.Length)
				{
					Vector accessIndices = new Vector();
					// Access indices in the rule language start at 1, while the loop counter
					// starts at 0, so j = 0 becomes index "1". The full index path is put into the
					// access.
					for (int k = 0; k < indices.Length; k++)
					{
						accessIndices.add(new MetaFactor(new MetaNumber(new StringBuffer().append(indices[k] + 1).toString())));
					}
					anArrayList.add(createValueAccessWithIndices(aStatement.field(), accessIndices));
				}
				else
				{
					resolveFieldsForCheck(anArrayList, aStatement, aDimensionArray, indices);
				}
			}
		}

		/// <summary>
		/// Turns a field or array access into an array access with the given indices and keeps a
		/// surrounding structure access around it. An existing array access has its indices
		/// replaced, not extended. A null or empty list returns the access unchanged, and an access
		/// that is neither a field access nor an array access fails at the cast.
		/// </summary>
		private MetaValueAccess createValueAccessWithIndices(MetaValueAccess anAccess, Vector anIndizesList)
		{
			MetaValueAccess result;
			if (anIndizesList != null && !anIndizesList.isEmpty())
			{
				MetaStructureAccess metaStructureAccess;
				MetaValueAccess structure;
				if (anAccess is MetaStructureAccess)
				{
					metaStructureAccess = (MetaStructureAccess)anAccess;
					structure = metaStructureAccess.structureAccess();
					anAccess = metaStructureAccess.selectedElement();
				}
				else
				{
					structure = null;
				}
				MetaArrayAccess metaArrayAccess;
				if (anAccess is MetaFieldAccess)
				{
					MetaFieldAccess metaFieldAccess = (MetaFieldAccess)anAccess;
					metaArrayAccess = new MetaArrayAccess(metaFieldAccess.accessedField(), anIndizesList);
				}
				else
				{
					MetaArrayAccess accessedArray = (MetaArrayAccess)anAccess;
					metaArrayAccess = new MetaArrayAccess(accessedArray.accessedArray(), anIndizesList);
				}
				MetaValueAccess metaValueAccess;
				if (structure != null)
				{
					metaValueAccess = new MetaStructureAccess(structure, metaArrayAccess);
				}
				else
				{
					metaValueAccess = metaArrayAccess;
				}
				result = metaValueAccess;
			}
			else
			{
				result = anAccess;
			}
			return result;
		}

		/// <summary>
		/// Builds a sizeof expression around the indexed access and evaluates it; the long result
		/// is narrowed to int.
		/// </summary>
		private int resolveSizeOf(MetaValueAccess anAccess, Vector anIndizesList)
		{
			MetaSizeOfOperator aNumber = new MetaSizeOfOperator(new MetaFactor(createValueAccessWithIndices(anAccess, anIndizesList)));
			NumberValue numberValue = (NumberValue)valueResolver.resolve(aNumber);
			return new Long(numberValue.asLong()).intValue();
		}

		/// <summary>
		/// Calls a flow (Ablauf). It checks that the flow exists and that the argument count
		/// matches, evaluates the arguments in the caller's scope, then enters the flow's scope.
		/// </summary>
		protected internal virtual void execute(MetaAblaufStatement aStatement, InterpreterContext aContext)
		{
			init(aContext);
			identifierResolver.resolve(aStatement.function(), true);
			string name = identifierResolver.getName();
			FeldDeskriptorImpl fieldDescriptor = identifierResolver.getFieldDescriptor();
			try
			{
				ProgramDescriptor programDescriptor = context.getProgramFactory().getFlow(name, fieldDescriptor);
				if (programDescriptor == null)
				{
					throw new RuntimeException(new StringBuffer().append("Der Ablauf ").append(name).append(" ist in diesem Kontext nicht definiert.").toString());
				}
				int parameterCount = 0;
				if (programDescriptor.getParameters() != null)
				{
					parameterCount = programDescriptor.getParameters().Length;
				}
				if (parameterCount != aStatement.numberOfParameters())
				{
					throw new RuntimeException(new StringBuffer().append("Die Anzahl der Parameter beim Aufruf des Ablaufs ").append(name).append(" stimmt nicht mit der Anzahl der Initialisierungswerte überein.").toString());
				}
				context = aContext;
				valueResolver = new ValueResolver(aContext);
				identifierResolver = new IdentifierResolver(aContext);
				Value[] parameterValues = null;
				if (aStatement.numberOfParameters() > 0)
				{
					parameterValues = new Value[aStatement.numberOfParameters()];
					for (int i = 0; i < aStatement.numberOfParameters(); i++)
					{
						parameterValues[i] = valueResolver.resolve(aStatement.parameterAt(i));
					}
				}
				context.enterProgram(fieldDescriptor, programDescriptor);
				if (aStatement.numberOfParameters() > 0)
				{
					for (int i = 0; i < aStatement.numberOfParameters(); i++)
					{
						// Flow parameters are bound as field values in the record through their
						// field descriptors, not as variables as in function calls.
						FeldDeskriptorImpl parameterDescriptor = context.getFieldDescriptorFactory().getFieldDecriptor(programDescriptor.getParameters()[i], null, context.getCurrentStructure());
						parameterDescriptor.setValueWith(context.getSatz(), parameterValues[i]);
					}
				}
				// The scope is left even when the flow throws; any return value is discarded.
				try
				{
					execute(programDescriptor.getProgram());
				}
				finally
				{
					context.leaveScope();
				}
			}
			catch (NoSuchFieldException cause)
			{
				throw new RuntimeException(cause);
			}
		}

		/// <summary>
		/// An error statement raised in the program is noted as a plausibility error with no field,
		/// and TRUE is returned; otherwise the program's return value or NilValue is returned.
		/// </summary>
		public virtual Value execute(ProgramDescriptor aProgram, FeldDeskriptorImpl aModuleFieldDescriptor, InterpreterContext aContext)
		{
			init(aContext);
			context.enterProgram(aModuleFieldDescriptor, aProgram);
			Value result;
			try
			{
				result = execute(aProgram.getProgram());
			}
			catch (ErrorStatementException aException)
			{
				context.notePlausiError(aException.getErrorNumber(), null);
				result = BooleanValue.TRUE;
			}
			context.leaveScope();
			return result;
		}

		/// <summary>
		/// Calls a function with the same lookup and argument-count check as a flow. The arguments
		/// are evaluated before entering the function scope and are bound as variables named after
		/// the declared parameters. The function's return value is passed back, and the scope is
		/// left even on exceptions.
		/// </summary>
		protected internal virtual Value execute(MetaFunctionCall aStatement, InterpreterContext aContext)
		{
			init(aContext);
			identifierResolver.resolve(aStatement.function(), true);
			string name = identifierResolver.getName();
			FeldDeskriptorImpl fieldDescriptor = identifierResolver.getFieldDescriptor();
			try
			{
				ProgramDescriptor programDescriptor = context.getProgramFactory().getFunction(name, fieldDescriptor);
				if (programDescriptor == null)
				{
					throw new RuntimeException(new StringBuffer().append("Die Funktion ").append(name).append(" ist in diesem Kontext nicht definiert.").toString());
				}
				int parameterCount = 0;
				if (programDescriptor.getParameters() != null)
				{
					parameterCount = programDescriptor.getParameters().Length;
				}
				if (parameterCount != aStatement.numberOfParameters())
				{
					throw new RuntimeException(new StringBuffer().append("Die Anzahl der Parameter beim Aufruf der Funktion ").append(name).append(" stimmt nicht mit der definierten Anzahl der Parameter überein.").toString());
				}
				context = aContext;
				valueResolver = new ValueResolver(aContext);
				identifierResolver = new IdentifierResolver(aContext);
				Value[] parameterValues = null;
				if (aStatement.numberOfParameters() > 0)
				{
					parameterValues = new Value[aStatement.numberOfParameters()];
					for (int i = 0; i < aStatement.numberOfParameters(); i++)
					{
						parameterValues[i] = valueResolver.resolve(aStatement.parameterAt(i));
					}
				}
				context.enterProgram(fieldDescriptor, programDescriptor);
				if (aStatement.numberOfParameters() > 0)
				{
					for (int i = 0; i < aStatement.numberOfParameters(); i++)
					{
						context.setVariableValue(programDescriptor.getParameters()[i], parameterValues[i]);
					}
				}
				Value result;
				try
				{
					result = execute(programDescriptor.getProgram());
				}
				finally
				{
					context.leaveScope();
				}
				return result;
			}
			catch (NoSuchFieldException cause)
			{
				throw new RuntimeException(cause);
			}
		}

		/// <summary>
		/// Runs the field check for a field. An unindexed array field is expanded into one access
		/// per element. All element values are read before the check's scope is entered, and the
		/// check then runs once per value.
		/// </summary>
		protected internal virtual Value execute(MetaCheckFeldStatement aStatement, InterpreterContext aContext)
		{
			init(aContext);
			identifierResolver.resolve(aStatement.field(), false);
			FeldDeskriptorImpl aFfd = identifierResolver.getFieldDescriptor();
			int[] dimension = ((FeldDeskriptorExt)aFfd.getFeldDeskriptor()).getDimension();
			int[] indices = identifierResolver.getIndices();
			ArrayList fields = new ArrayList();
			// A scalar field, or one indexed in every dimension, is checked as a single value.
			if (dimension == null || dimension.Length == 0 || (indices != null && indices.Length == dimension.Length))
			{
				fields.add(aStatement.field());
			}
			else
			{
				resolveFieldsForCheck(fields, aStatement, dimension, indices);
			}
			// This resolver gets true as its second argument only when the plausibility context's
			// value-query strategy equals 2; the other resolvers use the one-argument constructor.
			ValueResolver fieldValueResolver = new ValueResolver(aContext, context.getPlausiKontext().getMerkmalsPruefungWertAbfrageStrategie() == 2);
			ArrayList fieldValues = new ArrayList(fields.size());
			for (int i = 0; i < fields.size(); i++)
			{
				fieldValues.add(fieldValueResolver.resolve((MetaElement)fields.get(i)));
			}
			string name = identifierResolver.getName();
			// The check program is looked up by field name under the field's predecessor
			// descriptor, and that predecessor is used when entering the scope.
			FeldDeskriptorImpl vorgaenger = (FeldDeskriptorImpl)aFfd.getVorgaenger();
			try
			{
				ProgramDescriptor fieldCheck = context.getProgramFactory().getFieldCheck(name, vorgaenger);
				if (fieldCheck == null)
				{
					throw new RuntimeException(new StringBuffer().append("Das Feld ").append(name).append(" ist in diesem Kontext nicht definiert.").toString());
				}
				context = aContext;
				this.valueResolver = new ValueResolver(aContext);
				identifierResolver = new IdentifierResolver(aContext);
				context.enterProgram(vorgaenger, fieldCheck);
				Value value = NilValue.instance();
				// Each value is bound to the variable "feld" in turn. Every error is noted against
				// the checked field, but the returned value reflects only the last element: FALSE
				// if it passed and TRUE if it raised an error. An empty element list returns
				// NilValue.
				for (int i = 0; i < fieldValues.size(); i++)
				{
					context.setVariableValue("feld", (Value)fieldValues.get(i));
					try
					{
						execute(fieldCheck.getProgram());
						value = BooleanValue.FALSE;
					}
					catch (ErrorStatementException aException)
					{
						context.notePlausiError(aFfd, aException.getErrorNumber(), null);
						value = BooleanValue.TRUE;
					}
					catch (System.Exception aException2)
					{
						context.notePlausiError(aFfd, 0, aException2);
						value = BooleanValue.TRUE;
					}
				}
				context.leaveScope();
				return value;
			}
			catch (NoSuchFieldException cause)
			{
				throw new RuntimeException(cause);
			}
		}

		/// <summary>
		/// Runs a named check (Prüfung). FALSE means that it passed; an error statement notes its
		/// error number, any other exception is noted with number 0, and both give TRUE.
		/// </summary>
		protected internal virtual Value execute(MetaPruefeStatement aStatement, InterpreterContext aContext)
		{
			init(aContext);
			identifierResolver.resolve(aStatement.function(), true);
			string name = identifierResolver.getName();
			FeldDeskriptorImpl fieldDescriptor = identifierResolver.getFieldDescriptor();
			try
			{
				ProgramDescriptor check = context.getProgramFactory().getCheck(name, fieldDescriptor);
				if (check == null)
				{
					throw new RuntimeException(new StringBuffer().append("Die Prüfung ").append(name).append(" ist in diesem Kontext nicht definiert.").toString());
				}
				context = aContext;
				valueResolver = new ValueResolver(aContext);
				identifierResolver = new IdentifierResolver(aContext);
				context.enterProgram(fieldDescriptor, check);
				BooleanValue result;
				try
				{
					execute(check.getProgram());
					result = BooleanValue.FALSE;
				}
				catch (ErrorStatementException aException)
				{
					context.notePlausiError(aException.getErrorNumber(), null);
					result = BooleanValue.TRUE;
				}
				catch (System.Exception aException3)
				{
					context.notePlausiError(0, aException3);
					result = BooleanValue.TRUE;
				}
				context.leaveScope();
				return result;
			}
			catch (NoSuchFieldException cause)
			{
				throw new RuntimeException(cause);
			}
		}

		public override void visitProgram(MetaProgram aProgram)
		{
			aProgram.statements().accept(this);
		}

		/// <summary>
		/// Sets the current line before each statement, so anything that reads the context's
		/// current line sees the statement being run.
		/// </summary>
		public override void visitStatementSequence(MetaStatementSequence aSequence)
		{
			Iterator enumerator = aSequence.statements();
			while (enumerator != null && enumerator.hasNext())
			{
				MetaStatement metaStatement = (MetaStatement)enumerator.next();
				context.setCurrentLine(metaStatement.startLine());
				metaStatement.accept(this);
			}
		}

		/// <summary>
		/// Aborts the running program; execute(ProgramDescriptor, ...) and the check methods turn
		/// this into a noted plausibility error.
		/// </summary>
		public override void visitErrorStatement(MetaErrorStatement aStatement)
		{
			int errorNumber = aStatement.errorNumber();
			throw new ErrorStatementException(errorNumber);
		}

		/// <summary>
		/// Evaluates the return value and unwinds to the nearest private execute(MetaProgram).
		/// </summary>
		public override void visitReturnStatement(MetaReturnStatement aStatement)
		{
			Value returnValue = valueResolver.resolve(aStatement.returnValue());
			throw new ReturnStatementException(returnValue);
		}

		/// <summary>
		/// Declares each listed identifier in the current scope.
		/// </summary>
		public override void visitVarDeclaration(MetaVarDeclaration aDeclaration)
		{
			Iterator enumerator = aDeclaration.identifiers();
			while (enumerator != null && enumerator.hasNext())
			{
				MetaIdentifier metaIdentifier = (MetaIdentifier)enumerator.next();
				context.declareVariable(metaIdentifier.value());
			}
		}

		/// <summary>
		/// The left side is resolved before the right side is evaluated; a variable target keeps
		/// its indices, and otherwise the value is written into the record field.
		/// </summary>
		public override void visitSingleAssignment(MetaSingleAssignment anAssignment)
		{
			identifierResolver.resolve(anAssignment.leftValue());
			Value value = valueResolver.resolve(anAssignment.rightValue());
			if (identifierResolver.isVariable())
			{
				context.setVariableValue(identifierResolver.getName(), identifierResolver.getIndices(), value);
			}
			else
			{
				FeldDeskriptorImpl feldDeskriptorImpl = identifierResolver.getFieldDescriptor();
				feldDeskriptorImpl.setValueWith(context.getSatz(), value);
			}
		}

		/// <summary>
		/// Assigns successive elements of the right-hand value to the targets in order. If there
		/// are fewer elements than targets, the remaining targets keep their values, and surplus
		/// elements are ignored.
		/// </summary>
		public override void visitMultiAssignment(MetaMultiAssignment aMultiAssignment)
		{
			PlausiRuntimeIterator plausiRuntimeIterator = SupportLib.iteratorFor(valueResolver.resolve(aMultiAssignment.rightValue()), context);
			Iterator enumerator = aMultiAssignment.leftValues();
			while (enumerator != null && enumerator.hasNext())
			{
				identifierResolver.resolve((MetaElement)enumerator.next());
				if (plausiRuntimeIterator != null && plausiRuntimeIterator.hasNext())
				{
					Value value = (Value)plausiRuntimeIterator.next();
					if (identifierResolver.isVariable())
					{
						context.setVariableValue(identifierResolver.getName(), identifierResolver.getIndices(), value);
					}
					else
					{
						FeldDeskriptorImpl feldDeskriptorImpl = identifierResolver.getFieldDescriptor();
						feldDeskriptorImpl.setValueWith(context.getSatz(), value);
					}
				}
			}
		}

		/// <summary>
		/// Each branch runs in its own block scope. In the true branch the flag leaves the scope in
		/// finally only when the body threw, and after finally otherwise, so the scope is left
		/// exactly once either way.
		/// </summary>
		public override void visitConditionalStatement(MetaConditionalStatement aConditionalStatement)
		{
			if (valueResolver.resolve(aConditionalStatement.condition()).asBoolean())
			{
				if (aConditionalStatement.ifTrue() != null)
				{
					context.enterBlock();
					bool flag = false;
					try
					{
						aConditionalStatement.ifTrue().accept(this);
						flag = true;
					}
					finally
					{
						if (!flag)
						{
							context.leaveScope();
						}
					}
					context.leaveScope();
				}
			}
			else if (aConditionalStatement.ifFalse() != null)
			{
				context.enterBlock();
				try
				{
					aConditionalStatement.ifFalse().accept(this);
				}
				finally
				{
					context.leaveScope();
				}
			}
		}

		/// <summary>
		/// The loop target is resolved and the step is evaluated once, before the start assignment
		/// runs. The body repeats until the end condition becomes true. For example, with step 1,
		/// start value 1 and end condition i &gt; 3, the body runs for 1, 2 and 3. A break ends
		/// only this loop.
		/// </summary>
		public override void visitForNextLoop(MetaForNextLoop aLoop)
		{
			identifierResolver.resolve(aLoop.startAssignment().leftValue());
			bool isVariable = identifierResolver.isVariable();
			string variableName;
			int[] indices;
			FeldDeskriptorImpl fieldDescriptor;
			if (isVariable)
			{
				variableName = identifierResolver.getName();
				indices = identifierResolver.getIndices();
				fieldDescriptor = null;
			}
			else
			{
				variableName = null;
				indices = null;
				fieldDescriptor = identifierResolver.getFieldDescriptor();
			}
			long step = 1L;
			if (aLoop.stepExpression() != null)
			{
				step = valueResolver.resolve(aLoop.stepExpression()).asLong();
			}
			aLoop.startAssignment().accept(this);
			try
			{
				while (!valueResolver.resolve(aLoop.endCondition()).asBoolean())
				{
					if (aLoop.loopBody() != null)
					{
						context.enterBlock();
						try
						{
							aLoop.loopBody().accept(this);
						}
						finally
						{
							context.leaveScope();
						}
					}
					if (isVariable)
					{
						context.incrementVariableValue(variableName, indices, step);
					}
					else
					{
						Value valueFrom = fieldDescriptor.getValueFrom(context.getSatz());
						// A field counter is read as a double, the step is added, and the sum is
						// written back through the value factory.
						fieldDescriptor.setValueWith(context.getSatz(), context.valueFactory().valueFor(valueFrom.asDouble() + step));
					}
				}
			}
			catch (BreakStatementException)
			{
			}
		}

		/// <summary>
		/// An outer block scope holds the loop variables, and any identifier that does not resolve
		/// is declared there as a new variable. On each pass, the iterator is advanced once for
		/// every loop variable.
		/// </summary>
		public override void visitForEachLoop(MetaForEachLoop aLoop)
		{
			context.enterBlock();
			try
			{
				Iterator enumerator = aLoop.variables();
				while (enumerator != null && enumerator.hasNext())
				{
					MetaIdentifier metaIdentifier = (MetaIdentifier)enumerator.next();
					try
					{
						identifierResolver.resolve(new MetaFieldAccess(metaIdentifier));
					}
					catch (Exception)
					{
						context.declareVariable(metaIdentifier.value());
					}
				}
				PlausiRuntimeIterator plausiRuntimeIterator = SupportLib.iteratorFor(valueResolver.resolve(aLoop.value()), context);
				try
				{
					while (plausiRuntimeIterator != null && plausiRuntimeIterator.hasNext())
					{
						enumerator = aLoop.variables();
						while (enumerator != null && enumerator.hasNext())
						{
							// With variables a and b and the elements 1, 2, 3, 4, the body runs
							// twice: first with a=1, b=2, then with a=3, b=4.
							Value value = (Value)plausiRuntimeIterator.next();
							MetaIdentifier metaIdentifier = (MetaIdentifier)enumerator.next();
							identifierResolver.resolve(new MetaFieldAccess(metaIdentifier));
							if (identifierResolver.isVariable())
							{
								context.setVariableValue(metaIdentifier.value(), value);
							}
							else
							{
								identifierResolver.getFieldDescriptor().setValueWith(context.getSatz(), value);
							}
						}
						if (aLoop.loopBody() != null)
						{
							context.enterBlock();
							try
							{
								aLoop.loopBody().accept(this);
							}
							finally
							{
								context.leaveScope();
							}
						}
					}
				}
				catch (BreakStatementException)
				{
				}
			}
			finally
			{
				context.leaveScope();
			}
		}

		/// <summary>
		/// The condition is evaluated again before every pass, and each pass gets a fresh block
		/// scope; a break ends the loop.
		/// </summary>
		public override void visitWhileLoop(MetaWhileLoop aLoop)
		{
			try
			{
				while (valueResolver.resolve(aLoop.condition()).asBoolean())
				{
					if (aLoop.loopBody() != null)
					{
						context.enterBlock();
						try
						{
							aLoop.loopBody().accept(this);
						}
						finally
						{
							context.leaveScope();
						}
					}
				}
			}
			catch (BreakStatementException)
			{
			}
		}

		public override void visitBreakStatement(MetaBreakStatement aStatement)
		{
			throw new BreakStatementException();
		}

		/// <summary>
		/// Evaluates a function call used as a statement; its result is discarded.
		/// </summary>
		public override void visitFunctionCall(MetaFunctionCall aCall)
		{
			valueResolver.resolve(aCall);
		}

		/// <summary>
		/// With a target, each item is concatenated onto the target's current value, which is read
		/// again for every item, so the items accumulate: "a" with the items "b" and "c" becomes
		/// "abc". Without a target, the items are printed to the console followed by a newline.
		/// </summary>
		public override void visitPrintStatement(MetaPrintStatement aPrint)
		{
			if (aPrint.leftValue() != null)
			{
				identifierResolver.resolve(aPrint.leftValue());
				Iterator enumerator = aPrint.toPrint();
				while (enumerator != null && enumerator.hasNext())
				{
					Value value;
					if (identifierResolver.isVariable())
					{
						value = context.getVariableValue(identifierResolver.getName(), identifierResolver.getIndices());
						context.setVariableValue(identifierResolver.getName(), identifierResolver.getIndices(), FunctionLib.KONKATENIEREN(context, value, valueResolver.resolve((MetaElement)enumerator.next())));
					}
					else
					{
						value = identifierResolver.getFieldDescriptor().getValueFrom(context.getSatz());
						identifierResolver.getFieldDescriptor().setValueWith(context.getSatz(), FunctionLib.KONKATENIEREN(context, value, valueResolver.resolve((MetaElement)enumerator.next())));
					}
				}
			}
			else
			{
				Iterator enumerator = aPrint.toPrint();
				while (enumerator != null && enumerator.hasNext())
				{
					context.getConsole().print(valueResolver.resolve((MetaElement)enumerator.next()));
				}
				context.getConsole().println();
			}
		}

		public override void visitAblaufStatement(MetaAblaufStatement aStatement)
		{
			// A new interpreter instance is used because the flow's execute calls init, which
			// would otherwise replace this instance's context and resolvers.
			new ProgramInterpreter().execute(aStatement, context);
		}

		/// <summary>
		/// Evaluated through the value resolver; the resulting value is discarded.
		/// </summary>
		public override void visitCheckFeldStatement(MetaCheckFeldStatement aStatement)
		{
			valueResolver.resolve(aStatement);
		}

		public override void visitPruefeStatement(MetaPruefeStatement aStatement)
		{
			valueResolver.resolve(aStatement);
		}

		/// <summary>
		/// Appends or deletes an element of a repeating record field; variables are rejected. The
		/// predecessor chain is pushed onto a stack so that popping walks from the outermost
		/// ancestor down to the containing record. For field C under B under A, the stack pops A
		/// and then B.
		/// </summary>
		public override void visitSetStatement(MetaSetStatement aStatement)
		{
			identifierResolver.resolve(aStatement.getFactor());
			if (identifierResolver.isVariable())
			{
				throw new RuntimeException();
			}
			try
			{
				SatzInterface satz = context.getSatz();
				FeldDeskriptorImpl feldDeskriptor = identifierResolver.getFieldDescriptor();
				Stack stack = new Stack();
				FeldDeskriptorInterface vorgaenger = feldDeskriptor.getVorgaenger();
				for (; vorgaenger != null; vorgaenger = vorgaenger.getVorgaenger())
				{
					stack.push(vorgaenger);
				}
				SatzInterface satzInterface = satz;
				while (!stack.empty())
				{
					FeldDeskriptorInterface aFd = (FeldDeskriptorInterface)stack.pop();
					satzInterface = satzInterface.getSubSatz(aFd);
				}
				// Records of this extended type append or remove directly by field descriptor.
				if (satzInterface is ExtendedSatzInterface)
				{
					if (aStatement.getType() == MetaSetStatement.APPEND)
					{
						((ExtendedSatzInterface)satzInterface).appendSatz(feldDeskriptor);
					}
					else if (aStatement.getType() == MetaSetStatement.DELETE)
					{
						((ExtendedSatzInterface)satzInterface).removeSatz(feldDeskriptor);
					}
				}
				else
				{
					// Append requests the sub-record at an index equal to the current length, one
					// past the last element; indices {2} with length 5 give {2,5}. Delete requires
					// at least one index and sets the field to its empty value.
					int[] indizes = feldDeskriptor.getIndizes();
					int indexCount = (indizes == null) ? 0 : indizes.Length;
					if (aStatement.getType() == MetaSetStatement.APPEND)
					{
						int[] newIndizes = new int[indexCount + 1];
						int lastPosition = 0;
						if (indexCount > 0)
						{
							System.Array.Copy(indizes, 0, newIndizes, 0, indexCount);
							lastPosition = indexCount;
						}
						newIndizes[lastPosition] = satzInterface.getLaenge(feldDeskriptor, indizes);
						GenericFieldDescriptor aFd2 = new GenericFieldDescriptor(feldDeskriptor.getFeldDeskriptor(), newIndizes, (FeldDeskriptorImpl)feldDeskriptor.getVorgaenger());
						satzInterface.getSubSatz(aFd2);
					}
					else if (aStatement.getType() == MetaSetStatement.DELETE)
					{
						if (indexCount > 0)
						{
							satzInterface.setLeerWert(feldDeskriptor);
						}
						else
						{
							throw new RuntimeException("Kein Index vorhanden.");
						}
					}
				}
			}
			catch (ArrayIndexOutOfBoundsException aException3)
			{
				throw new RuntimeException(aException3);
			}
			catch (NoSuchFieldException aException4)
			{
				throw new RuntimeException(aException4);
			}
		}
	}
}
