/*
 * Resolves the symbol references in a tree of meta elements to the elements they name, and stores
 * each result on the referring element with setReferredElement. The builder is a Traverser that
 * walks the tree and keeps two pieces of state: the Scope that names are looked up in, and a
 * NamespaceHelper that tracks the nested namespace path it has walked into. Calls, checks, field,
 * array, material and classification references each build an identifier plus a namespace and pass
 * them to createCrossReference. The nested SymbolReferenceSplitter turns a dotted structure access
 * into a namespace and a final identifier before that lookup. buildCrossReference must be called
 * first, because it sets the scopes every visit relies on.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis
{
	using java = global::java;
	using Hashtable = global::java.util.Hashtable;
	using Iterator = global::java.util.Iterator;
	using Stack = global::java.util.Stack;
	using AbstractElementVisitor = de.melsavan.pleditor.generator.meta.AbstractElementVisitor;
	using InternalFunctions = de.melsavan.pleditor.generator.meta.InternalFunctions;
	using MetaArrayAccess = de.melsavan.pleditor.generator.meta.MetaArrayAccess;
	using MetaCallStatement = de.melsavan.pleditor.generator.meta.MetaCallStatement;
	using MetaCheckFeldStatement = de.melsavan.pleditor.generator.meta.MetaCheckFeldStatement;
	using MetaClassificationReference = de.melsavan.pleditor.generator.meta.MetaClassificationReference;
	using MetaContextOperator = de.melsavan.pleditor.generator.meta.MetaContextOperator;
	using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
	using MetaElementVisitor = de.melsavan.pleditor.generator.meta.MetaElementVisitor;
	using MetaFactor = de.melsavan.pleditor.generator.meta.MetaFactor;
	using MetaFieldAccess = de.melsavan.pleditor.generator.meta.MetaFieldAccess;
	using MetaFunctionCall = de.melsavan.pleditor.generator.meta.MetaFunctionCall;
	using MetaHierarchicalForEachLoop = de.melsavan.pleditor.generator.meta.MetaHierarchicalForEachLoop;
	using MetaIdentifier = de.melsavan.pleditor.generator.meta.MetaIdentifier;
	using MetaMaterialAccess = de.melsavan.pleditor.generator.meta.MetaMaterialAccess;
	using MetaString = de.melsavan.pleditor.generator.meta.MetaString;
	using MetaStructureAccess = de.melsavan.pleditor.generator.meta.MetaStructureAccess;
	using MetaTestingOperator = de.melsavan.pleditor.generator.meta.MetaTestingOperator;
	using MetaValueAccess = de.melsavan.pleditor.generator.meta.MetaValueAccess;
	using MetaWithOperator = de.melsavan.pleditor.generator.meta.MetaWithOperator;
	using MetaAblaufStatement = de.melsavan.pleditor.generator.meta.MetaAblaufStatement;
	using MetaCustomPruefung = de.melsavan.pleditor.generator.meta.MetaCustomPruefung;
	using MetaPLPruefung = de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung;
	using MetaPruefeStatement = de.melsavan.pleditor.generator.meta.MetaPruefeStatement;
	using MetaThemenbereich = de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich;
	using NamespaceHelper = de.melsavan.pleditor.generator.codegen.support.NamespaceHelper;
	using Scope = de.melsavan.pleditor.generator.codegen.support.Scope;
	using Traverser = de.melsavan.pleditor.generator.codegen.support.Traverser;
	using StringBuffer = global::java.lang.StringBuffer;
	using AssertionError = global::java.lang.AssertionError;
	using ClassNotFoundException = global::java.lang.ClassNotFoundException;
	using Class = global::java.lang.Class;
	using NoClassDefFoundError = global::java.lang.NoClassDefFoundError;
	using String = global::java.lang.String;
	using CallerID = ikvm.@internal.CallerID;
	
	internal class CrossReferenceBuilder : Traverser
	{
		/// <summary>
		/// Scope used outside any Themenbereich; currentScope returns to it after each one.
		/// </summary>
		private Scope globalScope;
		/// <summary>
		/// Maps a Themenbereich name to its Scope; visitThemenbereich reads it.
		/// </summary>
		private Hashtable tbScopes;
		/// <summary>
		/// Scope that createCrossReference looks names up in at the current point of the walk.
		/// </summary>
		private Scope currentScope;
		/// <summary>
		/// Tracks the namespace path of the element being visited; some visits swap it for a fresh
		/// helper and put the old one back.
		/// </summary>
		private NamespaceHelper nsHelper;
		/// <summary>
		/// One splitter reused for every reference; each splitSymbolReference call resets its
		/// state, so id() and namespace() must be read before the next split.
		/// </summary>
		private CrossReferenceBuilder.SymbolReferenceSplitter splitter;
		internal static bool assertionsDisabled;
		internal static Class classLiteral;
		private static CallerID callerIdentity;
		
		/// <summary>
		/// Splits the call's function reference into identifier and namespace, then resolves it
		/// with warnings turned on.
		/// </summary>
		private void createReferenceForCall(MetaCallStatement call)
		{
			splitter.splitSymbolReference(call.function());
			createCrossReference(call, splitter.id(), splitter.@namespace(), true);
		}
		
		/// <summary>
		/// Builds the full namespace by putting the helper's current namespace in front of nss,
		/// then resolves identifier in currentScope. If the helper is at "A.B" and nss is "C", the
		/// lookup uses "A.B.C"; if nss is empty it uses "A.B". When the name resolves but has no
		/// "MetaElement" property, or does not resolve at all, the reference is left unset and a
		/// warning is written to stderr only if producingErrors is true.
		/// </summary>
		private void createCrossReference(MetaElement reference, MetaIdentifier identifier, string nss, bool producingErrors)
		{
			if (!assertionsDisabled && reference == null)
			{
				throw new AssertionError();
			}
			if (!assertionsDisabled && identifier == null)
			{
				throw new AssertionError();
			}
			if (!assertionsDisabled && nss == null)
			{
				throw new AssertionError();
			}
			if (!assertionsDisabled && currentScope == null)
			{
				throw new AssertionError();
			}
			// The length check is on the caller's nss, not on the helper's namespace.
			if (String.instancehelper_length(nss) > 0)
			{
				nss = new StringBuffer(String.valueOf(nsHelper.@namespace())).append(".").append(nss).toString();
			}
			else
			{
				nss = nsHelper.@namespace();
				// With no explicit namespace, a function call that InternalFunctions recognises is
				// looked up in "Kontext" instead of the current namespace.
				if (reference is MetaFunctionCall)
				{
					MetaFunctionCall func = (MetaFunctionCall) reference;
					if (InternalFunctions.instance().identifiesInternalFunction(func.function()))
					{
						nss = "Kontext";
					}
				}
			}
			if (this.currentScope.isDefined(identifier, nss))
			{
				MetaElement target = (MetaElement) this.currentScope.property(identifier, nss, "MetaElement");
				if (target != null)
				{
					reference.setReferredElement(target);
				}
				else if (producingErrors)
				{
					java.lang.System.err.println(new StringBuffer("WARNUNG: Querverweis von ").append(reference.toString()).append(" auf ").append(identifier.toString()).append(" kann nicht erzeugt ").append("werden weil kein MetaElement gefunden wurde").toString());
				}
			}
			else if (producingErrors)
			{
				java.lang.System.err.println(new StringBuffer("WARNUNG: Querverweis von ").append(reference.toString()).append(" auf ").append(identifier.toString()).append(" kann nicht erzeugt ").append("werden!").toString());
			}
		}
		
		/// <summary>
		/// Reads whether assertions are enabled for this class; every assertion check in the
		/// builder is skipped when assertionsDisabled is true.
		/// </summary>
		static CrossReferenceBuilder()
		{
			Class cls = classLiteral;
			if (cls == null)
			{
				try
				{
					cls = Class.forName("de.melsavan.pleditor.generator.codegen.analysis.CrossReferenceBuilder", callerID());
				}
				catch (ClassNotFoundException x)
				{
					throw new NoClassDefFoundError(x.getMessage());
				}
				classLiteral = cls;
			}
			assertionsDisabled = !cls.desiredAssertionStatus();
		}
		
		public CrossReferenceBuilder() : 
				base()
		{
			this.globalScope = null;
			this.tbScopes = null;
			this.currentScope = null;
			this.nsHelper = new NamespaceHelper();
			this.splitter = new CrossReferenceBuilder.SymbolReferenceSplitter(this);
		}
		
		/// <summary>
		/// Entry point: stores the global and per-Themenbereich scopes, starts in the global scope
		/// and sends the visitor into theElement. The asserts check only that the arguments are not
		/// null.
		/// </summary>
		public virtual void  buildCrossReference(MetaElement theElement, Scope gsc, Hashtable tbs)
		{
			if (!assertionsDisabled && theElement == null)
			{
				throw new AssertionError();
			}
			if (!assertionsDisabled && gsc == null)
			{
				throw new AssertionError();
			}
			if (!assertionsDisabled && tbs == null)
			{
				throw new AssertionError();
			}
			this.globalScope = gsc;
			this.tbScopes = tbs;
			this.currentScope = this.globalScope;
			theElement.accept(this);
		}
		
		/// <summary>
		/// Switches to the Themenbereich's own scope for its children. Afterwards it resets to the
		/// global scope rather than to the previous one.
		/// </summary>
		public override void  visitThemenbereich(MetaThemenbereich thema)
		{
			this.currentScope = (Scope) this.tbScopes.get(thema.getName());
			if (!assertionsDisabled && this.currentScope == null)
			{
				string message = new StringBuffer("Kein Scope fuer Themenbereich ").append(thema.getName()).toString();
				throw new AssertionError(message);
			}
			base.visitThemenbereich(thema);
			this.currentScope = this.globalScope;
		}
		
		/// <summary>
		/// The cast requires every MetaPLPruefung to be a MetaCustomPruefung; any other subtype
		/// makes the cast throw. The three optional text programs are visited before the base
		/// traversal and skipped when null.
		/// </summary>
		public override void  visitPLPruefung(MetaPLPruefung pruefung)
		{
			MetaCustomPruefung pr = (MetaCustomPruefung) pruefung;
			if (pr.getFehlerTextKurzProgram() != null)
			{
				pr.getFehlerTextKurzProgram().accept(this);
			}
			if (pr.getFehlerTextLangProgram() != null)
			{
				pr.getFehlerTextLangProgram().accept(this);
			}
			if (pr.getKorrekturhinweisProgram() != null)
			{
				pr.getKorrekturhinweisProgram().accept(this);
			}
			base.visitPLPruefung(pruefung);
		}
		
		/// <summary>
		/// Resolves the loop value first, then visits the body inside a sub-namespace named after
		/// it. A value split into namespace "a.b" and id "c" gives the sub-namespace "a.b.c"; a
		/// value with no namespace gives "c". The leave call after the body keeps the helper
		/// balanced.
		/// </summary>
		public override void  visitHierarchicalForEachLoop(MetaHierarchicalForEachLoop loop)
		{
			loop.value().accept(this);
			this.splitter.splitSymbolReference(loop.value());
			string nss;
			if (String.instancehelper_length(this.splitter.@namespace()) > 0)
			{
				nss = new StringBuffer(String.valueOf(this.splitter.@namespace())).append(".").append(this.splitter.id().value()).toString();
			}
			else
			{
				nss = this.splitter.id().value();
			}
			this.nsHelper.enterSubNamespace(nss);
			loop.loopBody().accept(this);
			this.nsHelper.leaveSubNamespace();
		}
		
		/// <summary>
		/// Only an operator of type 1 opens a fresh namespace around its operands and closes it
		/// afterwards; other types leave the namespace untouched.
		/// </summary>
		public override void  visitContextOperator(MetaContextOperator op)
		{
			if (op.type() == 1)
			{
				this.nsHelper.startNewNamespace();
			}
			base.visitContextOperator(op);
			if (op.type() == 1)
			{
				this.nsHelper.leaveThisNamespace();
			}
		}
		
		/// <summary>
		/// Handles a chain such as ((a).b).c. The inner selected elements go on the stack first and
		/// the base goes on last, so they pop as a, then b. Each popped element is resolved and, if
		/// it is a field or array access, entered as a sub-namespace. Then c is resolved inside the
		/// path a, b.
		/// </summary>
		public override void  visitStructureAccess(MetaStructureAccess sa)
		{
			Stack sa2start = new Stack();
			MetaStructureAccess sa2 = sa;
			while (sa2.structureAccess() is MetaStructureAccess)
			{
				sa2 = (MetaStructureAccess) sa2.structureAccess();
				sa2start.push(sa2.selectedElement());
			}
			sa2start.push(sa2.structureAccess());
			while (!sa2start.isEmpty())
			{
				MetaValueAccess mva = (MetaValueAccess) sa2start.pop();
				mva.accept(this);
				if (mva is MetaFieldAccess)
				{
					MetaFieldAccess mfa = (MetaFieldAccess) mva;
					this.nsHelper.enterSubNamespace(mfa.accessedField().value());
				}
				else if (mva is MetaArrayAccess)
				{
					MetaArrayAccess maa = (MetaArrayAccess) mva;
					this.nsHelper.enterSubNamespace(maa.accessedArray().value());
				}
			}
			sa.selectedElement().accept(this);
			// Leaves one sub-namespace per nested structure access and one more for the base,
			// which is the same count as the elements pushed above.
			sa2 = sa;
			while (sa2.structureAccess() is MetaStructureAccess)
			{
				sa2 = (MetaStructureAccess) sa2.structureAccess();
				this.nsHelper.leaveSubNamespace();
			}
			this.nsHelper.leaveSubNamespace();
		}
		
		/// <summary>
		/// Each statement or call kind below resolves its target before the base class visits its
		/// children.
		/// </summary>
		public override void  visitPruefeStatement(MetaPruefeStatement stat)
		{
			createReferenceForCall(stat);
			base.visitPruefeStatement(stat);
		}
		
		public override void  visitAblaufStatement(MetaAblaufStatement stat)
		{
			createReferenceForCall(stat);
			base.visitAblaufStatement(stat);
		}
		
		public override void  visitFunctionCall(MetaFunctionCall fCall)
		{
			createReferenceForCall(fCall);
			base.visitFunctionCall(fCall);
		}
		
		/// <summary>
		/// Same as a call, but the checked field is split and resolved.
		/// </summary>
		public override void  visitCheckFeldStatement(MetaCheckFeldStatement call)
		{
			this.splitter.splitSymbolReference(call.field());
			createCrossReference(call, this.splitter.id(), this.splitter.@namespace(), true);
			base.visitCheckFeldStatement(call);
		}
		
		/// <summary>
		/// Builds a name from the levels, starting with '#' and joining them with '.'. Identifiers
		/// are written as they are and strings are put in single quotes, so the levels x and 'y'
		/// give "#x.'y'". Levels of any other type add nothing except the separator.
		/// </summary>
		public override void  visitClassificationReference(MetaClassificationReference ref_Renamed)
		{
			StringBuffer sb = new StringBuffer("#");
			for (int i = 0; i < ref_Renamed.numberOfLevels(); i++)
			{
				if (i > 0)
					sb.append('.');
				MetaElement level = ref_Renamed.levelAt(i);
				if (level is MetaIdentifier)
				{
					MetaIdentifier mi = (MetaIdentifier) level;
					sb.append(mi.value());
				}
				else if (level is MetaString)
				{
					sb.append('\'').append(((MetaString) level).value()).append('\'');
				}
			}
			MetaIdentifier refName = new MetaIdentifier(sb.toString());
			createCrossReference(ref_Renamed, refName, "", true);
			base.visitClassificationReference(ref_Renamed);
		}
		
		/// <summary>
		/// Passes false, so an unresolved field is skipped without a warning.
		/// </summary>
		public override void  visitFieldAccess(MetaFieldAccess fAcc)
		{
			createCrossReference(fAcc, fAcc.accessedField(), "", false);
			base.visitFieldAccess(fAcc);
		}
		
		/// <summary>
		/// Resolves the material name in a fresh helper, so the enclosing path is not put in front
		/// of it. The second operands of the selection conditions are visited in the outer
		/// namespace. The selected fields and the first operands are visited inside the material's
		/// sub-namespace, within the fresh helper. The outer helper is put back at the end.
		/// </summary>
		public override void  visitMaterialAccess(MetaMaterialAccess mAcc)
		{
			NamespaceHelper outerNamespaceHelper = this.nsHelper;
			this.nsHelper = new NamespaceHelper();
			createCrossReference(mAcc, mAcc.material(), "", true);
			NamespaceHelper withinNamespaceHelper = this.nsHelper;
			this.nsHelper = outerNamespaceHelper;
			Iterator i = mAcc.selectionConditions();
			while (i.hasNext())
			{
				MetaTestingOperator mto = (MetaTestingOperator) i.next();
				mto.secondOperand().accept(this);
			}
			this.nsHelper = withinNamespaceHelper;
			this.nsHelper.enterSubNamespace(mAcc.material().value());
			i = mAcc.selectedFields();
			while (i.hasNext())
			{
				MetaValueAccess mva = (MetaValueAccess) i.next();
				mva.accept(this);
			}
			i = mAcc.selectionConditions();
			while (i.hasNext())
			{
				MetaTestingOperator mto = (MetaTestingOperator) i.next();
				mto.firstOperand().accept(this);
			}
			this.nsHelper.leaveSubNamespace();
			this.nsHelper = outerNamespaceHelper;
		}
		
		/// <summary>
		/// Resolves the array name silently and then visits each index that is not null. An index
		/// is normally visited with a fresh, empty helper. If the index wraps a MetaWithOperator,
		/// it is visited in the outer helper under the array's sub-namespace instead.
		/// </summary>
		public override void  visitArrayAccess(MetaArrayAccess array)
		{
			createCrossReference(array, array.accessedArray(), "", false);
			array.accessedArray().accept(this);
			for (int i = 0; i < array.numberOfIndices(); i++)
			{
				MetaFactor f = array.indexAt(i);
				if (f != null)
				{
					NamespaceHelper outerNamespaceHelper = this.nsHelper;
					this.nsHelper = new NamespaceHelper();
					if (f.adaptedObject() is MetaWithOperator)
					{
						this.nsHelper = outerNamespaceHelper;
						this.nsHelper.enterSubNamespace(array.accessedArray().value());
					}
					f.accept(this);
					if (f.adaptedObject() is MetaWithOperator)
					{
						this.nsHelper.leaveSubNamespace();
					}
					this.nsHelper = outerNamespaceHelper;
				}
			}
		}
		
		/// <summary>
		/// Creates the caller identity on the first call and reuses it afterwards; the static
		/// constructor passes it to Class.forName.
		/// </summary>
		internal static CallerID callerID()
		{
			if (callerIdentity == null)
			{
				callerIdentity = new CrossReferenceBuilder.BuilderCallerID();
			}
			return callerIdentity;
		}
		
		/// <summary>
		/// Turns a reference into its last identifier (id) and the namespace made of the
		/// identifiers before it. It has its own NamespaceHelper, so splitting never changes the
		/// builder's namespace.
		/// </summary>
		internal class SymbolReferenceSplitter : AbstractElementVisitor
		{
			private NamespaceHelper nsHelper;
			/// <summary>
			/// Most recently visited identifier; it stays null if the reference contains none.
			/// </summary>
			private MetaIdentifier currentId;
			/// <summary>
			/// Holds the parts of a structure chain while it is being split.
			/// </summary>
			private Stack structureStack;
			internal CrossReferenceBuilder outer;
			internal static bool assertionsDisabled;
			private static CallerID callerIdentity;
			
			static SymbolReferenceSplitter()
			{
				Class cls = CrossReferenceBuilder.classLiteral;
				if (cls == null)
				{
					try
					{
						cls = Class.forName("de.melsavan.pleditor.generator.codegen.analysis.CrossReferenceBuilder", callerID());
					}
					catch (ClassNotFoundException x)
					{
						throw new NoClassDefFoundError(x.getMessage());
					}
					CrossReferenceBuilder.classLiteral = cls;
				}
				assertionsDisabled = !cls.desiredAssertionStatus();
			}
			
			public SymbolReferenceSplitter(CrossReferenceBuilder _enclosing) : 
					base()
			{
				this.outer = _enclosing;
				this.nsHelper = null;
				this.currentId = null;
				this.structureStack = null;
			}
			
			/// <summary>
			/// Resets all state before each split, so results from the last reference never carry
			/// over.
			/// </summary>
			public virtual void  splitSymbolReference(MetaElement reference)
			{
				this.nsHelper = new NamespaceHelper();
				this.currentId = null;
				this.structureStack = new Stack();
				reference.accept(this);
			}
			
			public virtual MetaIdentifier id()
			{
				return this.currentId;
			}
			
			public virtual string @namespace()
			{
				return this.nsHelper.prettyNamespace();
			}
			
			public override void  visitIdentifier(MetaIdentifier id)
			{
				this.currentId = id;
			}
			
			/// <summary>
			/// For a.b.c, the recursion pushes c, then b, and at the innermost level b's base a. It
			/// then pops a and b, entering each as a sub-namespace, and pops c last as the
			/// identifier. The result is namespace "a.b" and id c. With assertions on, each popped
			/// element must yield an identifier.
			/// </summary>
			public override void  visitStructureAccess(MetaStructureAccess sa)
			{
				if (sa.structureAccess() is MetaStructureAccess)
				{
					this.structureStack.push(sa.selectedElement());
					sa.structureAccess().accept(this);
				}
				else
				{
					this.structureStack.push(sa.selectedElement());
					this.structureStack.push(sa.structureAccess());
					while (this.structureStack.size() > 1)
					{
						((MetaElement) this.structureStack.pop()).accept(this);
						if (!assertionsDisabled && this.currentId == null)
						{
							throw new AssertionError();
						}
						this.nsHelper.enterSubNamespace(this.currentId.value());
					}
					((MetaElement) this.structureStack.pop()).accept(this);
				}
			}
			
			/// <summary>
			/// Only the array name counts; indices are ignored when splitting.
			/// </summary>
			public override void  visitArrayAccess(MetaArrayAccess array)
			{
				array.accessedArray().accept(this);
			}
			
			public override void  visitFieldAccess(MetaFieldAccess fAcc)
			{
				fAcc.accessedField().accept(this);
			}
			
			/// <summary>
			/// Lazily cached identity, used in the same way as the builder's callerID.
			/// </summary>
			internal static CallerID callerID()
			{
				if (callerIdentity == null)
				{
					callerIdentity = new CrossReferenceBuilder.SymbolReferenceSplitter.SplitterCallerID();
				}
				return callerIdentity;
			}
			
			internal sealed class SplitterCallerID : CallerID
			{
				internal SplitterCallerID()
				{
				}
			}
		}
		
		private sealed class BuilderCallerID : CallerID
		{
			internal BuilderCallerID()
			{
			}
		}
	}
}
