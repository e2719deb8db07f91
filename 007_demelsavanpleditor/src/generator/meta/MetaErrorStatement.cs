/*
 * Models an error statement in the generator's meta model, keeping its error number both as the
 * MetaNumber it came from and as a plain int, and passes itself to a visitor through accept.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using StringBuffer = java.lang.StringBuffer;

using Modifiers = IKVM.Attributes.Modifiers;


namespace de.melsavan.pleditor.generator.meta
{
	[ModifiersAttribute(Modifiers.Synchronized, true)]
	internal class MetaErrorStatement : MetaStatement
	{
		private int number;

		/// <summary>
		/// Stays null after the parameterless constructor, while errorNumber then returns 0.
		/// </summary>
		private MetaNumber metaNumber;

		public virtual int errorNumber()
		{
			return this.number;
		}

		public virtual MetaNumber getMetaNumber()
		{
			return this.metaNumber;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {10, 136, 103})]
		public MetaErrorStatement()
		{
			this.number = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {19, 136, 103, 113})]
		public MetaErrorStatement(MetaNumber errorNumber)
		{
			this.metaNumber = errorNumber;
			// The int is read once here, so a MetaNumber whose value is 5 gives errorNumber 5 and
			// toString "error 5".
			this.number = errorNumber.value().intValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(98)]
		public override string toString()
		{
			return new StringBuffer("error ").append(this.errorNumber()).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {59, 105})]
		public override void accept(MetaElementVisitor visitor)
		{
			visitor.visitErrorStatement(this);
		}
	}
}
