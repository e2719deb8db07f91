/*
 * Represents a binary arithmetic operator node whose kind is an int code from 0 to 4, matching the
 * positions in a static table of operator symbols. typeOf turns a symbol into its code and
 * toString turns the code back into text, and visitors reach the node through visitMathOperator.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaMathOperator:MetaDualOperator
	{
		public const int OPERATOR_UNDEFINED = 0;
		
		public const int OPERATOR_PLUS = 1;
		
		public const int OPERATOR_MINUS = 2;
		
		public const int OPERATOR_DIV = 3;
		
		public const int OPERATOR_MULT = 4;
		
		/// <summary>
		/// Indexed by the operator codes: entry 0 is the undefined placeholder and entries 1 to 4
		/// are the symbols for plus, minus, division and multiplication, in that order.
		/// </summary>
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static string[] operatorsAsText;
		
		private int operatorType;
		
		public virtual int type()
		{
			return operatorType;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(99)]
		public override string toString()
		{
			// Example: code 3 gives op/. A code outside 0 to 4 is out of the table's range and
			// makes the index fail.
			return new java.lang.StringBuffer("op").append(operatorsAsText[type()]).toString();
		}
		[IKVM.Attributes.LineNumberTable(48)]
		static MetaMathOperator()
		{
			{
				operatorsAsText = new string[]{"<undefined>", "+", "-", "/", "*"};
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{18, 234, 46, 231, 84, 103})]
		public MetaMathOperator(int type, MetaFactor left, MetaFactor right):base(left, right)
		{
			// The code is stored as given, without a check against the table range.
			operatorType = OPERATOR_UNDEFINED;
			operatorType = type;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{40, 105})]
		public override void accept(MetaElementVisitor visitor)
		{
			visitor.visitMathOperator(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{61, 132, 143, 226, 60, 237, 72})]
		public static int typeOf(string text)
		{
			// Starts at 1 so that the placeholder text at position 0 can never match; the
			// comparison is exact and case-sensitive. Example: "*" returns 4.
			for (int index = 1; index < operatorsAsText.Length; index++)
			{
				if (java.lang.String.instancehelper_equals(operatorsAsText[index], text))
				{
					return index;
				}
			}
			// Any text not in the table, null included, yields the undefined code 0.
			return OPERATOR_UNDEFINED;
		}
	}
}
