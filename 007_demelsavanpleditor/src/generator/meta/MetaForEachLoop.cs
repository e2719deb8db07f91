/*
 * Syntax-tree node for a for-each loop. It adds a body and a keyword location to the result
 * identifiers and index expression held by MetaForEachStatement, and visitors reach it through
 * visitForEachLoop.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Vector = java.util.Vector;
	using Serializable = java.io.Serializable;
	
	
	/// <version> 0.9.17, 11/22/97
	/// </version>
	
	internal class MetaForEachLoop:MetaForEachStatement
	{
		
		virtual public MetaStatementSequence loopBody()
		{
			return body;
		}
		
		virtual public MetaKeywordLocation getLocationKeywordEvery()
		{
			return every;
		}
		
		
		public MetaForEachLoop(Vector resultIdentifier, MetaFactor indexExpression, MetaStatementSequence loopBody):base(resultIdentifier, indexExpression)
		{
			body = loopBody;
		}
		
		/// <summary>
		/// Leaves the body null, so loopBody returns null until setLoopBody supplies one.
		/// </summary>
		public MetaForEachLoop(Vector resultIdentifier, MetaFactor indexExpression):this(resultIdentifier, indexExpression, null)
		{
		}
		
		virtual public void  setLoopBody(MetaStatementSequence sequence)
		{
			body = sequence;
		}
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitForEachLoop(this);
		}
		override public System.String toString()
		{
			return "for-each-loop";
		}
		virtual public void  setLocationKeywordEvery(MetaKeywordLocation location)
		{
			every = location;
		}
		
		private MetaStatementSequence body;
		
		private MetaKeywordLocation every;
	}
}
