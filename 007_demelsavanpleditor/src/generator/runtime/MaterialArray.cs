/*
 * Array whose elements are fetched on demand from a MaterialVariable by their index path. It
 * reports int.MaxValue as the length of every dimension, treating all dimensions as unbounded.
 */
using System.Runtime.InteropServices;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class MaterialArray : Array
	{
		public MaterialArray([In] int[] dimensions, [In] MaterialVariable variable)
			: base(dimensions)
		{
			varable = variable;
		}

		[LineNumberTable(78)]
		protected internal override object getElementImpl([In] PlausiRuntimeContext context, [In] int[] indizes)
		{
			return varable.getVariableAt(indizes);
		}

		protected internal override int getLengthOfDimensionImpl([In] PlausiRuntimeContext context, [In] int[] indizes)
		{
			return int.MaxValue;
		}

		private MaterialVariable varable;
	}
}
