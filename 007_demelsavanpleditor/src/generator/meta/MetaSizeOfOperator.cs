using System;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Repräsentiert den Größen-Operator. Hat momentan nur Relevanz auf
	/// Tabellen.
	/// 
	/// </summary>
	internal class MetaSizeOfOperator:MetaUnaryOperator
	{
		
		/// <summary>
		/// The operator keeps no state beyond its operand factor; the visitor works from the node
		/// type.
		/// </summary>
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitSizeOfOperator(this);
		}
		
		public override System.String toString()
		{
			return "size of";
		}
		
		public MetaSizeOfOperator(MetaFactor factor):base(factor)
		{
		}
	}
}
