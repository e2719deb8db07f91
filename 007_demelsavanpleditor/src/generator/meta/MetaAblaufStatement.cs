/*
 * Models a call statement that carries an ordered list of MetaFactor arguments and the source
 * location set through setLocationForKeywordWith, and dispatches to visitAblaufStatement when
 * visited. The argument list comes from the constructor and is read by index, by count or by
 * iterator.
 */
using System;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Der Ablauf Statement ist das Statement, welches Queries starten kann.
	/// 
	/// </summary>
	internal class MetaAblaufStatement:MetaCallStatement
	{
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitAblaufStatement(this);
		}
		
		public virtual void  setLocationForKeywordWith(MetaKeywordLocation location)
		{
			keywordLocationWith = location;
		}
		
		public virtual java.util.Iterator parameters()
		{
			return parameterList.iterator();
		}
		
		public virtual int numberOfParameters()
		{
			return parameterList.size();
		}
		
		public virtual MetaFactor parameterAt(int index)
		{
			// Every element must be a MetaFactor or the cast fails, and an index outside 0 to
			// numberOfParameters()-1 throws from the Vector.
			return (MetaFactor) parameterList.elementAt(index);
		}
		
		public virtual MetaKeywordLocation getLocationForKeywordWidth()
		{
			return keywordLocationWith;
		}
		
		public override System.String toString()
		{
			return "ablauf";
		}
		
		public MetaAblaufStatement(MetaFunctionIdentifier functionId):base(functionId)
		{
			parameterList = new java.util.Vector();
		}
		
		private java.util.Vector parameterList;
		
		public MetaAblaufStatement(MetaFunctionIdentifier functionId, java.util.Vector parameters):base(functionId)
		{
			parameterList = new java.util.Vector();
			// The given vector itself is kept rather than copied, so later changes made by the
			// caller show up in parameters() and parameterAt.
			parameterList = parameters;
		}
		private MetaKeywordLocation keywordLocationWith;
	}
}
