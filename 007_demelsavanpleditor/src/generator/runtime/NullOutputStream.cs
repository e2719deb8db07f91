/*
 * Output stream that discards every byte written, because write(int) does nothing. Anything
 * printed through it vanishes. The owning BasePlausi is only kept in a field.
 */
using System.Runtime.InteropServices;
using de.melsavan.pleditor.generator.runtime.plausi;
using IKVM.Attributes;
using java.io;

namespace de.melsavan.pleditor.generator.runtime
{
	[SourceFile("BasePlausi.java")]
	internal class NullOutputStream : OutputStream
	{
		[LineNumberTable(new byte[]
		{
			159,
			143,
			231,
			161,
			32
		})]
		internal NullOutputStream([In] BasePlausi owner)
		{
			this.owner = owner;
		}

		[Throws(new string[] { "java.io.IOException" })]
		public override void write([In] int value)
		{
		}

		[Modifiers(Modifiers.Final)]
		internal BasePlausi owner;
	}
}
