using System;
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.codegen.semantic;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.masken;
using de.melsavan.pleditor.generator.meta;


namespace de.melsavan.pleditor.generator.codegen.semantic{
	
	
	#pragma warning disable 1591
	
	
	/// <summary>
	/// Visitor over the Meta* tree built on AbstractCodeGenerator. One instance keeps all per-run
	/// state in mutable fields, so two checkProgram runs must not overlap on the same instance.
	/// </summary>
	internal class SemanticCheck : AbstractCodeGenerator
	{
		/// <summary>
		/// Created fresh by each checkProgram; visitIdentifier and visitClassificationReference add
		/// every resolved symbol descriptor to it, and it is returned after checkForErrors.
		/// </summary>
		private SemanticCheckResult result;
		/// <summary>
		/// Read and write scopes are the same object when checkProgram got one scope (or the same
		/// scope twice); several methods test this by reference equality to choose between the
		/// shared and the split mode.
		/// </summary>
		private Scope scopeForReadAccess;
		private Scope scopeForWriteAccess;
		/// <summary>
		/// True while the left side of a single assignment is visited, so getScope returns the
		/// write scope; declareLocalVariable flips it briefly and array index expressions force it
		/// to false.
		/// </summary>
		private bool withinSetValueAccess;
		/// <summary>
		/// Saved read scopes (or the shared scope) of enclosing blocks; scopeMapStack holds the
		/// saved write scopes and is only used in split mode.
		/// </summary>
		private Stack scopeStack;
		private Stack scopeMapStack;
		/// <summary>
		/// Namespace path used to qualify every lookup; visitMaterialAccess and array index
		/// visiting swap in other helpers and put this one back afterwards.
		/// </summary>
		private NamespaceHelper nsHelper;
		private MetaIdentifier lastSymbol;
		/// <summary>
		/// Descriptor of the identifier last seen by setLastSym; it starts as a generic descriptor
		/// so it is never null, and consumers must read it immediately after visiting their child
		/// because the next identifier overwrites it.
		/// </summary>
		private SymbolDescriptor lastDescriptor;
		/// <summary>
		/// When arraysMustHaveIndices is true a bare array name is an error;
		/// allowArraysWithoutIndices pushes the old value here and
		/// revertToPreviousArraysWithoutIndices restores it.
		/// </summary>
		private Stack arraysMustHaveIndicesStack;
		private bool arraysMustHaveIndices;
		/// <summary>
		/// While arraysMustHaveNumericIndices is true, the index forms [ALLE], [MIT ...] and range
		/// series are rejected in visitArrayAccess; the stack keeps earlier values for nesting.
		/// </summary>
		private Stack arraysMustHaveNumericIndicesStack;
		private bool arraysMustHaveNumericIndices;
		/// <summary>
		/// Set by visitSetStatement for APPEND; an array access with exactly as many indices as
		/// dimensions then becomes an error, since one dimension must stay open.
		/// </summary>
		private bool arraysMustHaveLessIndicesThanDimensions;
		/// <summary>
		/// Copied from the program in checkProgram; visitSelfAccess reports an error when it is
		/// false.
		/// </summary>
		private bool canHaveSelfAccess;
		/// <summary>
		/// Booleans whose top says whether identifiers are currently visited as members of a
		/// structure path; visitArrayAccess pushes false around its indices so index identifiers
		/// are resolved like free identifiers.
		/// </summary>
		private Stack structureAccessStack;
		/// <summary>
		/// Operand type stack shared by all expression visitors; null until checkProgram creates
		/// it.
		/// </summary>
		private Stack typeStack;
		/// <summary>
		/// Set by a return statement and consumed by visitStatementSequence,
		/// visitConditionalStatement and visitProgram; loops clear it afterwards.
		/// </summary>
		protected internal bool returnCalled;
		/// <summary>
		/// Set by a break statement only when breakAllowed is true; handled like returnCalled.
		/// </summary>
		protected internal bool breakCalled;
		/// <summary>
		/// True only while a loop body is visited; each loop saves and restores the previous value
		/// so nesting works.
		/// </summary>
		protected internal bool breakAllowed;
		/// <summary>
		/// Copied from the program; the PRUEFE, ABLAUF and field-check statements report an error
		/// when it is false but are still checked further.
		/// </summary>
		protected internal bool plausiStatementsAllowed;
		/// <summary>
		/// Values pushed onto requestedIdentifiertType by the call-site visitors; visitIdentifier
		/// compares the top against 1 to 4, and 0 is what getRequestedIdentifiertType returns for
		/// an empty stack.
		/// </summary>
		protected internal const int IDENTIFIER_TYPE_UNDEFINED = 0;
		protected internal const int IDENTIFIER_TYPE_FUNCTION = 1;
		protected internal const int IDENTIFIER_TYPE_CHECK = 2;
		protected internal const int IDENTIFIER_TYPE_ABLAUF = 3;
		protected internal const int IDENTIFIER_TYPE_MATERIAL = 4;
		/// <summary>
		/// Integer stack telling visitIdentifier which kind of use the enclosing construct allows;
		/// each push is popped right after the identifier is visited.
		/// </summary>
		protected internal Stack requestedIdentifiertType;
		/// <summary>
		/// When true, a string may be assigned to a date and a date to a string without the
		/// compatibility check; checkProgram does not reset it.
		/// </summary>
		private bool mappingContext;
		/// <summary>
		/// One-shot flag set by visitContextOperator; the next field, array, structure or
		/// function-call visitor clears it and resolves its element in a freshly started namespace.
		/// </summary>
		private bool nextElementInGlobalNamespace;
		/// <summary>
		/// Namespace that follows the paths of enclosing hierarchical for-each loops; array index
		/// expressions are resolved in it instead of in nsHelper.
		/// </summary>
		private NamespaceHelper superNsHelper;
		
		/// <summary>
		/// Read once from the Java class's desired assertion status through the IKVM runtime; when
		/// it is true the AssertionError guards in the helpers are skipped, so a broken
		/// precondition surfaces later as a stack or null error instead.
		/// </summary>
		internal static readonly bool assertionsDisabled=!global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(SemanticCheck).TypeHandle).desiredAssertionStatus();
		
		
		/// <summary>
		/// Only sets defaults; typeStack, the scopes and nsHelper stay null until checkProgram, so
		/// visitors cannot be called on a new instance before that.
		/// </summary>
		public SemanticCheck()
		{
			this.result=null;
			this.scopeForReadAccess=null;
			this.scopeForWriteAccess=null;
			this.withinSetValueAccess=false;
			this.scopeStack=null;
			this.scopeMapStack=null;
			this.nsHelper=null;
			this.lastSymbol=null;
			this.lastDescriptor=new GenericSymbolDescriptor();
			this.arraysMustHaveIndicesStack=new Stack();
			this.arraysMustHaveIndices=true;
			this.arraysMustHaveNumericIndicesStack=new Stack();
			this.arraysMustHaveNumericIndices=true;
			this.arraysMustHaveLessIndicesThanDimensions=false;
			this.canHaveSelfAccess=false;
			this.structureAccessStack=new Stack();
			this.typeStack=null;
			this.returnCalled=false;
			this.breakCalled=false;
			this.breakAllowed=false;
			this.plausiStatementsAllowed=false;
			this.requestedIdentifiertType=new Stack();
			this.mappingContext=false;
			this.nextElementInGlobalNamespace=false;
			this.superNsHelper=new NamespaceHelper();
		}
		
		/// <summary>
		/// Passes the same scope as read and write scope, which puts the check into shared mode
		/// where both accesses use one scope object.
		/// </summary>
		public virtual SemanticCheckResult checkProgram(MetaProgram program, Scope scope)
		{
			return this.checkProgram(program, scope, scope);
		}
		
		/// <summary>
		/// Must be called before checkProgram if wanted; the value survives across runs.
		/// </summary>
		public virtual void setMappingContext(bool mappingContext)
		{
			this.mappingContext=mappingContext;
		}
		
		/// <summary>
		/// Wraps the caller's scopes in new ScopeImpl objects, as beginNewScope does for nested
		/// blocks, and resets the per-run stacks and flags; fields not assigned here, such as
		/// arraysMustHaveNumericIndices, requestedIdentifiertType and superNsHelper, keep their
		/// earlier values.
		/// </summary>
		public virtual SemanticCheckResult checkProgram(MetaProgram program, Scope readScope, Scope writeScope)
		{
			this.result=new SemanticCheckResult();
			// Reference equality decides the mode: equal scopes share one wrapper so read and
			// write stay identical objects, and beginNewScope and leaveCurrentScope rely on that
			// identity.
			if (readScope==writeScope)
			{
				this.scopeForWriteAccess=new ScopeImpl(writeScope);
				this.scopeForReadAccess=this.scopeForWriteAccess;
			}
			else
			{
				this.scopeForWriteAccess=new ScopeImpl(writeScope);
				this.scopeForReadAccess=new ScopeImpl(readScope);
			}
			this.scopeStack=new Stack();
			this.scopeMapStack=new Stack();
			this.nsHelper=new NamespaceHelper();
			this.typeStack=new Stack();
			this.arraysMustHaveIndices=true;
			this.arraysMustHaveLessIndicesThanDimensions=false;
			this.canHaveSelfAccess=program.isCanHaveSelfAccess();
			this.breakAllowed=false;
			this.plausiStatementsAllowed=program.isPlausiStatementsAllowed();
			// The tree must be visited before checkForErrors runs, because the visit is what
			// reports the errors and fills the result.
			program.accept(this);
			this.checkForErrors();
			return this.result;
		}
		
		/// <summary>
		/// An empty stack means top-level code, which counts as not inside a structure access.
		/// </summary>
		private bool withinStructureAccess()
		{
			if (this.structureAccessStack.isEmpty())
			{
				return false;
			}
			return ((global::java.lang.Boolean)this.structureAccessStack.peek()).booleanValue();
		}
		
		private Scope getScope()
		{
			if (!this.withinSetValueAccess)
			{
				return this.scopeForReadAccess;
			}
			else
			{
				return this.scopeForWriteAccess;
			}
		}
		
		/// <summary>
		/// Returns 0 (IDENTIFIER_TYPE_UNDEFINED) when no call-site visitor has pushed a requested
		/// type, so every kind-restricted symbol is rejected in plain expressions.
		/// </summary>
		private int getRequestedIdentifiertType()
		{
			int type=0;
			if (this.requestedIdentifiertType.size() > 0)
			{
				type=((global::java.lang.Integer)this.requestedIdentifiertType.peek()).intValue();
			}
			return type;
		}
		
		/// <summary>
		/// Looks the identifier up again in the current scope and namespace; an undefined name gets
		/// a fresh generic descriptor of type 0, so callers can always query lastDescriptor after
		/// an error.
		/// </summary>
		private void setLastSym(MetaIdentifier identifier)
		{
			this.lastSymbol=identifier;
			if (this.getScope().isDefined(identifier, this.nsHelper.@namespace()))
			{
				this.lastDescriptor=this.getScope().symbolDescriptor(identifier, this.nsHelper.@namespace());
			}
			else
			{
				this.lastDescriptor=new GenericSymbolDescriptor();
				this.lastDescriptor.setType(0);
			}
		}
		
		/// <summary>
		/// Builds a non-empty descriptor carrying one type code; used for literals and operator
		/// results.
		/// </summary>
		private SymbolDescriptor createSymDescWithType(int type)
		{
			GenericSymbolDescriptor genericSymbolDescriptor=new GenericSymbolDescriptor();
			genericSymbolDescriptor.setType(type);
			genericSymbolDescriptor.setIsEmpty(false);
			return genericSymbolDescriptor;
		}
		
		/// <summary>
		/// Pops exactly one entry and lets that descriptor judge the requested type code; the
		/// caller must have visited one value just before, otherwise the wrong entry is judged or
		/// the stack runs empty.
		/// </summary>
		private bool checkType(int type)
		{
			if (!SemanticCheck.assertionsDisabled && this.typeStack.empty())
			{
				string message="keine Typen auf dem Stack";
				throw new global::java.lang.AssertionError(message);
			}
			SymbolDescriptor expected=(SymbolDescriptor)this.typeStack.pop();
			return expected.checkType(type);
		}
		
		/// <summary>
		/// Pushes the flag that withinStructureAccess reads; every call needs a matching
		/// leaveStructureAccessLevel.
		/// </summary>
		private void newStructureAccessLevel(bool isStructureAccess)
		{
			this.structureAccessStack.push(new global::java.lang.Boolean(isStructureAccess));
		}
		
		private void leaveStructureAccessLevel()
		{
			this.structureAccessStack.pop();
		}
		
		/// <summary>
		/// Pops one entry and returns true when that descriptor does not report fieldReferencesTb;
		/// used wherever a structure field may not be read, printed or passed.
		/// </summary>
		private bool checkNotReferencesTb()
		{
			if (!SemanticCheck.assertionsDisabled && this.typeStack.empty())
			{
				string message="keine Typen auf dem Stack";
				throw new global::java.lang.AssertionError(message);
			}
			SymbolDescriptor typeDescriptor=(SymbolDescriptor)this.typeStack.pop();
			return !typeDescriptor.fieldReferencesTb();
		}
		
		/// <summary>
		/// Opens a nested scope over the current one; in shared mode one new scope serves both
		/// accesses and only scopeStack grows, in split mode both chains get a child and both
		/// stacks grow, keeping them the same depth.
		/// </summary>
		private void beginNewScope()
		{
			if (!SemanticCheck.assertionsDisabled && (this.getScope()==null))
			{
				string message="kein aktuelles Scope";
				throw new global::java.lang.AssertionError(message);
			}
			if (this.scopeForReadAccess==this.scopeForWriteAccess)
			{
				ScopeImpl newScope=new ScopeImpl(this.getScope());
				this.scopeStack.push(this.getScope());
				this.scopeForReadAccess=newScope;
				this.scopeForWriteAccess=newScope;
			}
			else
			{
				ScopeImpl newWriteScope=new ScopeImpl(this.scopeForWriteAccess);
				ScopeImpl newReadScope=new ScopeImpl(this.scopeForReadAccess);
				this.scopeStack.push(this.scopeForReadAccess);
				this.scopeMapStack.push(this.scopeForWriteAccess);
				this.scopeForReadAccess=newReadScope;
				this.scopeForWriteAccess=newWriteScope;
			}
		}
		
		/// <summary>
		/// Reverses beginNewScope in the same mode, discarding everything defined in the block;
		/// calling it without a matching beginNewScope empties the stack.
		/// </summary>
		private void leaveCurrentScope()
		{
			if (!SemanticCheck.assertionsDisabled && this.scopeStack.empty())
			{
				string message="top-level Scope bereits erreicht";
				throw new global::java.lang.AssertionError(message);
			}
			if (this.scopeForReadAccess==this.scopeForWriteAccess)
			{
				this.scopeForReadAccess=(Scope)this.scopeStack.pop();
				this.scopeForWriteAccess=this.scopeForReadAccess;
			}
			else
			{
				this.scopeForReadAccess=(Scope)this.scopeStack.pop();
				this.scopeForWriteAccess=(Scope)this.scopeMapStack.pop();
			}
		}
		
		/// <summary>
		/// Declares each loop variable that is not yet visible in the current scope, then sets type
		/// code 512 on its descriptor, also for variables that already existed outside the loop.
		/// </summary>
		private void checkForEachStatement(MetaForEachStatement statement)
		{
			for (int index=0; index < statement.numberOfVariables(); index++)
			{
				if (!this.getScope().isDefined(statement.variableAt(index), this.nsHelper.@namespace()))
				{
					this.declareLocalVariable(statement.variableAt(index));
				}
				SymbolDescriptor symbolDescriptor=this.getScope().symbolDescriptor(statement.variableAt(index), this.nsHelper.@namespace());
				symbolDescriptor.setType(512);
			}
			// The loop value may be a whole array, so bare array names are allowed only while it
			// is visited.
			this.visitElements(statement.variables());
			this.allowArraysWithoutIndices();
			statement.value().accept(this);
			this.revertToPreviousArraysWithoutIndices();
			// Restrictions may contain null entries, which are skipped.
			Iterator iterator=statement.restrictions().iterator();
			while (iterator.hasNext())
			{
				MetaElement metaElement=(MetaElement)iterator.next();
				if (metaElement!=null)
				{
					metaElement.accept(this);
				}
			}
		}
		
		/// <summary>
		/// Saves the current flag and clears it; each call must be paired with
		/// revertToPreviousArraysWithoutIndices after the child visit.
		/// </summary>
		private void allowArraysWithoutIndices()
		{
			Stack stack=this.arraysMustHaveIndicesStack;
			stack.push(new global::java.lang.Boolean(this.arraysMustHaveIndices));
			this.arraysMustHaveIndices=false;
		}
		
		private void revertToPreviousArraysWithoutIndices()
		{
			this.arraysMustHaveIndices=((global::java.lang.Boolean)this.arraysMustHaveIndicesStack.pop()).booleanValue();
		}
		
		/// <summary>
		/// Pops one entry; true only for a descriptor that is a Tb field and does not itself report
		/// fieldReferencesTb.
		/// </summary>
		private bool checkTbFieldAndNotReferencesTb()
		{
			if (!SemanticCheck.assertionsDisabled && this.typeStack.empty())
			{
				string message="keine Typen auf dem Stack";
				throw new global::java.lang.AssertionError(message);
			}
			SymbolDescriptor typeDescriptor=(SymbolDescriptor)this.typeStack.pop();
			return typeDescriptor.isTbField() && !typeDescriptor.fieldReferencesTb();
		}
		
		/// <summary>
		/// New locals get a polymorphic descriptor of type 0, which visitSingleAssignment can later
		/// retype; a failed define, signalled by IllegalArgumentException, is reported at the
		/// variable instead of aborting the check.
		/// </summary>
		private void declareLocalVariable(MetaIdentifier variable)
		{
			GenericSymbolDescriptor symbolDescriptor=new GenericSymbolDescriptor();
			symbolDescriptor.setIsPolymorphic(true);
			symbolDescriptor.setType(0);
			symbolDescriptor.setIsLokaleVariable(true);
			try
			{
				this.getScope().define(variable, this.nsHelper.@namespace(), symbolDescriptor);
			}
			catch (IllegalArgumentException exception)
			{
				this.error(variable, exception.getMessage());
			}
			// In split mode the same descriptor object is defined in the other scope too, by
			// flipping withinSetValueAccess around the second define; the second flip restores the
			// caller's value.
			if (this.scopeForReadAccess!=this.scopeForWriteAccess)
			{
				this.withinSetValueAccess=!this.withinSetValueAccess;
				try
				{
					this.getScope().define(variable, this.nsHelper.@namespace(), symbolDescriptor);
				}
				catch (IllegalArgumentException exception)
				{
					this.error(variable, exception.getMessage());
				}
				this.withinSetValueAccess=!this.withinSetValueAccess;
			}
		}
		
		/// <summary>
		/// Saves the numeric-index rule and relaxes it; pair with
		/// revertToPreviousArraysWithConditionalIndices.
		/// </summary>
		private void allowArraysWithConditionalIndices()
		{
			Stack stack=this.arraysMustHaveNumericIndicesStack;
			stack.push(new global::java.lang.Boolean(this.arraysMustHaveNumericIndices));
			this.arraysMustHaveNumericIndices=false;
		}
		
		private void revertToPreviousArraysWithConditionalIndices()
		{
			this.arraysMustHaveNumericIndices=((global::java.lang.Boolean)this.arraysMustHaveNumericIndicesStack.pop()).booleanValue();
		}
		
		/// <summary>
		/// Resolves one identifier, reports undefined names and kind misuse, and leaves the
		/// descriptor in lastDescriptor; it pushes nothing, so the field, array and call visitors
		/// push lastDescriptor themselves.
		/// </summary>
		public override void visitIdentifier(MetaIdentifier identifier)
		{
			bool startedNamespace=false;
			// Outside structure paths, a name defined in the "Kontext" namespace is looked up from
			// a freshly started namespace while the current path is non-empty; e.g. inside a
			// sub-namespace, such a name still resolves there instead of under the current path.
			if ((this.nsHelper.prettyNamespace().Length > 0) && !this.withinStructureAccess() && this.getScope().isDefined(identifier, "Kontext"))
			{
				this.nsHelper.startNewNamespace();
				startedNamespace=true;
			}
			if (!this.getScope().isDefined(identifier, this.nsHelper.@namespace()))
			{
				this.error(identifier, new StringBuffer().append(identifier.ToString()).append(" ist nicht in diesem Gueltigkeitsbereich definiert (").append(this.nsHelper.prettyNamespace()).append(").").ToString());
			}
			else
			{
				SymbolDescriptor typeDescriptor=this.getScope().symbolDescriptor(identifier, this.nsHelper.@namespace());
				if (typeDescriptor==null)
				{
					this.error(identifier, new StringBuffer().append(identifier.ToString()).append(" konnte in diesem Gueltigkeitsbereich nicht ermittelt werden (").append(this.nsHelper.prettyNamespace()).append(").").ToString());
				}
				else
				{
					// Only successfully resolved symbols are recorded as used.
					this.result.addVerwendetesSymbole(typeDescriptor);
					// The else-if order matters: property, check and Ablauf are tested before the
					// plain function rule, which excludes them explicitly; a property and a plain
					// function both pass when requested type 1 is on top.
					if (typeDescriptor.isEigenschaft() && (this.getRequestedIdentifiertType() != 1))
					{
						this.error(identifier, new StringBuffer().append("Die Eigenschaft ").append(identifier.value()).append(" muss mit den Schlüsselworten EIGENSCHAFT oder IST verwendet werden.").ToString());
					}
					else if (typeDescriptor.isPruefung() && (this.getRequestedIdentifiertType() != 2))
					{
						this.error(identifier, new StringBuffer().append("Die Prüfung ").append(identifier.value()).append(" muss mit dem Schlüsselwort PRUEFE verwendet werden.").ToString());
					}
					else if (typeDescriptor.isAblauf() && (this.getRequestedIdentifiertType() != 3))
					{
						this.error(identifier, new StringBuffer().append("Der Ablauf ").append(identifier.value()).append(" muss mit den Schlüsselworten THEMENBEREICH MIT ABLAUF verwendet werden.").ToString());
					}
					else if (typeDescriptor.isFunction() && !typeDescriptor.isAblauf() && !typeDescriptor.isPruefung() && !typeDescriptor.isEigenschaft() && (this.getRequestedIdentifiertType() != 1))
					{
						this.error(identifier, new StringBuffer().append("Die Funktion ").append(identifier.value()).append(" muss mit den Schlüsselworten FUNKTION oder & verwendet werden.").ToString());
					}
					else if (typeDescriptor.isMaterial() && (this.getRequestedIdentifiertType() != 4))
					{
						this.error(identifier, new StringBuffer().append("Das Material ").append(identifier.value()).append(" muss mit dem Schlüsselwort MATERIAL verwendet werden.").ToString());
					}
				}
			}
			// Called even after an error so lastDescriptor is replaced, and still inside the
			// temporary namespace so it sees the same symbol that was checked.
			this.setLastSym(identifier);
			if (startedNamespace)
			{
				this.nsHelper.leaveThisNamespace();
			}
		}
		
		/// <summary>
		/// Literals push one fixed type code each; these codes (2 here, 4 for strings, 8 for
		/// booleans, 16 in visitDate) are what operators and conditions later ask checkType for,
		/// e.g. visitMathOperator checks 2 for each operand.
		/// </summary>
		public override void visitNumber(MetaNumber number)
		{
			this.typeStack.push(this.createSymDescWithType(2));
		}
		
		public override void visitString(MetaString str)
		{
			this.typeStack.push(this.createSymDescWithType(4));
		}
		
		public override void visitBoolean(MetaBoolean boolean)
		{
			this.typeStack.push(this.createSymDescWithType(8));
		}
		
		/// <summary>
		/// The specification must produce the string code 4; a given format is validated by the
		/// mask parser the factory returns for code 2, and a MaskeException becomes an error at the
		/// date.
		/// </summary>
		public override void visitDate(MetaDate date)
		{
			date.specification().accept(this);
			if (!this.checkType(4))
			{
				this.error(date, "Ein Datum muss als String spezifiert werden.");
			}
			if (date.format()!=null)
			{
				try
				{
					MaskenParserInterface parser=MaskenParserFaktory.getInstance().getMaskenParserFuerTyp(2);
					parser.parse(date.format());
				}
				catch (MaskeException exception)
				{
					this.error(date, exception.getMessage());
				}
			}
			// Pushed even after errors so the parent still finds exactly one entry.
			this.typeStack.push(this.createSymDescWithType(16));
		}
		
		/// <summary>
		/// Empty value: code 512 with the empty flag set, distinguishing it from the non-empty
		/// descriptors of createSymDescWithType.
		/// </summary>
		public override void visitNoValue(MetaNoValue noValue)
		{
			SymbolDescriptor typeDescriptor=this.createSymDescWithType(512);
			typeDescriptor.setIsEmpty(true);
			this.typeStack.push(typeDescriptor);
		}
		
		public override void visitLiteralAccess(MetaLiteralAccess literalAccess)
		{
			literalAccess.accessedLiteral().accept(this);
		}
		
		/// <summary>
		/// An error for a disallowed self access still pushes a descriptor, keeping the stack
		/// balanced for the parent.
		/// </summary>
		public override void visitSelfAccess(MetaSelfAccess selfAccess)
		{
			if (!this.canHaveSelfAccess)
			{
				this.error(selfAccess, "Die Verwendung des Schlüsselwortes WERT ist hier nicht erlaubt.");
			}
			this.typeStack.push(this.createSymDescWithType(512));
		}
		
		/// <summary>
		/// Consumes the context flag before visiting, so nested elements are not also moved to a
		/// new namespace, and leaves that namespace before checking the descriptor.
		/// </summary>
		public override void visitFieldAccess(MetaFieldAccess fieldAccess)
		{
			bool startedNamespace=false;
			if (this.nextElementInGlobalNamespace)
			{
				this.nsHelper.startNewNamespace();
				this.nextElementInGlobalNamespace=false;
				startedNamespace=true;
			}
			fieldAccess.accessedField().accept(this);
			if (startedNamespace)
			{
				this.nsHelper.leaveThisNamespace();
			}
			// A bare array reference is an error unless an enclosing visitor relaxed
			// arraysMustHaveIndices, e.g. a function parameter declared as an array.
			if (this.lastDescriptor.isArray() && this.arraysMustHaveIndices)
			{
				this.error(fieldAccess, new StringBuffer().append(fieldAccess.accessedField().ToString()).append(" ist eine Liste und kann hier nicht ohne Indizes").append(" verwendet werden.").ToString());
			}
			// Pushes the lastDescriptor object itself as the value's type.
			this.typeStack.push(this.lastDescriptor);
		}
		
		/// <summary>
		/// Checks the index count against the array's dimensions, then each index expression; the
		/// array's descriptor is pushed once as the result and restored into lastDescriptor for the
		/// parent.
		/// </summary>
		public override void visitArrayAccess(MetaArrayAccess arrayAccess)
		{
			bool startedNamespace=false;
			if (this.nextElementInGlobalNamespace)
			{
				this.nsHelper.startNewNamespace();
				this.nextElementInGlobalNamespace=false;
				startedNamespace=true;
			}
			arrayAccess.accessedArray().accept(this);
			if (startedNamespace)
			{
				this.nsHelper.leaveThisNamespace();
			}
			// False so that identifiers inside index expressions may use the "Kontext" rule of
			// visitIdentifier even within a structure path.
			this.newStructureAccessLevel(false);
			bool hasError=false;
			if (!this.lastDescriptor.isArray())
			{
				this.error(arrayAccess, new StringBuffer().append(arrayAccess.accessedArray().ToString()).append(" ist keine Liste.").ToString());
				hasError=true;
			}
			else if (arrayAccess.numberOfIndices() != this.lastDescriptor.dimensions())
			{
				if ((arrayAccess.numberOfIndices() < this.lastDescriptor.dimensions()) && this.arraysMustHaveIndices)
				{
					this.error(arrayAccess, new StringBuffer().append(arrayAccess.accessedArray().ToString()).append(" erfordert ").append(this.lastDescriptor.dimensions()).append(" Indizes.").ToString());
					hasError=true;
				}
				else if (arrayAccess.numberOfIndices() > this.lastDescriptor.dimensions())
				{
					this.error(arrayAccess, new StringBuffer().append(arrayAccess.accessedArray().ToString()).append(" hat zuviele Indizes (max.").append(this.lastDescriptor.dimensions()).append(" zulaessig).").ToString());
					hasError=true;
				}
			}
			else if (this.arraysMustHaveLessIndicesThanDimensions)
			{
				this.error(arrayAccess, new StringBuffer().append(arrayAccess.accessedArray().ToString()).append(" hat zuviele Indizes (max.").append(this.lastDescriptor.dimensions() - 1).append(" zulaessig).").ToString());
				hasError=true;
			}
			// Index visits overwrite lastDescriptor, so the array's descriptor is kept here and
			// written back at the end.
			SymbolDescriptor symbolDescriptor=this.lastDescriptor;
			this.typeStack.push(this.lastDescriptor);
			// After a count error the index expressions are not visited at all.
			if (!hasError)
			{
				SymbolDescriptor arrayDescriptor=this.lastDescriptor;
				// Index expressions are read, never written, so they are resolved in the read
				// scope; the previous value is restored after the loop.
				bool previousWithinSetValueAccess=this.withinSetValueAccess;
				this.withinSetValueAccess=false;
				for (int index=0; index < arrayAccess.numberOfIndices(); index++)
				{
					MetaFactor metaFactor=arrayAccess.indexAt(index);
					// Indices resolve in the namespace of enclosing hierarchical for-each loops;
					// the finally block puts the caller's helper back even if a visit throws.
					NamespaceHelper previousNsHelper=this.nsHelper;
					this.nsHelper=this.superNsHelper;
					try
					{
						// [ALLE] is neither visited nor pushed; it is valid only when an enclosing
						// visitor relaxed the numeric-index rule.
						if (metaFactor.adaptedObject() is MetaForEachIndexOperator)
						{
							if (this.arraysMustHaveNumericIndices)
							{
								this.error(arrayAccess, "Indexdefinition [ALLE] darf nur in Zusammenhang mit hierarchischen Funktionen verwendet werden.");
							}
						}
						else if (metaFactor.adaptedObject() is MetaWithOperator)
						{
							if (this.arraysMustHaveNumericIndices)
							{
								this.error(arrayAccess, "Indexdefinition [MIT ...] darf nur in Zusammenhang mit hierarchischen Funktionen verwendet werden.");
							}
							else
							{
								// A [MIT ...] condition is resolved in the caller's namespace
								// extended by the array's name, so its fields are looked up as
								// members of the array's elements; visitWithOperator pops its
								// operand and pushes nothing, hence no pop here.
								this.nsHelper=previousNsHelper;
								this.nsHelper.enterSubNamespace(arrayAccess.accessedArray().value());
								metaFactor.accept(this);
								this.nsHelper.leaveSubNamespace();
							}
						}
						else if (metaFactor.adaptedObject() is MetaRangeSeries)
						{
							if (this.arraysMustHaveNumericIndices)
							{
								this.error(arrayAccess, "Indexdefinition [Reihe] darf nur in Zusammenhang mit hierarchischen Funktionen verwendet werden.");
							}
							else
							{
								// A range series pushes one range descriptor, which is discarded
								// because index types are not checked further.
								metaFactor.accept(this);
								this.typeStack.pop();
							}
						}
						else if (metaFactor.adaptedObject() is MetaLiteralAccess)
						{
							// Numeric literal indices are checked without being visited, so
							// nothing is pushed: 0 fails the lower bound, 2.5 fails the
							// whole-number test since intValue 2 differs from 2.5, and 4 fails
							// against a dimension declared as 3; a dimension of 0 skips the
							// upper-bound test.
							MetaLiteralAccess metaLiteralAccess=(MetaLiteralAccess)metaFactor.adaptedObject();
							if (metaLiteralAccess.accessedLiteral() is MetaNumber)
							{
								MetaNumber metaNumber=(MetaNumber)metaLiteralAccess.accessedLiteral();
								if (metaNumber.value().intValue() < 1)
								{
									this.error(metaFactor, "Index muss größer oder gleich 1 sein.");
								}
								else if (metaNumber.value().intValue() != metaNumber.value().doubleValue())
								{
									this.error(metaFactor, "Index muss eine ganze Zahl sein.");
								}
								else if ((arrayDescriptor.dimension(index) > 0) && (metaNumber.value().intValue() > arrayDescriptor.dimension(index)))
								{
									this.error(metaFactor, new StringBuffer().append("Index ").append(metaNumber.value().intValue()).append(" übersteigt die definierte Dimension (").append(arrayDescriptor.dimension(index)).append(").").ToString());
								}
							}
						}
						else if (metaFactor.adaptedObject() is MetaSignOperator)
						{
							// A sign operator of type 2 applied directly to a numeric literal gets
							// the same lower-bound error, without visiting the operand.
							MetaSignOperator metaSignOperator=(MetaSignOperator)metaFactor.adaptedObject();
							if ((metaSignOperator.type()==2) && metaSignOperator.operand().adaptedObject() is MetaLiteralAccess)
							{
								MetaLiteralAccess signedLiteralAccess=(MetaLiteralAccess)metaSignOperator.operand().adaptedObject();
								if (signedLiteralAccess.accessedLiteral() is MetaNumber)
								{
									this.error(metaFactor, "Index muss größer oder gleich 1 sein.");
								}
							}
						}
						else
						{
							// Any other index is visited normally and its single pushed type
							// discarded.
							metaFactor.accept(this);
							this.typeStack.pop();
						}
					}
					finally
					{
						this.nsHelper=previousNsHelper;
					}
				}
				this.withinSetValueAccess=previousWithinSetValueAccess;
			}
			// Makes the array, not the last index identifier, visible to the parent, e.g.
			// visitSetStatement.
			this.lastDescriptor=symbolDescriptor;
			this.leaveStructureAccessLevel();
		}
		
		/// <summary>
		/// Flattens a nested path before checking it: a.b.c arrives as an access of c on the access
		/// a.b, so c, then b, then a are pushed and popping yields a, b, c in source order.
		/// </summary>
		public override void visitStructureAccess(MetaStructureAccess structureAccess)
		{
			Stack stack=new Stack();
			stack.push(structureAccess.selectedElement());
			MetaValueAccess metaValueAccess=structureAccess.structureAccess();
			while (metaValueAccess is MetaStructureAccess)
			{
				MetaStructureAccess metaStructureAccess=(MetaStructureAccess)metaValueAccess;
				stack.push(metaStructureAccess.selectedElement());
				metaValueAccess=metaStructureAccess.structureAccess();
			}
			stack.push(metaValueAccess);
			// Marks the whole path as structure access so member names skip the "Kontext" rule in
			// visitIdentifier.
			this.newStructureAccessLevel(true);
			bool startedNamespace=false;
			if (this.nextElementInGlobalNamespace)
			{
				this.nsHelper.startNewNamespace();
				this.nextElementInGlobalNamespace=false;
				startedNamespace=true;
			}
			int enteredNamespaces=0;
			bool previousLessIndices=this.arraysMustHaveLessIndicesThanDimensions;
			while (!stack.empty())
			{
				MetaElement metaElement=(MetaElement)stack.pop();
				// The APPEND rule, if active on entry, applies only to the last path element,
				// which is the one whose stack is empty after its pop.
				if (previousLessIndices)
				{
					this.arraysMustHaveLessIndicesThanDimensions=stack.empty();
				}
				// After a field or array element, the following element is resolved one
				// sub-namespace deeper under that element's name; any other element kind is an
				// error and enters no namespace.
				metaElement.accept(this);
				if (metaElement is MetaFieldAccess)
				{
					MetaFieldAccess metaFieldAccess=(MetaFieldAccess)metaElement;
					this.nsHelper.enterSubNamespace(metaFieldAccess.accessedField().value());
					enteredNamespaces++;
				}
				else if (metaElement is MetaArrayAccess)
				{
					MetaArrayAccess metaArrayAccess=(MetaArrayAccess)metaElement;
					this.nsHelper.enterSubNamespace(metaArrayAccess.accessedArray().value());
					enteredNamespaces++;
				}
				else
				{
					this.error(metaElement, new StringBuffer().append(metaElement.ToString()).append(" ist innerhalb einer Struktur nicht erlaubt.").ToString());
				}
				// Every element pushes one type; all but the last are discarded, so the last
				// element's type becomes the result of the whole path.
				if (!stack.empty())
				{
					this.typeStack.pop();
				}
			}
			// Restores state in reverse order of entry: APPEND flag, the sub-namespaces counted
			// above, the started namespace, then the structure level.
			this.arraysMustHaveLessIndicesThanDimensions=previousLessIndices;
			for (int index=0; index < enteredNamespaces; index++)
			{
				this.nsHelper.leaveSubNamespace();
			}
			if (startedNamespace)
			{
				this.nsHelper.leaveThisNamespace();
			}
			this.leaveStructureAccessLevel();
		}
		
		/// <summary>
		/// Each range must satisfy checkType(64); the error text uses lastSymbol, the identifier
		/// seen most recently, whichever part produced the mismatch.
		/// </summary>
		public override void visitRangeSeries(MetaRangeSeries rangeSeries)
		{
			Iterator iterator=rangeSeries.ranges();
			while (iterator.hasNext())
			{
				((MetaElement)iterator.next()).accept(this);
				if (!this.checkType(64))
				{
					this.error(rangeSeries, new StringBuffer().append(this.lastSymbol.ToString()).append(" kann nicht Bestandteil einer Wertereihe sein.").ToString());
				}
			}
			// The series pushes one plain range descriptor no matter what its parts were.
			GenericSymbolDescriptor rangeDescriptor=new GenericSymbolDescriptor();
			rangeDescriptor.setIsRange(true);
			this.typeStack.push(rangeDescriptor);
		}
		
		/// <summary>
		/// The reference is turned into a registry key by ClassificationRegKeyBuilder and looked up
		/// in the "Kontext" namespace, independent of the current path.
		/// </summary>
		public override void visitClassificationReference(MetaClassificationReference classificationReference)
		{
			ClassificationRegKeyBuilder regKeyBuilder=new ClassificationRegKeyBuilder();
			classificationReference.accept(regKeyBuilder);
			MetaIdentifier metaIdentifier=new MetaIdentifier(regKeyBuilder.regKey());
			if (!this.getScope().isDefined(metaIdentifier, "Kontext"))
			{
				this.error(classificationReference, new StringBuffer().append(metaIdentifier.ToString()).append(" ist nicht in diesem Gültigkeitsbereich definiert.").ToString());
			}
			else
			{
				SymbolDescriptor typeDescriptor=this.getScope().symbolDescriptor(metaIdentifier, "Kontext");
				if (typeDescriptor==null)
				{
					this.error(metaIdentifier, new StringBuffer().append(metaIdentifier.ToString()).append(" konnte in diesem Gültigkeitsbereich nicht ermittelt werden.").ToString());
				}
				else
				{
					this.result.addVerwendetesSymbole(typeDescriptor);
				}
			}
			// The descriptor is set and pushed even when the lookup failed, so the parent still
			// pops one entry.
			this.setLastSym(metaIdentifier);
			this.typeStack.push(this.lastDescriptor);
		}
		
		/// <summary>
		/// The value's own type is dropped and replaced by a generic range descriptor.
		/// </summary>
		public override void visitSingleValueRange(MetaSingleValueRange singleValueRange)
		{
			singleValueRange.value().accept(this);
			this.typeStack.pop();
			GenericSymbolDescriptor rangeDescriptor=new GenericSymbolDescriptor();
			rangeDescriptor.setIsRange(true);
			this.typeStack.push(rangeDescriptor);
		}
		
		/// <summary>
		/// All three parts must pass the number code 2; each failure is reported separately and the
		/// sequence still pushes a range.
		/// </summary>
		public override void visitSequence(MetaSequence sequence)
		{
			sequence.first().accept(this);
			if (!this.checkType(2))
			{
				this.error(sequence, "Startwert der Sequenz muss numerisch sein.");
			}
			sequence.second().accept(this);
			if (!this.checkType(2))
			{
				this.error(sequence, "Zweiter Wert der Sequenz muss numerisch sein.");
			}
			sequence.last().accept(this);
			if (!this.checkType(2))
			{
				this.error(sequence, "Endwert der Sequenz muss numerisch sein.");
			}
			GenericSymbolDescriptor rangeDescriptor=new GenericSymbolDescriptor();
			rangeDescriptor.setIsRange(true);
			this.typeStack.push(rangeDescriptor);
		}
		
		/// <summary>
		/// Both ends are checked against code 18; the interval then pushes one range descriptor.
		/// </summary>
		public override void visitInterval(MetaInterval interval)
		{
			interval.first().accept(this);
			if (!this.checkType(18))
			{
				this.error(interval, "Ungültiger Startwert des Intervalls (Zahl oder Datum erwartet).");
			}
			interval.last().accept(this);
			if (!this.checkType(18))
			{
				this.error(interval, "Ungültiger Endwert des Intervalls (Zahl oder Datum erwartet).");
			}
			GenericSymbolDescriptor rangeDescriptor=new GenericSymbolDescriptor();
			rangeDescriptor.setIsRange(true);
			this.typeStack.push(rangeDescriptor);
		}
		
		/// <summary>
		/// The material name is resolved from a fresh NamespaceHelper, independent of the caller's
		/// path; the finally block restores the caller's helper on every exit.
		/// </summary>
		public override void visitMaterialAccess(MetaMaterialAccess materialAccess)
		{
			NamespaceHelper namespaceHelper=this.nsHelper;
			this.nsHelper=new NamespaceHelper();
			try
			{
				if (!this.getScope().isDefined(materialAccess.material(), this.nsHelper.@namespace()))
				{
					this.error(materialAccess, new StringBuffer().append("Kein Material mit dem Namen '").append(materialAccess.material().value()).append("' in diesem Gültigkeitsbereich definiert (").append(this.nsHelper.prettyNamespace()).append(").").ToString());
				}
				else
				{
					// Requested type 4 (IDENTIFIER_TYPE_MATERIAL) lets visitIdentifier accept the
					// material name.
					this.requestedIdentifiertType.push(new global::java.lang.Integer(4));
					materialAccess.material().accept(this);
					this.requestedIdentifiertType.pop();
					this.newStructureAccessLevel(true);
					// Condition values (second operands) are visited in the caller's namespace,
					// because they refer to the surrounding program's data.
					NamespaceHelper materialNsHelper=this.nsHelper;
					this.nsHelper=namespaceHelper;
					Iterator iterator=materialAccess.selectionConditions();
					while (iterator.hasNext())
					{
						MetaTestingOperator metaTestingOperator=(MetaTestingOperator)iterator.next();
						metaTestingOperator.secondOperand().accept(this);
						if (!this.checkNotReferencesTb())
						{
							this.error(metaTestingOperator.secondOperand(), "Der lesende Zugriff auf ein Strukturfeld ist nicht erlaubt.");
						}
					}
					// Selected fields and the condition fields (first operands) are then resolved
					// under the material's name as sub-namespace; each visited value is popped,
					// and structure fields are rejected.
					this.nsHelper=materialNsHelper;
					this.nsHelper.enterSubNamespace(materialAccess.material().value());
					iterator=materialAccess.selectedFields();
					while (iterator.hasNext())
					{
						MetaValueAccess metaValueAccess=(MetaValueAccess)iterator.next();
						metaValueAccess.accept(this);
						if (!this.checkNotReferencesTb())
						{
							this.error(metaValueAccess, "Der lesende Zugriff auf ein Strukturfeld ist nicht erlaubt.");
						}
					}
					iterator=materialAccess.selectionConditions();
					while (iterator.hasNext())
					{
						MetaTestingOperator metaTestingOperator2=(MetaTestingOperator)iterator.next();
						metaTestingOperator2.firstOperand().accept(this);
						if (!this.checkNotReferencesTb())
						{
							this.error(metaTestingOperator2.firstOperand(), "Der lesende Zugriff auf ein Strukturfeld ist nicht erlaubt.");
						}
					}
					this.nsHelper.leaveSubNamespace();
					this.leaveStructureAccessLevel();
				}
				// Reached also for an undefined material, so exactly one descriptor is pushed in
				// both branches.
				this.setLastSym(materialAccess.material());
				this.typeStack.push(this.lastDescriptor);
			}
			finally
			{
				this.nsHelper=namespaceHelper;
			}
		}
		
		/// <summary>
		/// Each statement block opens its own scope, so declarations end with the block; the flags
		/// are cleared first so a return before the block does not mark its statements as
		/// unreachable.
		/// </summary>
		public override void visitStatementSequence(MetaStatementSequence statementSequence)
		{
			this.beginNewScope();
			this.returnCalled=false;
			this.breakCalled=false;
			for (int index=0; index < statementSequence.numberOfStatements(); index++)
			{
				statementSequence.statementAt(index).accept(this);
				// Once a return or break was seen, every later statement in the block is reported,
				// e.g. a return as the first of three statements flags the second and, unless the
				// second clears the flag, the third.
				if (this.returnCalled && (index < statementSequence.numberOfStatements() - 1))
				{
					this.error(statementSequence.statementAt(index + 1), "Spezifikationskode nicht erreichbar. Die Rückgabe-Anweisung darf nur am Ende einer Funktion verwendet werden.");
				}
				if (this.breakCalled && (index < statementSequence.numberOfStatements() - 1))
				{
					this.error(statementSequence.statementAt(index + 1), "Spezifikationskode nach ABBRUCH-Anweisung nicht erreichbar.");
				}
			}
			// The flags are left as the last statement set them, so the enclosing conditional or
			// program can read them.
			this.leaveCurrentScope();
		}
		
		public override void visitSingleAssignment(MetaSingleAssignment assignment)
		{
			// The left side is resolved in the write scope and its type taken from lastDescriptor;
			// the right side is resolved in the read scope and its type popped from the stack.
			this.withinSetValueAccess=true;
			assignment.leftValue().accept(this);
			SymbolDescriptor typeDescriptor=this.lastDescriptor;
			this.withinSetValueAccess=false;
			assignment.rightValue().accept(this);
			SymbolDescriptor symbolDescriptor=(SymbolDescriptor)this.typeStack.pop();
			bool checkAssignable=true;
			// In a mapping context a string and a date may be assigned to each other, so only the
			// compatibility test is skipped; the structure-field rules still apply.
			if (this.mappingContext && ((symbolDescriptor.isString() && typeDescriptor.isDate()) || (symbolDescriptor.isDate() && typeDescriptor.isString())))
			{
				checkAssignable=false;
			}
			// Structure fields may be neither target nor value; both errors can be reported for
			// one assignment.
			if (typeDescriptor.fieldReferencesTb() || symbolDescriptor.fieldReferencesTb())
			{
				if (typeDescriptor.fieldReferencesTb())
				{
					this.error(assignment, "Einem Strukturfeld darf kein Wert zugewiesen werden.");
				}
				if (symbolDescriptor.fieldReferencesTb())
				{
					this.error(assignment, "Ein Strukturfeld darf nicht als Wert zugewiesen werden.");
				}
			}
			else if (checkAssignable && !typeDescriptor.isAssignableFrom(symbolDescriptor))
			{
				this.error(assignment, new StringBuffer().append(assignment.leftValue().ToString()).append(" ist nicht kompatibel zum Typ des zugewiesenen Wertes.").ToString());
			}
			else if (typeDescriptor.isPolymorphic())
			{
				symbolDescriptor.transferType(typeDescriptor);
			}
		}
		
		public override void visitMultiAssignment(MetaMultiAssignment assignment)
		{
			// Each target is visited, its descriptor set to code 512, and its pushed type
			// discarded.
			Iterator iterator=assignment.leftValues();
			while (iterator.hasNext())
			{
				((MetaElement)iterator.next()).accept(this);
				this.lastDescriptor.setType(512);
				this.typeStack.pop();
			}
			// A series with fewer ranges than targets is an error unless one range is a sequence
			// or a single material access, e.g. three targets with a series of two plain values
			// fail, while one sequence passes.
			if (assignment.rightValue().value() is MetaRangeSeries)
			{
				MetaRangeSeries metaRangeSeries=(MetaRangeSeries)assignment.rightValue().value();
				if (metaRangeSeries.numberOfRanges() < assignment.numberOfLeftValues())
				{
					bool tooFewValues=true;
					iterator=metaRangeSeries.ranges();
					while (iterator.hasNext())
					{
						MetaElement metaElement=(MetaElement)iterator.next();
						if (metaElement is MetaSequence)
						{
							tooFewValues=false;
							break;
						}
						if ((metaElement is MetaSingleValueRange) && (((MetaSingleValueRange)metaElement).value().adaptedObject() is MetaMaterialAccess))
						{
							tooFewValues=false;
							break;
						}
					}
					if (tooFewValues)
					{
						this.error(assignment, "Die zugewiesene Reihe enthält weniger Werte als die Anzahl der Felder.");
					}
				}
			}
			else if (assignment.rightValue().value() is MetaFactor)
			{
				MetaFactor metaFactor=(MetaFactor)assignment.rightValue().value();
				if (!(metaFactor.adaptedObject() is MetaMaterialAccess))
				{
					this.error(assignment, "Ein einzelner Wert kann nicht mehreren Feldern zugewiesen werden.");
				}
			}
			else
			{
				this.error(assignment, "Ein einzelner Wert kann nicht mehreren Feldern zugewiesen werden.");
			}
			// The right side is still visited for its own checks and its pushed type dropped.
			assignment.rightValue().accept(this);
			this.typeStack.pop();
		}
		
		public override void visitConditionalStatement(MetaConditionalStatement statement)
		{
			// The condition must produce the boolean code 8.
			statement.condition().accept(this);
			if (!this.checkType(8))
			{
				this.error(statement, "Die WENN-Bedingung ergibt keinen boolschen Wert.");
			}
			statement.ifTrue().accept(this);
			bool returnInTrue=this.returnCalled;
			bool breakInTrue=this.breakCalled;
			statement.ifFalse().accept(this);
			bool returnInFalse=this.returnCalled;
			bool breakInFalse=this.breakCalled;
			// A branch ends with return or break only if both branches do; e.g. a return only in
			// the then branch leaves returnCalled false, so visitProgram can report a missing
			// return.
			this.returnCalled=(returnInTrue && returnInFalse);
			this.breakCalled=(breakInTrue && breakInFalse);
		}
		
		public override void visitForNextLoop(MetaForNextLoop loop)
		{
			// Start assignment, boolean end condition and step expression are checked before the
			// body, in source order.
			loop.startAssignment().accept(this);
			loop.endCondition().accept(this);
			if (!this.checkType(8))
			{
				this.error(loop.endCondition(), "Die Abbruch-Bedingung einer Zahlschleife muss ein boolscher Wert sein.");
			}
			loop.stepExpression().accept(this);
			// Break is allowed in the body; restoring the saved value keeps an outer loop's
			// setting, or top-level code's prohibition, after the loop.
			bool previousBreakAllowed=this.breakAllowed;
			this.breakAllowed=true;
			loop.loopBody().accept(this);
			this.breakAllowed=previousBreakAllowed;
			// A return as the last statement of the body is reported, because the loop body is not
			// where a function ends.
			int statementCount=loop.loopBody().numberOfStatements();
			if (statementCount > 0)
			{
				MetaStatement metaStatement=loop.loopBody().statementAt(statementCount - 1);
				if ((metaStatement!=null) && (metaStatement is MetaReturnStatement))
				{
					this.error(metaStatement, "Die Rückgabe-Anweisung darf nur am Ende einer Funktion verwendet werden.");
				}
			}
			// Cleared so that a return or break inside the body never counts as ending the
			// enclosing block.
			this.returnCalled=false;
			this.breakCalled=false;
		}
		
		/// <summary>
		/// The loop's own scope is opened before checkForEachStatement so the loop variables
		/// declared there disappear with it.
		/// </summary>
		public override void visitForEachLoop(MetaForEachLoop loop)
		{
			this.beginNewScope();
			this.checkForEachStatement(loop);
			bool previousBreakAllowed=this.breakAllowed;
			this.breakAllowed=true;
			loop.loopBody().accept(this);
			this.breakAllowed=previousBreakAllowed;
			this.leaveCurrentScope();
			this.returnCalled=false;
			this.breakCalled=false;
		}
		
		/// <summary>
		/// Same scope handling as the for-each loop, but only a condition is checked; break
		/// permission and return flags are left untouched.
		/// </summary>
		public override void visitForEachCheck(MetaForEachCheck check)
		{
			this.beginNewScope();
			this.checkForEachStatement(check);
			check.condition().accept(this);
			this.leaveCurrentScope();
		}
		
		/// <summary>
		/// Outside loops a break is only reported; inside, it marks the rest of the block
		/// unreachable.
		/// </summary>
		public override void visitBreakStatement(MetaBreakStatement statement)
		{
			if (!this.breakAllowed)
			{
				this.error(statement, "Die ABBRUCH-Anweisung ist nur innerhalb einer Schleife erlaubt.");
			}
			else
			{
				this.breakCalled=true;
			}
		}
		
		/// <summary>
		/// The condition must produce code 8 before the body is checked; the flags are cleared
		/// afterwards as in the other loops.
		/// </summary>
		public override void visitWhileLoop(MetaWhileLoop loop)
		{
			loop.condition().accept(this);
			if (!this.checkType(8))
			{
				this.error(loop, "Die Abbruch-Bedingung ergibt keinen booleschen Wert.");
			}
			bool previousBreakAllowed=this.breakAllowed;
			this.breakAllowed=true;
			loop.loopBody().accept(this);
			this.breakAllowed=previousBreakAllowed;
			this.returnCalled=false;
			this.breakCalled=false;
		}
		
		/// <summary>
		/// Each printed element's type is popped by checkNotReferencesTb; the optional target is
		/// checked the same way.
		/// </summary>
		public override void visitPrintStatement(MetaPrintStatement statement)
		{
			for (int index=0; index < statement.numberOfElements(); index++)
			{
				MetaElement metaElement=statement.elementAt(index);
				metaElement.accept(this);
				if (!this.checkNotReferencesTb())
				{
					this.error(metaElement, "Ein Strukturfeld kann nicht ausgegeben werden.");
				}
			}
			if (statement.leftValue()!=null)
			{
				statement.leftValue().accept(this);
				if (!this.checkNotReferencesTb())
				{
					this.error(statement.leftValue(), "Die Ausgabe in ein Strukturfeld ist nicht erlaubt.");
				}
			}
		}
		
		/// <summary>
		/// Checking continues after a permission error; requested type 2 (IDENTIFIER_TYPE_CHECK)
		/// lets visitIdentifier accept the check's name, and lastDescriptor is pushed as the
		/// statement's value.
		/// </summary>
		public override void visitPruefeStatement(MetaPruefeStatement statement)
		{
			if (!this.plausiStatementsAllowed)
			{
				this.error(statement, "Der Aufruf einer Prüfung ist hier nicht erlaubt.");
			}
			this.requestedIdentifiertType.push(new global::java.lang.Integer(2));
			statement.function().accept(this);
			this.requestedIdentifiertType.pop();
			if (!this.lastDescriptor.isPruefung())
			{
				this.error(statement, new StringBuffer().append(statement.function().ToString()).append(" ist keine Prüfung.").ToString());
			}
			this.typeStack.push(this.lastDescriptor);
		}
		
		/// <summary>
		/// Requested type 3 (IDENTIFIER_TYPE_ABLAUF) admits the name; parameters are only visited
		/// when their count matches, and array parameters may be passed as bare arrays.
		/// </summary>
		public override void visitAblaufStatement(MetaAblaufStatement statement)
		{
			if (!this.plausiStatementsAllowed)
			{
				this.error(statement, "Der Aufruf eines Ablaufs ist hier nicht erlaubt.");
			}
			this.requestedIdentifiertType.push(new global::java.lang.Integer(3));
			statement.function().accept(this);
			this.requestedIdentifiertType.pop();
			SymbolDescriptor typeDescriptor=this.lastDescriptor;
			if (!typeDescriptor.isAblauf())
			{
				this.error(statement, new StringBuffer().append(statement.function().ToString()).append(" ist kein Ablauf.").ToString());
			}
			if (statement.numberOfParameters() != typeDescriptor.numberOfFunctionParameters())
			{
				this.error(statement, new StringBuffer().append("Ungültige Anzahl von Parametern (").append(typeDescriptor.numberOfFunctionParameters()).append(" gefordert, ").append(statement.numberOfParameters()).append(" gefunden).").ToString());
			}
			else
			{
				for (int index=0; index < statement.numberOfParameters(); index++)
				{
					if (typeDescriptor.functionParameterAt(index).isArray())
					{
						this.allowArraysWithoutIndices();
					}
					statement.parameterAt(index).accept(this);
					if (typeDescriptor.functionParameterAt(index).isArray())
					{
						this.revertToPreviousArraysWithoutIndices();
					}
				}
			}
		}
		
		/// <summary>
		/// A standalone field check may name a whole array; the field must be a Tb field that does
		/// not itself reference Tb.
		/// </summary>
		public override void visitCheckFeldStatement(MetaCheckFeldStatement statement)
		{
			if (!this.plausiStatementsAllowed)
			{
				this.error(statement, "Der Aufruf einer Feldprüfung ist hier nicht erlaubt.");
			}
			if (statement.isStandalone())
			{
				this.allowArraysWithoutIndices();
			}
			statement.field().accept(this);
			if (statement.isStandalone())
			{
				this.revertToPreviousArraysWithoutIndices();
			}
			if (!this.checkTbFieldAndNotReferencesTb())
			{
				this.error(statement, new StringBuffer().append(statement.field().ToString()).append(" ist kein (einfaches) Feld.").ToString());
			}
			// The statement's value is a boolean, so lastDescriptor is replaced and pushed with
			// code 8 for the parent.
			this.lastDescriptor=new GenericSymbolDescriptor();
			this.lastDescriptor.setType(8);
			this.typeStack.push(this.lastDescriptor);
		}
		
		/// <summary>
		/// The return value is checked like any expression; only the flag is recorded for
		/// unreachable-code and missing-return checks.
		/// </summary>
		public override void visitReturnStatement(MetaReturnStatement statement)
		{
			statement.returnValue().accept(this);
			this.returnCalled=true;
		}
		
		/// <summary>
		/// Requested type 1 (IDENTIFIER_TYPE_FUNCTION) wraps the whole name resolution, including a
		/// namespace started by a preceding context operator.
		/// </summary>
		public override void visitFunctionCall(MetaFunctionCall functionCall)
		{
			this.requestedIdentifiertType.push(new global::java.lang.Integer(1));
			bool startedNamespace=false;
			if (this.nextElementInGlobalNamespace)
			{
				this.nsHelper.startNewNamespace();
				this.nextElementInGlobalNamespace=false;
				startedNamespace=true;
			}
			functionCall.function().accept(this);
			if (startedNamespace)
			{
				this.nsHelper.leaveThisNamespace();
			}
			this.requestedIdentifiertType.pop();
			SymbolDescriptor typeDescriptor=this.lastDescriptor;
			// Functions, checks and properties may be called; parameters are visited only when the
			// count matches the descriptor.
			if (!typeDescriptor.isFunction() && !typeDescriptor.isPruefung() && !typeDescriptor.isEigenschaft())
			{
				this.error(functionCall, new StringBuffer().append(functionCall.function().ToString()).append(" ist keine Funktion.").ToString());
			}
			else if (functionCall.numberOfParameters() != typeDescriptor.numberOfFunctionParameters())
			{
				this.error(functionCall, new StringBuffer().append("Ungültige Anzahl von Parametern (").append(typeDescriptor.numberOfFunctionParameters()).append(" gefordert, ").append(functionCall.numberOfParameters()).append(" gefunden).").ToString());
			}
			else
			{
				for (int index=0; index < functionCall.numberOfParameters(); index++)
				{
					MetaFactor metaFactor=functionCall.parameterAt(index);
					SymbolDescriptor parameterDescriptor=typeDescriptor.functionParameterAt(index);
					if (parameterDescriptor.isArray())
					{
						this.allowArraysWithoutIndices();
					}
					// Each parameter's pushed type is popped by checkNotReferencesTb, so structure
					// fields cannot be passed; array parameters relax the index rule just for
					// their own argument.
					metaFactor.accept(this);
					if (!this.checkNotReferencesTb())
					{
						this.error(metaFactor, "Ein Strukturfeld kann nicht als Parameter an eine Funktion übergeben werden.");
					}
					if (parameterDescriptor.isArray())
					{
						this.revertToPreviousArraysWithoutIndices();
					}
				}
			}
			// The call's result is always code 512, independent of the function's descriptor and
			// of any error above.
			this.typeStack.push(this.createSymDescWithType(512));
		}
		
		public override void visitProgram(MetaProgram program)
		{
			// Parameters are defined first so the statements can refer to them.
			this.visitElements(program.parameters());
			program.statements().accept(this);
			// Uses the flag left by the top-level statement block: a return needed but missing, or
			// present but not allowed, is reported at the program's end position.
			if (program.isHasToReturnValue())
			{
				if (!this.returnCalled)
				{
					this.error("Liefert keinen Wert (Schlüsselwort RUECKGABE fehlt).", program.endLine(), program.endColumn());
				}
			}
			else if (this.returnCalled)
			{
				this.error("Darf keinen Wert zurückliefern.", program.endLine(), program.endColumn());
			}
		}
		
		/// <summary>
		/// Unlike declareLocalVariable, this does not catch IllegalArgumentException from define,
		/// so such an exception leaves the check.
		/// </summary>
		public override void visitProgramParameter(MetaProgramParameter parameter)
		{
			SymbolDescriptor typeDescriptor=new GenericSymbolDescriptorFactory().createSymbolDescriptor(parameter);
			this.getScope().define(parameter.name(), this.nsHelper.@namespace(), typeDescriptor);
		}
		
		/// <summary>
		/// Each declared name goes through declareLocalVariable, which also covers the write scope
		/// in split mode.
		/// </summary>
		public override void visitVarDeclaration(MetaVarDeclaration declaration)
		{
			Iterator iterator=declaration.identifiers();
			while (iterator.hasNext())
			{
				this.declareLocalVariable((MetaIdentifier)iterator.next());
			}
		}
		
		/// <summary>
		/// Both operands must produce the number code 2; the result is a number even after an
		/// operand error.
		/// </summary>
		public override void visitMathOperator(MetaMathOperator mathOperator)
		{
			mathOperator.firstOperand().accept(this);
			if (!this.checkType(2))
			{
				this.error(mathOperator, "Erster Operand ist nicht numerisch.");
			}
			mathOperator.secondOperand().accept(this);
			if (!this.checkType(2))
			{
				this.error(mathOperator, "Zweiter Operand ist nicht numerisch.");
			}
			this.typeStack.push(this.createSymDescWithType(2));
		}
		
		/// <summary>
		/// The operand must produce code 2; a number is pushed either way.
		/// </summary>
		public override void visitSignOperator(MetaSignOperator signOperator)
		{
			signOperator.operand().accept(this);
			if (!this.checkType(2))
			{
				this.error(signOperator, "Der Operand ist nicht numerisch.");
			}
			this.typeStack.push(this.createSymDescWithType(2));
		}
		
		/// <summary>
		/// The operand must produce code 8; a boolean is pushed either way.
		/// </summary>
		public override void visitUnaryBoolOperator(MetaUnaryBoolOperator boolOperator)
		{
			boolOperator.operand().accept(this);
			if (!this.checkType(8))
			{
				this.error(boolOperator, "Der Operand ist kein boolscher Wert.");
			}
			this.typeStack.push(this.createSymDescWithType(8));
		}
		
		/// <summary>
		/// Both operands must produce code 8; the result is a descriptor flagged boolean.
		/// </summary>
		public override void visitBooleanOperator(MetaBooleanOperator booleanOperator)
		{
			booleanOperator.firstOperand().accept(this);
			if (!this.checkType(8))
			{
				this.error(booleanOperator, "Erster Operand ist kein boolscher Wert.");
			}
			booleanOperator.secondOperand().accept(this);
			if (!this.checkType(8))
			{
				this.error(booleanOperator, "Zweiter Operand ist kein boolscher Wert.");
			}
			GenericSymbolDescriptor booleanDescriptor=new GenericSymbolDescriptor();
			booleanDescriptor.setIsBoolean(true);
			this.typeStack.push(booleanDescriptor);
		}
		
		/// <summary>
		/// Structure fields may appear on neither side; the right side's descriptor is peeked
		/// before the pop so operator type 7 can still check whether it can serve as an
		/// enumeration.
		/// </summary>
		public override void visitTestingOperator(MetaTestingOperator testingOperator)
		{
			testingOperator.firstOperand().accept(this);
			if (!this.checkNotReferencesTb())
			{
				this.error(testingOperator, "Strukturfelder können nicht verglichen werden.");
			}
			testingOperator.secondOperand().accept(this);
			SymbolDescriptor typeDescriptor=(SymbolDescriptor)this.typeStack.peek();
			if (!this.checkNotReferencesTb())
			{
				this.error(testingOperator, "Strukturfelder können nicht verglichen werden.");
			}
			if ((testingOperator.type()==7) && !typeDescriptor.isRange() && !typeDescriptor.isArray() && !typeDescriptor.isMaterial() && !typeDescriptor.isScalar() && !typeDescriptor.isFunction() && !typeDescriptor.isClassification() && !typeDescriptor.isClassificationGroup())
			{
				this.error(testingOperator, "Rechtes Element kann nicht als Aufzählung verwendet werden.");
			}
			GenericSymbolDescriptor booleanDescriptor=new GenericSymbolDescriptor();
			booleanDescriptor.setIsBoolean(true);
			this.typeStack.push(booleanDescriptor);
		}
		
		/// <summary>
		/// Any value is accepted; its type is dropped and a boolean pushed.
		/// </summary>
		public override void visitTypeCheck(MetaTypeCheck typeCheck)
		{
			typeCheck.value().accept(this);
			this.typeStack.pop();
			GenericSymbolDescriptor booleanDescriptor=new GenericSymbolDescriptor();
			booleanDescriptor.setIsBoolean(true);
			this.typeStack.push(booleanDescriptor);
		}
		
		/// <summary>
		/// The operand may be a bare array and may use conditional index forms; both rules are
		/// restored before the popped type must be an array, and the result is a numeric
		/// descriptor.
		/// </summary>
		public override void visitSizeOfOperator(MetaSizeOfOperator sizeOfOperator)
		{
			this.allowArraysWithoutIndices();
			this.allowArraysWithConditionalIndices();
			sizeOfOperator.operand().accept(this);
			this.revertToPreviousArraysWithoutIndices();
			this.revertToPreviousArraysWithConditionalIndices();
			SymbolDescriptor typeDescriptor=(SymbolDescriptor)this.typeStack.pop();
			if (!typeDescriptor.isArray())
			{
				this.error(sizeOfOperator, "Der Operand ist keine Liste.");
			}
			GenericSymbolDescriptor numericDescriptor=new GenericSymbolDescriptor();
			numericDescriptor.setIsNumeric(true);
			this.typeStack.push(numericDescriptor);
		}
		
		/// <summary>
		/// Only the second operand is visited, under the same relaxed rules as the size operator,
		/// and must be an array; the result is boolean.
		/// </summary>
		public override void visitSizeTestingOperator(MetaSizeTestingOperator sizeTestingOperator)
		{
			this.allowArraysWithoutIndices();
			this.allowArraysWithConditionalIndices();
			sizeTestingOperator.secondOperand().accept(this);
			this.revertToPreviousArraysWithoutIndices();
			this.revertToPreviousArraysWithConditionalIndices();
			SymbolDescriptor typeDescriptor=(SymbolDescriptor)this.typeStack.pop();
			if (!typeDescriptor.isArray())
			{
				this.error(sizeTestingOperator, "Der Operand ist keine Liste.");
			}
			GenericSymbolDescriptor booleanDescriptor=new GenericSymbolDescriptor();
			booleanDescriptor.setIsBoolean(true);
			this.typeStack.push(booleanDescriptor);
		}
		
		/// <summary>
		/// The operand may use [ALLE], [MIT ...] and range indices; it must produce code 2 and the
		/// result is numeric.
		/// </summary>
		public override void visitHierarchicalOperator(MetaHierarchicalOperator hierarchicalOperator)
		{
			this.allowArraysWithConditionalIndices();
			hierarchicalOperator.operand().accept(this);
			this.revertToPreviousArraysWithConditionalIndices();
			if (!this.checkType(2))
			{
				this.error(hierarchicalOperator, "Der Operand ist nicht numerisch.");
			}
			GenericSymbolDescriptor numericDescriptor=new GenericSymbolDescriptor();
			numericDescriptor.setIsNumeric(true);
			this.typeStack.push(numericDescriptor);
		}
		
		/// <summary>
		/// Sets the one-shot flag and visits the operand; the flag stays set until a field, array,
		/// structure or function-call visitor consumes it.
		/// </summary>
		public override void visitContextOperator(MetaContextOperator contextOperator)
		{
			this.nextElementInGlobalNamespace=true;
			contextOperator.operand().accept(this);
		}
		
		/// <summary>
		/// Pops its operand's type through checkType and pushes nothing, which visitArrayAccess
		/// relies on for [MIT ...] indices.
		/// </summary>
		public override void visitWithOperator(MetaWithOperator withOperator)
		{
			withOperator.operand().accept(this);
			if (!this.checkType(8))
			{
				this.error(withOperator, "Der Operand ist kein boolscher Wert.");
			}
		}
		
		/// <summary>
		/// APPEND accepts a bare array and requires fewer indices than dimensions, both restored
		/// after the visit; conditional index forms are allowed for every set type.
		/// </summary>
		public override void visitSetStatement(MetaSetStatement statement)
		{
			bool previousLessIndices=this.arraysMustHaveLessIndicesThanDimensions;
			if (statement.getType()==MetaSetStatement.APPEND)
			{
				this.allowArraysWithoutIndices();
				this.arraysMustHaveLessIndicesThanDimensions=true;
			}
			this.allowArraysWithConditionalIndices();
			statement.getFactor().accept(this);
			if (statement.getType()==MetaSetStatement.APPEND)
			{
				this.revertToPreviousArraysWithoutIndices();
				this.arraysMustHaveLessIndicesThanDimensions=previousLessIndices;
			}
			this.revertToPreviousArraysWithConditionalIndices();
			// Reads lastDescriptor, which visitArrayAccess and visitStructureAccess leave pointing
			// at the operand's last element; it must be a structure-referencing array.
			if (!this.lastDescriptor.fieldReferencesTb())
			{
				this.error(statement.getFactor(), "Der Operand ist keine Struktur.");
			}
			if (!this.lastDescriptor.isArray())
			{
				this.error(statement.getFactor(), "Der Operand ist keine Liste.");
			}
		}
		
		/// <summary>
		/// Visits the loop value with conditional indices, then walks its path from base to last
		/// element, entering one sub-namespace per field or array name in both nsHelper and
		/// superNsHelper, so body identifiers and later index expressions resolve relative to it;
		/// e.g. a.b enters a, then b.
		/// </summary>
		public override void visitHierarchicalForEachLoop(MetaHierarchicalForEachLoop loop)
		{
			this.allowArraysWithConditionalIndices();
			loop.value().accept(this);
			this.revertToPreviousArraysWithConditionalIndices();
			Stack stack=new Stack();
			MetaElement metaElement=(MetaElement)loop.value().adaptedObject();
			while (metaElement is MetaStructureAccess)
			{
				MetaStructureAccess metaStructureAccess=(MetaStructureAccess)metaElement;
				stack.push(metaStructureAccess.selectedElement());
				metaElement=metaStructureAccess.structureAccess();
			}
			stack.push(metaElement);
			int enteredNamespaces=0;
			while (!stack.empty())
			{
				MetaElement pathElement=(MetaElement)stack.pop();
				if (pathElement is MetaFieldAccess)
				{
					MetaFieldAccess metaFieldAccess=(MetaFieldAccess)pathElement;
					this.nsHelper.enterSubNamespace(metaFieldAccess.accessedField().value());
					this.superNsHelper.enterSubNamespace(metaFieldAccess.accessedField().value());
					enteredNamespaces++;
				}
				else if (pathElement is MetaArrayAccess)
				{
					MetaArrayAccess metaArrayAccess=(MetaArrayAccess)pathElement;
					this.nsHelper.enterSubNamespace(metaArrayAccess.accessedArray().value());
					this.superNsHelper.enterSubNamespace(metaArrayAccess.accessedArray().value());
					enteredNamespaces++;
				}
			}
			// The body runs in the caller's scope, with no new block scope opened here; only break
			// permission is changed and restored.
			bool previousBreakAllowed=this.breakAllowed;
			this.breakAllowed=true;
			loop.loopBody().accept(this);
			this.breakAllowed=previousBreakAllowed;
			// Leaves exactly the sub-namespaces entered above in both helpers, then clears the
			// flags as the other loops do.
			for (int index=0; index < enteredNamespaces; index++)
			{
				this.nsHelper.leaveSubNamespace();
				this.superNsHelper.leaveSubNamespace();
			}
			this.returnCalled=false;
			this.breakCalled=false;
		}
	}
}
