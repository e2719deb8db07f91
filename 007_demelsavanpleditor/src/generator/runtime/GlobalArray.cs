/*
 * Array subtype that keeps no elements. An element lookup ignores the indices and returns a newly
 * created GlobalVariable. Asking for the length of an open-ended dimension is rejected.
 */
namespace de.melsavan.pleditor.generator.runtime
{
	using System;

	internal class GlobalArray:Array
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GlobalArray(int[] dimensions):base(dimensions)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override int getLengthOfDimensionImpl(PlausiRuntimeContext context, int[] indices)
		{
			// Always throws, whatever indices are passed.
			throw new java.lang.IllegalArgumentException("Array von globalen Variablen untertützt keine unendlichen Dimensionen.");
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override object getElementImpl(PlausiRuntimeContext context, int[] indices)
		{
			// Nothing is stored, so two lookups of the same indices return distinct objects.
			return new de.melsavan.pleditor.generator.runtime.GlobalVariable();
		}
	}
}
