/*
 * Holds an identifier string as a tree node that can also stand where a MetaIdentifiesFunction is
 * expected.
 */
using System;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Repräsentiert einen eindeutigen Bezeichner
	/// 
	/// </summary>
	internal class MetaIdentifier:MetaElement, MetaIdentifiesFunction
	{
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitIdentifier(this);
		}
		
		public override System.String toString()
		{
			return new java.lang.StringBuffer("Identifikator '").append(value()).append("'").toString();
		}
		
		private System.String myValue;
		
		public MetaIdentifier(System.String identifierValue)
		{
			myValue = null;
			myValue = identifierValue;
		}
		public virtual System.String value()
		{
			return myValue;
		}
		
		/// <summary>
		/// When used as a function identifier it is handled like a plain identifier, so the visitor
		/// is sent to visitIdentifier as well.
		/// </summary>
		public virtual void  delegateAcceptOnFunctionId(MetaElementVisitor visitor)
		{
			accept(visitor);
		}
	}
}
