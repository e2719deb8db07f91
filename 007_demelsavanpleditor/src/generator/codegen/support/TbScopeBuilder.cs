/*
 * Builds symbol scopes for a plausibilisierung model by walking it as a visitor. createScopes
 * stores the caller's table, creates a root scope, defines the internal functions into it, then
 * has the model accept this builder. Auspraegungsgruppen, Auspraegungen and materials are defined
 * in the root scope under "Kontext". Each Themenbereich gets its own child scope of the root,
 * which is filled and then stored in the table under the Themenbereich's name. Nested field types
 * are expanded by two inner helpers that push names onto a shared namespace stack, and every
 * define helper writes into the shared currentScope, so that field must be set before they run.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
namespace de.melsavan.pleditor.generator.codegen.support
{
	/// <summary>
	/// Visitor that turns model elements into symbol definitions, and keeps the namespace path and
	/// target scope as mutable state across the visit.
	/// </summary>
	[Modifiers(Modifiers.Super, true)]
	internal class TbScopeBuilder : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		/// <summary>
		/// Prefix of every namespace string: root-scope symbols use it alone, and nested symbols
		/// append dot-separated segments to it.
		/// </summary>
		public const string ROOT_NAMESPACE = "Kontext";
		
		/// <summary>
		/// Table supplied by the caller in createScopes; it receives one scope per visited
		/// Themenbereich, keyed by the Themenbereich's name.
		/// </summary>
		private global::java.util.Hashtable scopes;
		
		/// <summary>
		/// Root scope, created anew by each createScopes call and used as the parent of every
		/// Themenbereich scope.
		/// </summary>
		private de.melsavan.pleditor.generator.codegen.support.Scope plausiScope;
		
		/// <summary>
		/// Scope the define helpers write into when called from visit methods and traversers;
		/// visitThemenbereich resets it to null when it finishes.
		/// </summary>
		private de.melsavan.pleditor.generator.codegen.support.Scope currentScope;
		
		private global::java.util.Stack namespaceStack;
		
		private de.melsavan.pleditor.generator.codegen.support.SymbolDescriptorFactory descriptorFactory;
		
		/// <summary>
		/// The constructor sets this true and nothing in this class changes it, so every definition
		/// also gets its MetaElement property.
		/// </summary>
		private bool metaElementsAsProperty;
		
		/// <summary>
		/// Set by createScopes; when true, TbHierachyTraverser does not descend into field types
		/// that are not Themenbereiche.
		/// </summary>
		private bool ignoreEmptyFields;
		
		/// <summary>
		/// Cleared while a material reference's fields are being added and restored afterwards, so
		/// that only the outer reference triggers an expansion.
		/// </summary>
		private bool weitereSubMaterialienAufnehmen;
		
		public static void ensureInitialized() { }

		/// <summary>
		/// The factory is assigned last and replaces the null written just before it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {160, 108, 232, 22, 231, 69, 235, 70, 231, 70, 231, 69, 231, 70, 231, 80, 103})]
		public TbScopeBuilder(de.melsavan.pleditor.generator.codegen.support.SymbolDescriptorFactory factory)
		{
			currentScope = null;
			namespaceStack = new global::java.util.Stack();
			descriptorFactory = null;
			metaElementsAsProperty = true;
			ignoreEmptyFields = false;
			weitereSubMaterialienAufnehmen = true;
			descriptorFactory = factory;
		}
		
		/// <summary>
		/// Passes false, so non-Themenbereich field types are still visited.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(246)]
		public virtual de.melsavan.pleditor.generator.codegen.support.Scope createScopes(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung, global::java.util.Hashtable scopeTable)
		{
			return createScopes(plausibilisierung, scopeTable, false);
		}
		
		/// <summary>
		/// The table and the root scope must be stored before accept, because the visit methods
		/// read both. Only the root scope is returned, so the caller gets the Themenbereich scopes
		/// only through scopeTable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 75, 162, 103, 107, 135, 108, 135})]
		public virtual de.melsavan.pleditor.generator.codegen.support.Scope createScopes(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung, global::java.util.Hashtable scopeTable, bool ignoreEmpty)
		{
			scopes = scopeTable;
			plausiScope = new de.melsavan.pleditor.generator.codegen.support.ScopeImpl();
			ignoreEmptyFields = ignoreEmpty;
			// Internal functions go in first, so they sit in the root scope before any of the
			// model's own symbols.
			includeInternalFunctionsIn(plausiScope);
			plausibilisierung.accept(this);
			return plausiScope;
		}
		
		/// <summary>
		/// Defines each internal function by its own name in the given scope, under the namespace
		/// that is current at that moment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {161, 127, 107, 132, 105, 99, 104, 225, 61, 5, 233, 71})]
		public virtual void includeInternalFunctionsIn(de.melsavan.pleditor.generator.codegen.support.Scope scope)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomFunktion[] functions;
			functions = de.melsavan.pleditor.generator.meta.InternalFunctions.instance().allFunctions();
			for (int index = 0; index < functions.Length; index++)
			{
				defineCallableSection(functions[index].getName(), functions[index], functions[index].getMetaSpezifikation(), scope);
			}
		}
		
		/// <summary>
		/// Stores the model element as the "MetaElement" property for the same identifier and
		/// namespace as the definition, so code that later resolves the symbol can reach its
		/// element.
		/// </summary>
		private void setMetaElementFor(de.melsavan.pleditor.generator.meta.MetaIdentifier identifier, string namespaceName, Scope scope, de.melsavan.pleditor.generator.meta.MetaElement element)
		{
			if (metaElementsAsProperty)
			{
				scope.setProperty(identifier, namespaceName, "MetaElement", element);
			}
		}
		
		/// <summary>
		/// Sets currentScope to the given scope and leaves it there. Fields are defined one level
		/// below, so field "x" of material "M" becomes "x" in "Kontext.M", and Themenbereich-typed
		/// fields recurse further.
		/// </summary>
		private void includeMaterialFieldsInScope(de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial material, string name, Scope scope)
		{
			currentScope = scope;
			enterSubNamespace(name);
			RefMaterialTbHierachyTraverser traverser = new RefMaterialTbHierachyTraverser(this);
			global::java.util.Iterator fields = material.getThemenbereich().getFelder();
			while (fields.hasNext())
			{
				de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field = (de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)fields.next();
				traverser.visitTBFeld(field);
			}
			leaveSubNamespace();
		}
		
		/// <summary>
		/// Walks the non-field members in a fixed order: Initwerte, Variablen, Pruefungen,
		/// Ablaeufe, Funktionen, Materialreferenzen. The visitor passed in is either the builder or
		/// a TbHierachyTraverser, and both define into builder.currentScope. Callers handle fields
		/// separately, after this step.
		/// </summary>
		private void processThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich, de.melsavan.pleditor.generator.meta.MetaElementVisitor visitor)
		{
			global::java.util.Iterator elements = themenbereich.getInitialisierungswerte();
			while (elements.hasNext())
			{
				((de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert)elements.next()).accept(visitor);
			}
			elements = themenbereich.getVariablen();
			while (elements.hasNext())
			{
				((de.melsavan.pleditor.generator.meta.generated.MetaPLVariable)elements.next()).accept(visitor);
			}
			elements = themenbereich.getPruefungen();
			while (elements.hasNext())
			{
				((de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung)elements.next()).accept(visitor);
			}
			elements = themenbereich.getAblaeufe();
			while (elements.hasNext())
			{
				((de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf)elements.next()).accept(visitor);
			}
			elements = themenbereich.getFunktionen();
			while (elements.hasNext())
			{
				((de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion)elements.next()).accept(visitor);
			}
			elements = themenbereich.getMaterialreferenzen();
			while (elements.hasNext())
			{
				((de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz)elements.next()).accept(visitor);
			}
		}
		
		/// <summary>
		/// Shared pattern of the define helpers: build an identifier from the name, get a
		/// descriptor from the factory, define both under the current dotted namespace, then attach
		/// the element.
		/// </summary>
		private void defineFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field, Scope scope)
		{
			de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = new de.melsavan.pleditor.generator.meta.MetaIdentifier(field.getName());
			SymbolDescriptor descriptor = descriptorFactory.createSymbolDescriptor(field);
			scope.define(identifier, @namespace(), descriptor);
			setMetaElementFor(identifier, @namespace(), scope, field);
		}
		
		private void defineVariable(de.melsavan.pleditor.generator.meta.generated.MetaPLVariable variable, Scope scope)
		{
			de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = new de.melsavan.pleditor.generator.meta.MetaIdentifier(variable.getName());
			SymbolDescriptor descriptor = descriptorFactory.createSymbolDescriptor(variable);
			scope.define(identifier, @namespace(), descriptor);
			setMetaElementFor(identifier, @namespace(), scope, variable);
		}
		
		private void defineInitwert(de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert initwert, Scope scope)
		{
			de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = new de.melsavan.pleditor.generator.meta.MetaIdentifier(initwert.getName());
			SymbolDescriptor descriptor = descriptorFactory.createSymbolDescriptor(initwert);
			scope.define(identifier, @namespace(), descriptor);
			setMetaElementFor(identifier, @namespace(), scope, initwert);
		}
		
		/// <summary>
		/// The name is passed separately because Pruefungen are defined under their
		/// Pruefschluessel, while the other callable elements use their name.
		/// </summary>
		private void defineCallableSection(string name, de.melsavan.pleditor.generator.meta.MetaElement element, de.melsavan.pleditor.generator.meta.MetaProgram program, Scope scope)
		{
			de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = new de.melsavan.pleditor.generator.meta.MetaIdentifier(name);
			SymbolDescriptor descriptor = descriptorFactory.createSymbolDescriptor(element);
			scope.define(identifier, @namespace(), descriptor);
			setMetaElementFor(identifier, @namespace(), scope, element);
		}
		
		/// <summary>
		/// Defines the reference itself, then adds the referenced material's fields to the same
		/// scope under a segment named after the reference. For example, reference "r" at top level
		/// yields fields in "Kontext.r".
		/// </summary>
		private void defineMaterialReferenz(de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz referenz, Scope scope)
		{
			de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial material = referenz.getMaterialbeschreibung();
			de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = new de.melsavan.pleditor.generator.meta.MetaIdentifier(referenz.getName());
			SymbolDescriptor descriptor = descriptorFactory.createSymbolDescriptor(referenz);
			scope.define(identifier, @namespace(), descriptor);
			setMetaElementFor(identifier, @namespace(), scope, referenz);
			if (weitereSubMaterialienAufnehmen)
			{
				weitereSubMaterialienAufnehmen = false;
				includeMaterialFieldsInScope(material, referenz.getName(), scope);
				weitereSubMaterialienAufnehmen = true;
			}
		}
		
		/// <summary>
		/// Example: a stack of ["a", "b"] yields "Kontext.a.b", and an empty stack yields
		/// "Kontext".
		/// </summary>
		private string @namespace()
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer(ROOT_NAMESPACE);
			global::java.util.Iterator parts = namespaceStack.iterator();
			while (parts.hasNext())
			{
				buffer.append(".");
				buffer.append((string)parts.next());
			}
			return buffer.toString();
		}
		
		private void enterSubNamespace(string name)
		{
			namespaceStack.push(name);
		}
		
		/// <summary>
		/// Every push needs a matching pop, because an extra pop on an empty java.util.Stack throws
		/// EmptyStackException.
		/// </summary>
		private string leaveSubNamespace()
		{
			return (string)namespaceStack.pop();
		}
		
		/// <summary>
		/// Setting currentScope first makes top-level Funktionen land in the root scope.
		/// Themenbereiche come last, after every root-level symbol exists.
		/// </summary>
		public override void visitPlausibilisierung(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung)
		{
			currentScope = plausiScope;
			visitElements(plausibilisierung.getAuspraegungsgruppen());
			visitElements(plausibilisierung.getFunktionen());
			visitElements(plausibilisierung.getThemenbereiche());
		}
		
		public override void visitAuspraegungsgruppe(de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe gruppe)
		{
			// The group is defined as "#" plus its name, for example "#Farbe", always directly
			// under "Kontext" regardless of the stack.
			de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = new de.melsavan.pleditor.generator.meta.MetaIdentifier(new global::java.lang.StringBuffer("#").append(gruppe.getName()).toString());
			SymbolDescriptor descriptor = descriptorFactory.createSymbolDescriptor(gruppe);
			plausiScope.define(identifier, ROOT_NAMESPACE, descriptor);
			setMetaElementFor(identifier, ROOT_NAMESPACE, plausiScope, gruppe);
			// Each Auspraegung of the group is then defined through visitPLAuspraegung.
			visitElements(gruppe.getAuspraegungsComps().getAuspraegungen());
		}
		
		/// <summary>
		/// Defines the Auspraegung in the root scope under its hierarchical value; the cast fails
		/// if the element is not a MetaCustomAuspraegung.
		/// </summary>
		public override void visitPLAuspraegung(de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung auspraegung)
		{
			SymbolDescriptor descriptor = descriptorFactory.createSymbolDescriptor(auspraegung);
			de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = new de.melsavan.pleditor.generator.meta.MetaIdentifier(((de.melsavan.pleditor.generator.meta.MetaCustomAuspraegung)auspraegung).getHierachicalValue());
			plausiScope.define(identifier, ROOT_NAMESPACE, descriptor);
			setMetaElementFor(identifier, ROOT_NAMESPACE, plausiScope, auspraegung);
			// Nested Auspraegungen are visited recursively, so every level ends up in the root
			// scope.
			for (int index = 0; index < auspraegung.sizeOfAuspraegungen(); index++)
			{
				auspraegung.getFromAuspraegungen(index).accept(this);
			}
		}
		
		/// <summary>
		/// Both the material and its fields go into the root scope: the name under "Kontext", and
		/// the fields under "Kontext.&lt;name&gt;".
		/// </summary>
		public override void visitPLMaterial(de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial material)
		{
			de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = new de.melsavan.pleditor.generator.meta.MetaIdentifier(material.getName());
			SymbolDescriptor descriptor = descriptorFactory.createSymbolDescriptor(material);
			plausiScope.define(identifier, ROOT_NAMESPACE, descriptor);
			setMetaElementFor(identifier, ROOT_NAMESPACE, plausiScope, material);
			includeMaterialFieldsInScope(material, material.getName(), plausiScope);
		}
		
		/// <summary>
		/// Non-field members are defined first, by the builder itself. Each field then goes through
		/// one traverser, with its referring field set, so a Themenbereich-typed field expands its
		/// members into this same scope under a dotted namespace.
		/// </summary>
		public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
		{
			TbHierachyTraverser traverser = new TbHierachyTraverser(this);
			currentScope = new ScopeImpl(plausiScope);
			processThemenbereich(themenbereich, this);
			global::java.util.Iterator fields = themenbereich.getFelder();
			while (fields.hasNext())
			{
				de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field = (de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)fields.next();
				traverser.setReferingField(field);
				field.accept(traverser);
			}
			// Hashtable.put replaces any earlier scope stored under the same Themenbereich name.
			scopes.put(themenbereich.getName(), currentScope);
			currentScope = null;
		}
		
		public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field)
		{
			defineFeld(field, currentScope);
		}
		
		public override void visitPLVariable(de.melsavan.pleditor.generator.meta.generated.MetaPLVariable variable)
		{
			defineVariable(variable, currentScope);
		}
		
		public override void visitPLInitwert(de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert initwert)
		{
			defineInitwert(initwert, currentScope);
		}
		
		public override void visitPLPruefung(de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung pruefung)
		{
			defineCallableSection(pruefung.getPruefschluessel(), pruefung, ((de.melsavan.pleditor.generator.meta.MetaCustomPruefung)pruefung).getMetaSpezifikation(), currentScope);
		}
		
		public override void visitPLAblauf(de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf ablauf)
		{
			defineCallableSection(ablauf.getName(), ablauf, ((de.melsavan.pleditor.generator.meta.MetaCustomAblauf)ablauf).getMetaSpezifikation(), currentScope);
		}
		
		public override void visitPLFunktion(de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion funktion)
		{
			defineCallableSection(funktion.getName(), funktion, ((de.melsavan.pleditor.generator.meta.MetaCustomFunktion)funktion).getMetaSpezifikation(), currentScope);
		}
		
		public override void visitTBMaterialReferenz(de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz referenz)
		{
			defineMaterialReferenz(referenz, currentScope);
		}
		
		/// <summary>
		/// A plain helper rather than a visitor: it only defines fields and descends into
		/// Themenbereich-typed ones, without defining variables, checks or other members.
		/// </summary>
		private class RefMaterialTbHierachyTraverser : global::java.lang.Object
		{
			private readonly TbScopeBuilder builder;
			
			internal RefMaterialTbHierachyTraverser(TbScopeBuilder builder)
			{
				this.builder = builder;
			}
			
			/// <summary>
			/// Defines the field, then, if its type is a Themenbereich, descends into it under the
			/// field's name.
			/// </summary>
			public virtual void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field)
			{
				builder.defineFeld(field, builder.currentScope);
				if (field.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
				{
					visitThemenbereich(field.getName(), (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)field.getKlasse());
				}
			}
			
			/// <summary>
			/// Example: field "adr" with an inner field "plz", inside material "M", defines "plz"
			/// in "Kontext.M.adr".
			/// </summary>
			public virtual void visitThemenbereich(string name, de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
			{
				de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich customThemenbereich = (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)themenbereich;
				builder.enterSubNamespace(name);
				global::java.util.Iterator fields = customThemenbereich.getFelder();
				while (fields.hasNext())
				{
					visitTBFeld((de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)fields.next());
				}
				builder.leaveSubNamespace();
			}
		}
		
		/// <summary>
		/// Full visitor for nested Themenbereiche. It defines every member kind of a nested
		/// Themenbereich into builder.currentScope, under a segment named after the referring
		/// field.
		/// </summary>
		private class TbHierachyTraverser : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
		{
			/// <summary>
			/// The field whose type led here; its name becomes the namespace segment, so it must be
			/// set before visitThemenbereich runs.
			/// </summary>
			private de.melsavan.pleditor.generator.meta.generated.MetaTBFeld referringField;
			
			private readonly TbScopeBuilder builder;
			
			internal TbHierachyTraverser(TbScopeBuilder builder)
			{
				this.builder = builder;
				referringField = null;
			}
			
			public virtual void setReferingField(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field)
			{
				referringField = field;
			}
			
			/// <summary>
			/// Pushes the field name, defines the non-field members, then the fields, and pops
			/// again, so the stack is balanced on return.
			/// </summary>
			public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
			{
				de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich customThemenbereich = (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)themenbereich;
				builder.enterSubNamespace(referringField.getName());
				builder.processThemenbereich(customThemenbereich, this);
				global::java.util.Iterator fields = customThemenbereich.getFelder();
				while (fields.hasNext())
				{
					((de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)fields.next()).accept(this);
				}
				builder.leaveSubNamespace();
			}
			
			/// <summary>
			/// Defines the field first. A Themenbereich type gets a fresh traverser, so this
			/// traverser's referringField stays intact for its remaining sibling fields.
			/// </summary>
			public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field)
			{
				builder.defineFeld(field, builder.currentScope);
				if (field.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
				{
					TbHierachyTraverser nested = new TbHierachyTraverser(builder);
					nested.setReferingField(field);
					field.getKlasse().accept(nested);
				}
				else if (field.getKlasse() != null && !builder.ignoreEmptyFields)
				{
					field.getKlasse().accept(this);
				}
			}
			
			/// <summary>
			/// This and the following overrides mirror the builder's own visit methods, but they
			/// run at nested levels, so the pushed names appear in the namespace.
			/// </summary>
			public override void visitPLVariable(de.melsavan.pleditor.generator.meta.generated.MetaPLVariable variable)
			{
				builder.defineVariable(variable, builder.currentScope);
			}
			
			public override void visitPLInitwert(de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert initwert)
			{
				builder.defineInitwert(initwert, builder.currentScope);
			}
			
			public override void visitPLPruefung(de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung pruefung)
			{
				builder.defineCallableSection(pruefung.getPruefschluessel(), pruefung, ((de.melsavan.pleditor.generator.meta.MetaCustomPruefung)pruefung).getMetaSpezifikation(), builder.currentScope);
			}
			
			public override void visitPLAblauf(de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf ablauf)
			{
				builder.defineCallableSection(ablauf.getName(), ablauf, ((de.melsavan.pleditor.generator.meta.MetaCustomAblauf)ablauf).getMetaSpezifikation(), builder.currentScope);
			}
			
			public override void visitPLFunktion(de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion funktion)
			{
				builder.defineCallableSection(funktion.getName(), funktion, ((de.melsavan.pleditor.generator.meta.MetaCustomFunktion)funktion).getMetaSpezifikation(), builder.currentScope);
			}
			
			public override void visitTBMaterialReferenz(de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz referenz)
			{
				// A reference found at a nested level expands its material below the current
				// namespace, for example "Kontext.a.r".
				builder.defineMaterialReferenz(referenz, builder.currentScope);
			}
		}
	}
}
