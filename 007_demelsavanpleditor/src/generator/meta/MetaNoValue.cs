/*
 * Value node for an absent value. When it is used as a factor, delegateAcceptOnFactor forwards to
 * accept, so visitNoValue runs either way.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	
	internal class MetaNoValue:MetaValue, MetaCanBeFactor
	{
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitNoValue(this);
		}
		
		public MetaNoValue():base()
		{
		}
		
		virtual public void  delegateAcceptOnFactor(MetaElementVisitor visitor)
		{
			accept(visitor);
		}
		override public System.String toString()
		{
			return "no_value";
		}
	}
}
