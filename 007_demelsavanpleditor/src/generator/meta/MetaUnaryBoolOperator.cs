/*
 * Represents a unary boolean operator node whose kind is an int code, 0 for undefined or 1 for
 * not, matching the positions in a static table of symbols. typeOf maps a symbol to its code and
 * toString maps the code back to text, and visitors reach the node through visitUnaryBoolOperator.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaUnaryBoolOperator:MetaUnaryOperator
	{
		public const int OPERATOR_UNDEFINED = 0;
		
		public const int OPERATOR_NOT = 1;
		
		/// <summary>
		/// Indexed by the operator codes: position 0 is the undefined placeholder and position 1
		/// the symbol for not.
		/// </summary>
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static string[] operatorsAsText;
		
		private int operatorType;
		
		public virtual int type()
		{
			return operatorType;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(98)]
		public override string toString()
		{
			// Example: code 1 gives op!. Codes other than 0 and 1 are out of the table's range and
			// make the index fail.
			return new java.lang.StringBuffer("op").append(operatorsAsText[type()]).toString();
		}
		[IKVM.Attributes.LineNumberTable(47)]
		static MetaUnaryBoolOperator()
		{
			{
				operatorsAsText = new string[]{"<undefined>", "!"};
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{17, 233, 46, 231, 84, 103})]
		public MetaUnaryBoolOperator(int type, MetaFactor operand):base(operand)
		{
			// The code is stored as given; the operand is kept by the unary operator base class.
			operatorType = OPERATOR_UNDEFINED;
			operatorType = type;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{39, 105})]
		public override void  accept(MetaElementVisitor visitor)
		{
			visitor.visitUnaryBoolOperator(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{60, 132, 143, 226, 60, 237, 72})]
		public static int typeOf(string text)
		{
			// Starts at 1 so the placeholder text never matches; the comparison is exact. Example:
			// "!" returns 1, and any other text, null included, falls through to 0.
			for (int index = 1; index < operatorsAsText.Length; index++)
			{
				if (java.lang.String.instancehelper_equals(operatorsAsText[index], text))
				{
					return index;
				}
			}
			return OPERATOR_UNDEFINED;
		}
	}
}
