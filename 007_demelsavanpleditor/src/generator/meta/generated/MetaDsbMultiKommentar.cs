/*
 * Adds no data to MetaDsbKommentar and changes only the dispatch target, so visitors can handle it
 * apart from a plain comment while reading the same text and flags.
 */
namespace de.melsavan.pleditor.generator.meta.generated
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaDsbMultiKommentar : MetaDsbKommentar
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 167, 136 })]
		public MetaDsbMultiKommentar() : base()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 176, 105 })]
		public override void  accept(MetaElementVisitor b)
		{
			// A visitor that overrides only visitDsbKommentar never receives these objects.
			b.visitDsbMultiKommentar(this);
		}
	}
}
