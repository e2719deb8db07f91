namespace de.melsavan.pleditor.generator.runtime
{
	using System;

	/// <summary>
	/// Array of global variables; only fixed dimension sizes are allowed.
	/// </summary>
	internal class GlobalArray:Array
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GlobalArray(int[] dimensions):base(dimensions)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override int getLengthOfDimensionImpl(PlausiRuntimeContext context, int[] indices)
		{
			string text = "Array von globalen Variablen untertützt keine unendlichen Dimensionen.";
			throw new java.lang.IllegalArgumentException(text);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override object getElementImpl(PlausiRuntimeContext context, int[] indices)
		{
			return new de.melsavan.pleditor.generator.runtime.GlobalVariable();
		}
	}
}
