/*
 * Models a binary comparison between two factors, with its kind given by an int code from 0 to 7.
 * The operator is shown as text by indexing a static table whose order matches the codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaTestingOperator : MetaDualOperator
	{
		public const int OPERATOR_UNDEFINED = 0;
		
		public const int OPERATOR_EQUAL = 1;
		
		public const int OPERATOR_LT = 2;
		
		public const int OPERATOR_GT = 3;
		
		public const int OPERATOR_NOT_EQUAL = 4;
		
		public const int OPERATOR_LE = 5;
		
		public const int OPERATOR_GE = 6;
		
		public const int OPERATOR_IN = 7;
		
		/// <summary>
		/// The order must match the OPERATOR_ constants, since toString indexes it directly by
		/// type.
		/// </summary>
		private static System.String[] operatorsAsText;
		
		private int operatorType;
        
		public override System.String toString()
		{
			// For type OPERATOR_LE (5) this yields "op<=". A code outside 0 to 7 throws
			// IndexOutOfRangeException, because the constructor does not check optype.
			return new System.Text.StringBuilder("op").Append(operatorsAsText[type()]).ToString();
		}
        
		static MetaTestingOperator()
		{
			operatorsAsText = new System.String[]
			{
				"<undefined>",
				"=",
				"<",
				">",
				"!=",
				"<=",
				">=",
				"<in>"
			};
		}
		
		public MetaTestingOperator(int optype, MetaFactor factor1, MetaFactor factor2):base(factor1, factor2)
		{
            this.operatorType = 0;
			this.operatorType = optype;
		}
		
		public virtual int type()
		{
			return this.operatorType;
		}
        
		public override void accept(MetaElementVisitor mev)
		{
			mev.visitTestingOperator(this);
		}
	}
}
