/*
 * Base class for assignment statements that keeps the right-hand value and, when that value is a
 * MetaElement, takes its start and end positions as the statement's own source location; with a
 * null right value no location is set here.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal abstract class MetaAssignment : MetaStatement
{
	private MetaRightValue _rightValue;
	[LineNumberTable(new byte[] {4, 136, 103, 139, 98, 159, 1}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaAssignment(MetaRightValue r)
	{
		_rightValue = r;
		if (_rightValue != null && _rightValue is MetaElement)
		{
			MetaElement element = _rightValue;
			this.setSourceLocation(element.startLine(), element.startColumn(), 
				element.endLine(), element.endColumn());
		}
	}

	public virtual MetaRightValue rightValue()
	{
		return _rightValue;
	}
}
}
