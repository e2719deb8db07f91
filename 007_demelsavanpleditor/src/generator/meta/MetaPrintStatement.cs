/*
 * Statement node that holds the elements to print and an optional value access. The elements can
 * be read in order or by index, and visitors reach the node through visitPrintStatement.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	using Vector = java.util.Vector;
	using Iterator = java.util.Iterator;
	
	
	/// <version> 0.9.17, 11/22/97
	/// </version>
	
	internal class MetaPrintStatement:MetaStatement
	{
		
		virtual public Iterator toPrint()
		{
			return printElements.iterator();
		}
		
		virtual public MetaValueAccess leftValue()
		{
			return valueAccess;
		}
		
		/// <since> 2.0.0
		/// </since>
		virtual public MetaElement elementAt(int i)
		{
			// Each element is cast to MetaElement when read, and an index outside the vector
			// throws.
			return (MetaElement) (printElements).elementAt(i);
		}
		
		virtual public int numberOfElements()
		{
			return printElements.size();
		}
		
		/// <summary>
		/// The vector is stored as passed, and a null vector makes toPrint, elementAt and
		/// numberOfElements throw. The values argument may be null, as the one-argument constructor
		/// passes.
		/// </summary>
		public MetaPrintStatement(Vector print, MetaValueAccess values):base()
		{
			printElements = null;
			valueAccess = null;
			printElements = print;
			valueAccess = values;
		}
		
		/// <since> 2.0.0
		/// </since>
		public MetaPrintStatement(Vector print):this(print, null)
		{
		}
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitPrintStatement(this);
		}
		override public System.String toString()
		{
			return "print";

		}
		
		private Vector printElements;
		
		private MetaValueAccess valueAccess;
	}
}
