/*
 * Statement node for a while loop that holds a condition factor and a body sequence, both stored
 * as passed, null included. Visitors reach it through visitWhileLoop.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	
	
	/// <version> 0.9.17, 11/22/97
	/// </version>
	
	internal class MetaWhileLoop:MetaStatement
	{
		virtual public MetaFactor condition()
		{
			return loopCondition;
		}
		
		virtual public MetaStatementSequence loopBody()
		{
			return body;
		}
		
		
		public MetaWhileLoop(MetaFactor condition, MetaStatementSequence loopBody):base()
		{
			loopCondition = null;
			body = null;
			loopCondition = condition;
			body = loopBody;
		}
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitWhileLoop(this);
		}
		override public System.String toString()
		{
			return "while-loop";
		}
		
		private MetaFactor loopCondition;
		
		private MetaStatementSequence body;
	}
}
