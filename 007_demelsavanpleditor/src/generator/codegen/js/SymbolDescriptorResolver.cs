/*
 * A visitor that walks a function identifier or a value access and records what it refers to. It
 * stores the symbol descriptor and identifier of the last identifier visited, the root of a
 * structure access, and the element referred to by a field or array access. Lookups use the scope
 * of the base visitor together with the resolver's own namespace helper, which starts fresh in
 * each instance. Callers therefore create a new resolver for every lookup and read the results
 * through the getters after accept returns. The parent topic is set only from outside, through
 * assignParentTopic.
 */
namespace de.melsavan.pleditor.generator.codegen.js
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class SymbolDescriptorResolver : de.melsavan.pleditor.generator.codegen.support.HelperVisitor
	{
		private de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor symbolDescriptor;
		private de.melsavan.pleditor.generator.meta.MetaIdentifier identifier;
		/// <summary>
		/// The root of a structure access. It stays null for plain accesses, and callers then fall
		/// back to ns as the first argument.
		/// </summary>
		private de.melsavan.pleditor.generator.meta.MetaValueAccess structuredAccess;
		private de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich parentTopic;
		private object referredElement;
		private de.melsavan.pleditor.generator.codegen.support.NamespaceHelper namespaceHelper;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ensureInitialized()
		{
		}
		/// <summary>
		/// All results start as null, and a fresh namespace helper is created, so the resolver
		/// holds no state from any earlier lookup.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {10, 233, 51, 103, 103, 103, 103, 231, 75, 107})]
		public SymbolDescriptorResolver(de.melsavan.pleditor.generator.codegen.support.HelperVisitorAdapter adapter) : base(adapter)
		{
			symbolDescriptor = null;
			identifier = null;
			structuredAccess = null;
			parentTopic = null;
			referredElement = null;
			namespaceHelper = new de.melsavan.pleditor.generator.codegen.support.NamespaceHelper();
		}
		
		public virtual de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor getSymbolDescriptor()
		{
			return symbolDescriptor;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich getParentTopic()
		{
			return parentTopic;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.MetaIdentifier getIdentifier()
		{
			return identifier;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.MetaValueAccess getStructuredAccess()
		{
			return structuredAccess;
		}
		
		public virtual object getReferredElement()
		{
			return referredElement;
		}
		
		[global::IKVM.Attributes.LineNumberTableAttribute(53)]
		internal static de.melsavan.pleditor.generator.codegen.support.NamespaceHelper namespaceHelperOf(SymbolDescriptorResolver resolver)
		{
			return resolver.namespaceHelper;
		}
		
		/// <summary>
		/// Lets other classes in this assembly record the topic a function belongs to. It stays
		/// null when no such call is made.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(50)]
		internal static void assignParentTopic(SymbolDescriptorResolver resolver, de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich topic)
		{
			resolver.parentTopic = topic;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {45, 108, 110})]
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess access)
		{
			// The referred element is captured before the identifier is visited.
			// printValueAccessFunctionName later casts it to read the Merkmal type and mask.
			referredElement = access.referredElement();
			access.accessedField().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {54, 108, 110})]
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess access)
		{
			referredElement = access.referredElement();
			access.accessedArray().accept(this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {63, 103, 97, 102, 97, 11, 37, 197})]
		public override void visitIdentifier(de.melsavan.pleditor.generator.meta.MetaIdentifier metaIdentifier)
		{
			// A later identifier overwrites both values, so the last identifier visited determines
			// the result.
			identifier = metaIdentifier;
			symbolDescriptor = scope().symbolDescriptor(metaIdentifier, namespaceHelper.@namespace());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {75, 140, 102, 38, 229, 107, 110})]
		public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess access)
		{
			// The root is walked with SymbolAccessVisitor before the selected element. Because the
			// selected element is visited last, its identifier and descriptor are the ones the
			// getters report.
			structuredAccess = access.structureAccess();
			access.structureAccess().accept(new SymbolAccessVisitor(this));
			access.selectedElement().accept(this);
		}
		[global::IKVM.Attributes.HideFromJavaAttribute]
		static SymbolDescriptorResolver()
		{
		}
	}
}
