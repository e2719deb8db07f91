/*
 * Exposes a feature variable as a multi-dimensional array: each dimension length is read from the
 * current record through the variable, and each element is a copy of the variable pointed at the
 * requested indices. When the runtime's plausi context is the test context, each length lookup is
 * also reported to it as a frequency keyed by the variable's hierarchy string.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime
{
	[Modifiers(Modifiers.Super, true)]
	internal class FeatureArray : Array
	{
		/// <summary>
		/// Source of both the lengths and the elements; the array keeps no element data of its own.
		/// </summary>
		private FeatureVariable varable;
		internal static Class testKontextClass;

		private static CallerID callerId;

		[LineNumberTable(new byte[]
		{
			1,
			105,
			103
		})]
		public FeatureArray(int[] foreach_dimensionen, FeatureVariable variable) : base(foreach_dimensionen)
		{
			varable = variable;
		}

		[LineNumberTable(new byte[]
		{
			14,
			179,
			159,
			60,
			107,
			50,
			197
		})]
		protected internal override int getLengthOfDimensionImpl(PlausiRuntimeContext kontext, int[] dimension)
		{
			int laenge = varable.getLaenge(kontext.getSatz(), dimension);
			Class @class = FeatureArray.testKontextClass;
			// The test context class is looked up by name only once and then cached in the static
			// field; if it cannot be loaded, the ClassNotFoundException is rethrown as a
			// NoClassDefFoundError.
			if (@class == null)
			{
				try
				{
					@class = (FeatureArray.testKontextClass = Class.forName("de.melsavan.pleditor.generator.test.runtime.TestPlausiKontext", FeatureArray.getCallerID()));
				}
				catch (ClassNotFoundException ex)
				{
					throw new NoClassDefFoundError(ex.getMessage());
				}
			}
			if (@class.isAssignableFrom(Object.instancehelper_getClass(kontext.getPlausiKontext())))
			{
				((de.melsavan.pleditor.generator.test.runtime.TestPlausiKontext)(object)kontext.getPlausiKontext()).fuegeDatastructureFrequenzHinzu(varable.hierarchyAsString(), new Long(laenge));
			}
			return laenge;
		}

		[LineNumberTable(81)]
		protected internal override object getElementImpl(PlausiRuntimeContext kontext, int[] indeces)
		{
			return varable.getVariableAt(indeces);
		}

		internal static CallerID getCallerID()
		{
			if (FeatureArray.callerId == null)
			{
				FeatureArray.callerId = new FeatureArray.FeatureArrayCallerID();
			}
			return FeatureArray.callerId;
		}

		private sealed class FeatureArrayCallerID : CallerID
		{
			internal FeatureArrayCallerID()
			{
			}
		}
	}
}
