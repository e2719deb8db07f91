/*
 * Represents a structure access such as s.e, made of a value access for the structure and one for
 * the selected element, both fixed at construction. It serves as a function identifier as well,
 * and that path, like accept, ends in visitStructureAccess. Its start column is taken from the
 * structure part.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	[IKVM.Attributes.Implements(new string[]{"de.melsavan.pleditor.generator.meta.MetaIdentifiesFunction"})]
	internal class MetaStructureAccess:MetaValueAccess, MetaIdentifiesFunction
	{
		// Access to the containing structure, the left side of the selection.
		private MetaValueAccess structure;
		
		// Access to the selected element, the right side; toString reads it directly, so it has to
		// be non-null there.
		private MetaValueAccess element;
		
		public virtual MetaValueAccess structureAccess()
		{
			return structure;
		}
		
		public virtual MetaValueAccess selectedElement()
		{
			return element;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{26, 232, 48, 103, 231, 81, 103, 103})]
		public MetaStructureAccess(MetaValueAccess structureValue, MetaValueAccess elementValue)
		{
			structure = null;
			element = null;
			structure = structureValue;
			element = elementValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{59, 105})]
		public override void accept(MetaElementVisitor visitor)
		{
			visitor.visitStructureAccess(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{70, 105})]
		public virtual void delegateAcceptOnFunctionId(MetaElementVisitor visitor)
		{
			// Used as a function identifier, the node is visited in the same way as through
			// accept.
			accept(visitor);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(129)]
		public override string toString()
		{
			// Only the element name is included. Example: for s.e the text is Struktur-Element
			// 'e'.
			return new java.lang.StringBuffer("Struktur-Element '").append(element.toString()).append("'").toString();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(137)]
		public override int startColumn()
		{
			// The structure part comes first in the source, so its start column is the start of
			// the whole access.
			return structureAccess().startColumn();
		}
	}
}
