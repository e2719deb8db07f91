/*
 * Operator node without data of its own; accept dispatches it to the visitor's
 * visitForEachIndexOperand.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaForEachIndexOperator : MetaOperator
{
	[LineNumberTable(4), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaForEachIndexOperator()
	{
	}

	[LineNumberTable(new byte[] {159, 151, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitForEachIndexOperand(this);
	}
}
}
