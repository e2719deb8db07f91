/*
 * Evaluates a node of the rule syntax tree to a runtime Value against the record, variables and
 * factories held in an InterpreterContext. resolve() resets the result, lets the node dispatch to
 * the matching visit method, and each visit method stores its outcome in the shared value field.
 * Child nodes are evaluated through a lazily created sub-resolver, so nested expressions build a
 * chain of resolvers, one per nesting depth. Internal functions are found by name through
 * reflection on FunctionLib. Function calls and statements that are not internal functions are
 * handed to a ProgramInterpreter. Field, array and structure accesses go through an
 * IdentifierResolver that decides between variable and record field.
 */
using java.lang;
using java.lang.reflect;
using java.util;
using de.melsavan.pleditor.generator.runtime.plausi;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.interpreter
{
	/**
	 * Die Klasse ValueResolver bestimmt an einem gegebenen Syntaxknoten auf der
	 * Basis des im InterpreterContext übergebenen Kontexts den entsprechenden
	 * plausi.Value.
	 */
	internal class ValueResolver : AbstractElementVisitor {
		/// <summary>
		/// Shared state passed into every sub-resolver, identifier resolver and library call; loop
		/// scopes and variables are changed on it directly.
		/// </summary>
		private InterpreterContext context;
		/// <summary>
		/// Created on first use by subResolver() and then reused for every child node of every node
		/// this instance visits.
		/// </summary>
		private ValueResolver 		privateSubResolver;
		private ProgramInterpreter 	privateSubProgramInterpreter;
		/// <summary>
		/// Reused across visits, so its name, indices and descriptor reflect only the most recent
		/// resolve call.
		/// </summary>
		private IdentifierResolver 	identifierResolver;
		/// <summary>
		/// The result slot written by the visit methods and read back by resolve() once the visit
		/// returns.
		/// </summary>
		private Value 				value;
		/// <summary>
		/// Passed on only by resolveFromIdentifier when reading a record field; sub-resolvers use
		/// the one-argument constructor, so nested field reads get false.
		/// </summary>
		private bool				resolveValuesAsString;
		
		
		/**
		 * Konstruktor.
		 * 
		 * @param context der InterpreterContext
		 */
		public ValueResolver(InterpreterContext context) : this(context, false) {
		}
		
		/**
		 * Konstruktor.
		 * 
		 * @param context der InterpreterContext
		 * @param resolveValuesAsString "value(name)" wird immer als String zurückgegeben.
		 */
		public ValueResolver(InterpreterContext context, bool resolveValuesAsString) {
			this.context = context;
			this.resolveValuesAsString = resolveValuesAsString;
			this.privateSubResolver = null;
			this.privateSubProgramInterpreter = null;
			this.identifierResolver = new IdentifierResolver(context);
			this.value = null;
		}
		
		/**
		 * Ermittelt den plausi.Value für den gegebenen Node.
		 * 
		 * @param element der Node
		 * @return der entsprechende plausi.Value
		 */
		public virtual Value resolve(MetaElement element) {
			// Starting from NilValue means a node whose visit leaves value untouched evaluates to
			// NilValue rather than to the previous result.
			this.value = NilValue.instance();
			element.accept(this);
			return this.value;  
		}
		
		/// <summary>
		/// A separate instance for children keeps this instance's value field from being
		/// overwritten by a child's visit while the parent is still being evaluated; the child
		/// instance in turn creates its own for the next depth.
		/// </summary>
		private ValueResolver subResolver() {
			if ( privateSubResolver == null ) {
				privateSubResolver = new ValueResolver(context);
			}
			return privateSubResolver;
		}
		
		private ProgramInterpreter subInterpreter() {
			if ( privateSubProgramInterpreter == null ) {
				privateSubProgramInterpreter = new ProgramInterpreter();
			}
			return privateSubProgramInterpreter;
		}
		
		/// <summary>
		/// Variables are looked up in the context by name and indices; anything else is read
		/// through the field descriptor from the current record.
		/// </summary>
		private void resolveFromIdentifier(MetaElement element) {
			identifierResolver.resolve(element);
			if (identifierResolver.isVariable()) {
				value = context.getVariableValue(identifierResolver.getName(), identifierResolver.getIndices());
			} else {
				value = identifierResolver.getFieldDescriptor().getValueFrom(context.getSatz(),resolveValuesAsString);
			}
		}

		public override void visitFunctionCall(MetaFunctionCall functionCall) {
			// Only names that InternalFunctions recognises are looked up by reflection; all other
			// calls go to the ProgramInterpreter further down.
			if ( InternalFunctions.instance().identifiesInternalFunction(functionCall.function()) ) {
				MetaIdentifier name = (MetaIdentifier)functionCall.function().adaptedObject();
				
				string functionName = name.value();
				Method functionMethod = null;
				
				try {
					Class functionLibClass = Class.forName("de.melsavan.pleditor.generator.runtime.FunctionLib");
					
					// The first declared method whose name matches is taken; parameter types play
					// no part in the choice.
					Method[] functionMethodCandidates = functionLibClass.getDeclaredMethods();
					if ( functionMethodCandidates.Length > 0 ) {
						for (int i = 0; i < functionMethodCandidates.Length; i++) {
							if ( functionMethodCandidates[i].getName().Equals(functionName) ) {
								functionMethod = functionMethodCandidates[i];
								break;
							}
						}
					}
					
					if (functionMethod != null) {
					    Class valueInterface = Class.forName("de.melsavan.pleditor.generator.runtime.Value");

						// Functions whose return type is not a Value are rejected with the same
						// message as unknown functions.
						if(!valueInterface.isAssignableFrom(functionMethod.getReturnType())) {
							throw new RuntimeException("Die Funktion " + functionName + " wird nicht unterstützt.");
					    }
						
						Class[] @params = functionMethod.getParameterTypes();
						// The first Java parameter of a library function receives the context, so
						// the call must supply one argument fewer. Example: a method taking
						// (context, Value, Value) accepts exactly 2 arguments; a call with 3 fails
						// with the message that 2 are expected.
						if ( @params.Length - 1 == functionCall.numberOfParameters()) {
							object[] parameterValues = new object[@params.Length];
						    parameterValues[0] = context;
							for (int i = 0; i < functionCall.numberOfParameters(); i++) {

								Class opClass = Class.forName("de.melsavan.pleditor.generator.runtime.Value");
								
								// Each remaining Java parameter must accept a Value, because every
								// argument is passed as the resolved Value of its syntax node;
								// arguments are resolved left to right.
								if (opClass.isAssignableFrom(@params[i+1])) {
									parameterValues[i+1] = subResolver().resolve(functionCall.parameterAt(i));
								} else {
									throw new RuntimeException("Die Funktion " + functionName + " wird nicht unterstützt.");
								}
							}
	                        try {
							    // The method is invoked with no target object, so it is called as
							    // a static method.
							    value = (Value)functionMethod.invoke(null, parameterValues);
	                        } catch(InvocationTargetException ex) {
	                        	// Runtime exceptions thrown inside the library function are
	                        	// rethrown unchanged so callers see the original error; checked
	                        	// ones are wrapped.
	                        	if( ex.getTargetException() is RuntimeException ) {
	                        		throw (RuntimeException)ex.getTargetException();
	                            } else {
	                            	throw new RuntimeException(ex.getTargetException());
	                            }
	                        } catch(IllegalAccessException ex) {
	                        	throw new RuntimeException(ex);
	                        }
							
						} else {
							throw new RuntimeException("Die Funktion " + functionName + " erwartet " + (@params.Length-1) + " Parameter.");
						}
						
					} else {
						throw new RuntimeException("Die Funktion " + functionName + " wird nicht unterstützt.");					
					}
					
				} catch(ClassNotFoundException ex){
					throw new NoClassDefFoundError(ex.getMessage());
				}
				
			} else {
				// Non-internal functions are run as programs by the interpreter, which returns
				// their result value.
				value = subInterpreter().execute(functionCall, context);
			}
		}

		public override void visitCheckFeldStatement(MetaCheckFeldStatement checkFeldStatement) {
			value = subInterpreter().execute(checkFeldStatement, context);
		}

		public override void visitPruefeStatement(MetaPruefeStatement pruefeStatement) {
			value = subInterpreter().execute(pruefeStatement, context);
		}
		
		public override void visitForEachCheck(MetaForEachCheck forEachCheck) {
			// Loop variables live in a block of their own, which is left again in the finally
			// clause even when evaluating the collection or condition throws.
			context.enterBlock();
			try {
			Iterator it = forEachCheck.variables();
			MetaIdentifier varName;
			while ( it != null && it.hasNext() ) {
				varName = (MetaIdentifier)it.next();
				context.declareVariable(varName.value());
			}
			
			// The collection expression is evaluated once, before the loop starts.
			PlausiRuntimeIterator iterator = SupportLib.iteratorFor(subResolver().resolve(forEachCheck.value()), context);
			// An empty collection, or no iterator at all, leaves the result TRUE.
			value = BooleanValue.TRUE;
			while ( iterator != null && iterator.hasNext() ) {
				
				// Every declared variable takes the next element in turn, so with two variables
				// each round consumes two elements: elements a, b, c, d give the pairs (a, b) and
				// (c, d).
				it = forEachCheck.variables();
				while ( it != null && it.hasNext() ) {
					varName = (MetaIdentifier)it.next();
					context.setVariableValue(varName.value(), (Value)iterator.next());
				}
				
				// The loop stops at the first element for which the condition is false, so later
				// elements are not evaluated.
				if ( ! subResolver().resolve(forEachCheck.condition()).asBoolean()) {
					value = BooleanValue.FALSE; 
					break;
				}
			}
			} finally {
				context.leaveScope();
			}
		}
		
		public override void visitTypeCheck(MetaTypeCheck typeCheck) {

			string mask = null;
			if (typeCheck.maske() != null) {
				mask = typeCheck.maske().value();
			}

			int type;
			// The type codes of the rule language (ILTypes) mapped to SupportLib's checks, as the
			// field descriptors map them (TBFieldDescriptorFactory).
			switch (typeCheck.type()) {
				case ILTypes.INTEGER:
					type = 0;
					break;
				case ILTypes.REAL:
					type = 2;
					break;
				case ILTypes.STRING:
					type = 3;
					break;
				case ILTypes.BOOL:
					type = 4;
					break;
				case ILTypes.DATE:
				case ILTypes.TIME:
					type = 5;
					break;
				case ILTypes.CATEGORY:
					type = 8;
					break;
			default:
				throw new RuntimeException("Die Typprüfung " + typeCheck.type() + " wird nicht unterstützt.");
			}

			// The optional mask is passed on as null when the check has none; the checked value is
			// evaluated by the sub-resolver.
			value = context.valueFactory().valueFor(SupportLib.checkType(subResolver().resolve(typeCheck.value()), type, mask, context));
		}

		public override void visitTestingOperator(MetaTestingOperator testingOperator) {
			switch (testingOperator.type()) {
				case MetaTestingOperator.OPERATOR_EQUAL:
					value = context.valueFactory().valueFor(OperatorLib.eq(context, subResolver().resolve(testingOperator.firstOperand()), subResolver().resolve(testingOperator.secondOperand())));
					break;

				case MetaTestingOperator.OPERATOR_NOT_EQUAL:
					value = context.valueFactory().valueFor(OperatorLib.ne(context, subResolver().resolve(testingOperator.firstOperand()), subResolver().resolve(testingOperator.secondOperand())));
					break;

				case MetaTestingOperator.OPERATOR_GT:
					value = context.valueFactory().valueFor(OperatorLib.gt(context, subResolver().resolve(testingOperator.firstOperand()), subResolver().resolve(testingOperator.secondOperand())));
					break;

				case MetaTestingOperator.OPERATOR_GE:
					value = context.valueFactory().valueFor(OperatorLib.ge(context, subResolver().resolve(testingOperator.firstOperand()), subResolver().resolve(testingOperator.secondOperand())));
					break;

				case MetaTestingOperator.OPERATOR_LT:
					value = context.valueFactory().valueFor(OperatorLib.lt(context, subResolver().resolve(testingOperator.firstOperand()), subResolver().resolve(testingOperator.secondOperand())));
					break;

				case MetaTestingOperator.OPERATOR_LE:
					value = context.valueFactory().valueFor(OperatorLib.le(context, subResolver().resolve(testingOperator.firstOperand()), subResolver().resolve(testingOperator.secondOperand())));
					break;
				
				case MetaTestingOperator.OPERATOR_IN:
					// The operands are swapped: the second operand is the container and the first
					// is the value looked for in it.
					value = context.valueFactory().valueFor(OperatorLib.contains(context, subResolver().resolve(testingOperator.secondOperand()), subResolver().resolve(testingOperator.firstOperand())));				
					break;

				default:
					throw new RuntimeException("Der Vergleichsoperator " + testingOperator.type() + " wird nicht unterstützt.");
			}
		}

		public override void visitBooleanOperator(MetaBooleanOperator booleanOperator) {
			switch (booleanOperator.type()) {
				case MetaBooleanOperator.OPERATOR_AND:
					// The C# && operator skips the second operand when the first is false, so the
					// right-hand expression is evaluated only when needed.
					value = context.valueFactory().valueFor(
						(subResolver().resolve(booleanOperator.firstOperand()).asBoolean() && 
						 subResolver().resolve(booleanOperator.secondOperand()).asBoolean()) ? true : false);
					break;

				case MetaBooleanOperator.OPERATOR_OR:
					// Likewise || leaves the second operand unevaluated when the first is already
					// true.
					value = context.valueFactory().valueFor(
						(subResolver().resolve(booleanOperator.firstOperand()).asBoolean() || 
						 subResolver().resolve(booleanOperator.secondOperand()).asBoolean()) ? true : false);
					break;

				default:
					throw new RuntimeException("Der boolsche Operator " + booleanOperator.type() + " wird nicht unterstützt.");
			} 
		}
		
		public override void visitUnaryBoolOperator(MetaUnaryBoolOperator unaryBoolOperator) {
			value = context.valueFactory().valueFor(OperatorLib.not(context, subResolver().resolve(unaryBoolOperator.operand())));
		}

		public override void visitMathOperator(MetaMathOperator mathOperator) {
			switch (mathOperator.type()) {
				case MetaMathOperator.OPERATOR_PLUS:	
					// Both operands are resolved left to right before the library operator
					// combines them.
					value = OperatorLib.plus(context, subResolver().resolve(mathOperator.firstOperand()), subResolver().resolve(mathOperator.secondOperand()));
					break;

				case MetaMathOperator.OPERATOR_MINUS:
					value = OperatorLib.minus(context, subResolver().resolve(mathOperator.firstOperand()), subResolver().resolve(mathOperator.secondOperand()));
					break;

				case MetaMathOperator.OPERATOR_MULT:
					value = OperatorLib.mult(context, subResolver().resolve(mathOperator.firstOperand()), subResolver().resolve(mathOperator.secondOperand()));
					break;

				case MetaMathOperator.OPERATOR_DIV:
					value = OperatorLib.div(context, subResolver().resolve(mathOperator.firstOperand()), subResolver().resolve(mathOperator.secondOperand()));
					break;

				default:
					throw new RuntimeException("Der mathematische Operator " + mathOperator.type() + " wird nicht unterstützt.");
			}
		}

		public override void visitSignOperator(MetaSignOperator signOperator) {
			switch (signOperator.type()) {
				case MetaSignOperator.OPERATOR_MINUS:
					// Negation multiplies by -1 through the library operator. Example: an operand
					// of 5 becomes mult(5, -1) = -5.
					value = OperatorLib.mult(context, subResolver().resolve(signOperator.operand()), context.valueFactory().valueFor(-1));
					break;

				case MetaSignOperator.OPERATOR_PLUS:
					value = subResolver().resolve(signOperator.operand());
					break;

				default:
					throw new RuntimeException("Das Vorzeichen " + signOperator.type() + " wird nicht unterstützt.");
			}
		}

		public override void visitSizeOfOperator(MetaSizeOfOperator sizeofOp) {

			identifierResolver.resolve(sizeofOp.operand());
			
			// A plain variable always counts as size 1.
			if ( identifierResolver.isVariable() ) {
				value = context.valueFactory().valueFor(1);
			} else if (identifierResolver.getFieldDescriptor().getFeldDeskriptor() is FeldDeskriptorExt) {
				
				// Check for indices:
				int numIndices;
				// The number of indices already given selects which dimension is asked for.
				if ( identifierResolver.getIndices()!= null && identifierResolver.getIndices().Length > 0 ) {
					numIndices = identifierResolver.getIndices().Length;
				} else {
					numIndices = 0;
				}
				
				FeldDeskriptorExt feldDesc = (FeldDeskriptorExt)identifierResolver.getFieldDescriptor().getFeldDeskriptor();
				// Example: a dimension list {3, 0} with no index given returns 3; with one index
				// given it reaches the 0 entry and falls back to the field length for that
				// element. Given as many indices as dimensions, the size is 1.
				if (feldDesc.getDimension() != null && feldDesc.getDimension().Length > numIndices) {
					if ( feldDesc.getDimension()[numIndices] > 0 ) {
						value = context.valueFactory().valueFor(feldDesc.getDimension()[numIndices]);
					} else {
						value = context.valueFactory().valueFor(identifierResolver.getFieldDescriptor().getLaenge(context.getSatz(), identifierResolver.getIndices()));
					}
				} else {
					value = context.valueFactory().valueFor(1);
				}
			} else {
				// Fields without dimension data report the length of the field in the current
				// record.
				value = context.valueFactory().valueFor(identifierResolver.getFieldDescriptor().getLaenge(context.getSatz(), identifierResolver.getIndices()));
			}
		}

		public override void visitSelfAccess(MetaSelfAccess selfAccess) {
			FeldDeskriptorImpl current = context.getCurrentField();
			// Without a current field, self access falls back to the variable named "feld".
			if ( current == null ) {
				value = context.getVariableValue("feld");
			} else {
				value = current.getValueFrom(context.getSatz());
			}
		}

		public override void visitStructureAccess(MetaStructureAccess structureAccess) {
			resolveFromIdentifier(structureAccess);
		}

		public override void visitArrayAccess(MetaArrayAccess arrayAccess) {
			resolveFromIdentifier(arrayAccess);
		}

		public override void visitFieldAccess(MetaFieldAccess fieldAccess) {
			resolveFromIdentifier(fieldAccess);
		}

		public override void visitMaterialAccess(MetaMaterialAccess materialAccess) {
			GenericMaterialDescriptor descriptor = new GenericMaterialDescriptor();
			
			string logicalMaterial = materialAccess.material().value();
			
			MaterialNameResolver resolver = context.getMaterialNameResolver();
			// The logical material name from the rule is mapped to a physical name relative to the
			// structure currently being checked.
			string physicalMaterial = resolver.getMaterialName(logicalMaterial, context.getCurrentStructure());
			
			((MaterialDeskriptorInterface)descriptor).setMaterialName(physicalMaterial);

			int numFields = materialAccess.numberOfSelectedFields();
			FeldDeskriptorInterface[] selection = new FeldDeskriptorInterface[numFields];
			// Selected fields and condition fields are resolved against the material's own field
			// descriptors, not against the current record's fields.
			FieldDescriptorFactory factory = context.getMaterialFieldDescriptorFactory(materialAccess.material().value());
			for(int i= 0; i < numFields; i++) {
				identifierResolver.resolve(materialAccess.selectedFieldAt(i), false, factory);
				selection[i] = identifierResolver.getFieldDescriptor();
				
				// A selected field that the material does not define stops evaluation with an
				// error naming the field and material.
				if ( selection[i] == null ) {
					throw new RuntimeException("Feld "+identifierResolver.getName()+" ist im Material "+materialAccess.material().value()+" nicht definiert.");
				}
			}
			
			int numConditions = materialAccess.numberOfSelectionConditions();
			SatzFilter.FilterBedingung[] conditions = new SatzFilter.FilterBedingung[numConditions];
			if (numConditions > 0) {
				for (int i = 0; i < numConditions; i++) {
					MetaTestingOperator cond = materialAccess.selectionConditionAt(i);
					// The left side of a condition must name a field of the material; the right
					// side is evaluated as an ordinary expression in the current context.
					identifierResolver.resolve(cond.firstOperand(), false, factory);
					FeldDeskriptorImpl fd = identifierResolver.getFieldDescriptor();
					if ( fd == null ) {
						throw new RuntimeException("Feld "+identifierResolver.getName()+" ist im Material "+materialAccess.material().value()+" nicht definiert.");
					}
					conditions[i] = new SatzFilter.FilterBedingung(fd, cond.type(), subResolver().resolve(cond.secondOperand()));
				}
			}

			// The Material value carries the descriptor, the selected fields and the filter
			// conditions together with the context.
			value = new Material(descriptor, selection, conditions, context);
		}

		public override void visitClassificationReference(MetaClassificationReference classificationRef) {
			ClassificationRegKeyBuilder keyBuilder = new ClassificationRegKeyBuilder();
			// The key is assembled by walking the reference with a separate visitor and then used
			// for lookup either by code or by value.
			classificationRef.accept(keyBuilder);
			string key = keyBuilder.regKey();
			
			if ( classificationRef.referenceByCode() ) {
				value = context.getClassificationFactory().getClassificationByCode(key);
	        } else {
	        	value = context.getClassificationFactory().getClassificationByValue(key);
	        }
		}

		public override void visitLiteralAccess(MetaLiteralAccess literalAccess) {
			// The literal node is visited with this resolver, so its own visit method writes the
			// result here.
			literalAccess.accessedLiteral().accept(this);
		}

		public override void visitNumber(MetaNumber number) {
			value = context.valueFactory().valueFor(number.value());
		}

		public override void visitBoolean(MetaBoolean boolLiteral) {
			value = context.valueFactory().valueFor(boolLiteral.value());
		}

		public override void visitString(MetaString @string) {
			value = context.valueFactory().valueFor(@string.value());
		}
		
		public override void visitDate(MetaDate dateLiteral) {
			string format = dateLiteral.format();
			if ( format == null || format.Length == 0 ) {
				// A date literal without a format of its own uses this default format.
				format = "TT.MM.JJJJ"; 
			}
			
			// The date specification is evaluated first and passed on as a string together with
			// the format.
			value = new DateValue(subResolver().resolve(dateLiteral.specification()).asString(), format);
		}

		public override void visitRangeSeries(MetaRangeSeries rangeSeries) {
			Vector vranges = new Vector();
			Iterator it = rangeSeries.ranges();
			while ( it != null && it.hasNext() ) {
				// Each range of the series is evaluated in order and collected for the
				// RangeSeries.
				vranges.add(subResolver().resolve((MetaElement)it.next()));
			}
			
			value = new RangeSeries((Range[])vranges.toArray(new Range[0]));
		}
		
		public override void visitSingleValueRange(MetaSingleValueRange singleValueRange) {
			value = new SingleValueRange(subResolver().resolve(singleValueRange.value()));
		}
		
		public override void visitSequence(MetaSequence sequence) {
			// A sequence range is built from three evaluated values: first, second and last.
			value = new SequenceRange(subResolver().resolve(sequence.first()), subResolver().resolve(sequence.second()), subResolver().resolve(sequence.last()));
		}
		
		public override void visitInterval(MetaInterval interval) {
			// The interval's type is passed through unchanged next to its two evaluated bounds.
			value = new IntervalRange(subResolver().resolve(interval.first()), subResolver().resolve(interval.last()), interval.type());
		}

		public override void visitNoValue(MetaNoValue noValue) {
			// An explicit empty value gives InvalidValue, which is different from the NilValue
			// that resolve() starts with.
			value = InvalidValue.instance();
		}
	}
}
