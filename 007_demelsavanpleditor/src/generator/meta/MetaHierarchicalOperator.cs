/*
 * Unary syntax-tree node whose integer type selects one of the OPERATOR_ constants. It keeps its
 * keyword location separately, and visitors reach it through visitHierarchicalOperator.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	
	/// <version> VErsion: 0.9.17	Date: 11/22/97
	/// </version>
	
	internal class MetaHierarchicalOperator:MetaUnaryOperator
	{
		
		virtual public MetaKeywordLocation getOperatorLocation()
		{
			return operatorLocation;
		}
		virtual public int type()
		{
			return operatorType;
		}
		
		/// <summary>
		/// The type is stored as given, without a range check.
		/// </summary>
		public MetaHierarchicalOperator(int t, MetaFactor operand):base(operand)
		{
			operatorType = t;
		}
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitHierarchicalOperator(this);
		}
		
		virtual public void  setOperatorLocation(MetaKeywordLocation location)
		{
			operatorLocation = location;
		}

		public override System.String toString()
		{
			// The type doubles as an index into operatorsAsText, whose entries follow the constant
			// values, so type 4 prints "sum"; a type outside 0 to 8 throws here.
			return operatorsAsText[operatorType];
		}

		public const int OPERATOR_UNDEFINED = 0;
		public const int OPERATOR_IDENTICAL = 1;
		public const int OPERATOR_MIN = 2;
		public const int OPERATOR_MAX = 3;
		public const int OPERATOR_SUM = 4;
		public const int OPERATOR_MEAN = 5;
		public const int OPERATOR_MEDIAN = 6;
		public const int OPERATOR_VARIANCE = 7;
		public const int OPERATOR_DEVATION = 8;
		private static System.String[] operatorsAsText = new System.String[]{"<undefined>", "identical", "min", "max", "sum", "mean", "median", "variance", "devation"};
		
		private int operatorType;
		
		private MetaKeywordLocation operatorLocation;
	}
}
