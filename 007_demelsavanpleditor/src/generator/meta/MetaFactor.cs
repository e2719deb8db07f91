/*
 * Wraps any element that can serve as an operand, so that operators and index lists can hold a
 * uniform MetaFactor. It records whether the operand was written in parentheses, along with the
 * parenthesis locations. Visiting is passed through to the wrapped object.
 */
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaFactor : MetaElement, MetaAssignable
	{
		private MetaCanBeFactor myObject;
		
		private bool braces;
		
		/// <summary>
		/// Holds one pushed location for each parenthesis pair around the operand; hasBraces turns
		/// true on the first push.
		/// </summary>
		private java.util.Stack bracesStack;
		
		public override void accept(MetaElementVisitor mev)
		{
			// Forwards to the wrapped object's delegateAcceptOnFactor, so visitors see the
			// concrete element rather than the wrapper.
			myObject.delegateAcceptOnFactor(mev);
		}
		
		public virtual MetaCanBeFactor adaptedObject()
		{
			return this.myObject;
		}
		
		public virtual bool hasBraces()
		{
			return this.braces;
		}
		
		public virtual java.util.Stack getBracesStack()
		{
			return this.bracesStack;
		}
		
		public MetaFactor(MetaCanBeFactor c):base()
		{
			this.myObject = null;
			this.braces = false;
			this.myObject = c;
			this.bracesStack = new java.util.Stack();
			// Copies the wrapped element's source span so the factor reports the same position; a
			// non-element or null operand leaves the location unset.
			if (c != null)
			{
				if (c is MetaElement)
				{
					MetaElement me = (MetaElement) c;
					setSourceLocation(me.startLine(), me.startColumn(), me.endLine(), me.endColumn());
				}
			}
		}
		
		public virtual void delegateAcceptOnRightValue(MetaElementVisitor mev)
		{
			accept(mev);
		}
		
		public virtual void addBracePosition(MetaKeywordLocation position)
		{
			this.braces = true;
			getBracesStack().push(position);
		}
	}
}
