/*
 * Describes a field by pairing a generic descriptor with its own index array under a parent
 * descriptor, and works out its length while ignoring those indices. The length query hides the
 * stored indices for the duration of the inherited calculation and then puts them back, so other
 * callers still see them.
 */
using System;
using IKVM.Attributes;
using System.Runtime.CompilerServices;


namespace de.melsavan.pleditor.generator.interpreter
{
	[Serializable]
	[Modifiers(Modifiers.Super, true)]
	internal class GenericFieldDescriptor : de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// The arguments are passed on in a different order: the parent first, then the generic
		/// descriptor, then the indices.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 186, 107 })]
		public GenericFieldDescriptor(de.melsavan.pleditor.generator.runtime.FeldDeskriptor genericSatz, int[] newIndices, de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl parent)
			: base(parent, genericSatz, newIndices)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 2, 199, 135, 137, 135 })]
		public override int getLaenge(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface ctx, int[] requestedIndices)
		{
			int[] array = getIndizes();
			// With the indices cleared, the inherited length calculation works only from the
			// requested indices.
			setIndizes(null);
			int result = base.getLaenge(ctx, requestedIndices);
			// Restores the saved indices so later calls still see them.
			setIndizes(array);
			return result;
		}

		/// <summary>
		/// Initializes the base descriptor type before this type is used.
		/// </summary>
		[HideFromJava]
		static GenericFieldDescriptor()
		{
			de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl.ensureInitialized();
		}

		[HideFromJava]
		protected GenericFieldDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
