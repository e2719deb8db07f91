/*
 * Gives every Merkmal the same fixed column description, a varchar size of 255 and the SQL type
 * code 12, whatever Merkmal is passed. Nested field lists get sub-resolvers of this same class, so
 * the fixed values apply at every depth. The constructors only pass their arguments on to the base
 * resolver.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class SimpleDatastructureComplexityResolver:de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure.AbstractDatastructureComplexityResolver
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 184, 105})]
		public SimpleDatastructureComplexityResolver(global::java.util.List fields):base(fields)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 176, 104})]
		public SimpleDatastructureComplexityResolver():base()
		{
		}
		
		/// <summary>
		/// The Merkmal argument is ignored, so all Merkmale report the same size.
		/// </summary>
		protected internal  override int getVarcharSize(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal)
		{
			return 255;
		}
		
		/// <summary>
		/// The Merkmal argument is ignored here too, so every Merkmal gets the same type code.
		/// </summary>
		protected internal  override int getSqlType(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal)
		{
			return 12;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(62)]
		protected internal  override de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure.AbstractDatastructureComplexityResolver createSubResolver(global::java.util.List fields)
		{
			return new de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure.SimpleDatastructureComplexityResolver(fields);
		}
	}
}
