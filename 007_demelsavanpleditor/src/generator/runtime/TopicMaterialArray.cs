/*
 * Presents a MaterialThemenbereich as an Array with the given dimensions. Reads pass the index
 * tuple to material.getInstance instead of reading stored elements, and every dimension reports
 * int.MaxValue as its length.
 */
#pragma warning disable 109

using System;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class TopicMaterialArray : global::de.melsavan.pleditor.generator.runtime.Array
	{
		private global::de.melsavan.pleditor.generator.runtime.MaterialThemenbereich material;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			8, 105, 103
		})]
		public TopicMaterialArray(int[] dimensions, de.melsavan.pleditor.generator.runtime.MaterialThemenbereich material) : base(dimensions)
		{
			this.material = material;
		}

		protected internal override int getLengthOfDimensionImpl(de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indices)
		{
			// Gives the same length for every dimension and index tuple, whatever the material
			// holds.
			return int.MaxValue;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(84)]
		protected internal override object getElementImpl(de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, int[] indices)
		{
			// The indices are passed on unchanged, and MaterialThemenbereich decides what they
			// select.
			return material.getInstance(indices);
		}
	}
}
