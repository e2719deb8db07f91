/*
 * Assignment of one right value to one value access, visited through visitSingleAssignment.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaSingleAssignment : MetaAssignment
{
	private MetaValueAccess _leftValue;
	[LineNumberTable(new byte[] {13, 105, 103, 107, 99, 136, 98, 98, 159, 1}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaSingleAssignment(MetaValueAccess m, MetaRightValue r) : base(r)
	{
		_leftValue = m;
		// The source location is set only when both sides are present. It spans from the left
		// side's start to the right side's end, e.g. a left side starting at 3:5 and a right side
		// ending at 3:20 give 3:5 to 3:20.
		if (m != null && m is MetaElement && r != null && r is MetaElement)
		{
			MetaElement left = m;
			MetaElement right = r;
			this.setSourceLocation(left.startLine(), left.startColumn(), 
				right.endLine(), right.endColumn());
		}
	}

	public virtual MetaValueAccess leftValue()
	{
		return _leftValue;
	}

	[LineNumberTable(new byte[] {43, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitSingleAssignment(this);
	}

	public override string toString()
	{
		return "assign_single";
	}
}
}
