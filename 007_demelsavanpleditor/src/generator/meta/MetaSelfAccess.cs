/*
 * A value access node with no data of its own that dispatches to visitSelfAccess and prints a
 * fixed label.
 */
using System;
using java.io;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Repräsentiert den Selbstzugriff in einem T.Block</summary>
	internal class MetaSelfAccess:MetaValueAccess
	{
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitSelfAccess(this);
		}
		
		public override System.String toString()
		{
			return "Self value";
		}
		
		public MetaSelfAccess()
		{
		}
	}
}
