/*
 * Wraps the right-hand side of an assignment and passes visiting on to the wrapped value through
 * delegateAcceptOnRightValue, so which visitor method runs depends on the wrapped type.
 */
using System;

namespace de.melsavan.pleditor.generator.meta
{
	/// <summary> Repräsentiert den rechten Wert einer Zuweisung
	/// 
	/// </summary>
	internal class MetaRightValue:MetaElement
	{
		
		override public void  accept(MetaElementVisitor visitor)
		{
			myObject.delegateAcceptOnRightValue(visitor);
		}
		public virtual MetaAssignable value()
		{
			return myObject;
		}
		
		private MetaAssignable myObject;
		
		public MetaRightValue(MetaAssignable assignable)
		{
			myObject = null;
			myObject = assignable;
			// The source range is copied from the wrapped value when it is a MetaElement. A factor
			// with braces takes the range on top of its braces stack instead, which peek leaves in
			// place. A null top falls back to the element's own range, and a value that is not a
			// MetaElement gets no range at all.
			if (assignable != null && assignable is MetaElement)
			{
				MetaElement element = (MetaElement) assignable;
				int firstLine = element.startLine();
				int firstColumn = element.startColumn();
				int lastLine = element.endLine();
				int lastColumn = element.endColumn();
				if (element is MetaFactor && ((MetaFactor) element).hasBraces())
				{
					MetaKeywordLocation location = (MetaKeywordLocation) ((MetaFactor) element).getBracesStack().peek();
					if (location != null)
					{
						firstLine = location.getStartLine();
						firstColumn = location.getStartColumn();
						lastLine = location.getEndLine();
						lastColumn = location.getEndColumn();
					}
				}
				setSourceLocation(firstLine, firstColumn, lastLine, lastColumn);
			}
		}
	}
}
