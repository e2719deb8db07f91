/*
 * Boolean && or || node of the meta model over two factors. Type codes double as indexes into
 * operatorsAsText, so the constants and that array must keep the same order.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaBooleanOperator : MetaDualOperator
{
	public const int OPERATOR_UNDEFINED = 0;
	public const int OPERATOR_AND = 1;
	public const int OPERATOR_OR = 2;

	/// <summary>
	/// Index equals type code: 0 undefined, 1 &amp;&amp;, 2 ||.
	/// </summary>
	private static string[] operatorsAsText;

	private int _type;

	[LineNumberTable(49)]
	static MetaBooleanOperator()
	{
		operatorsAsText = new string[] {"<undefined>", "&&", "||"};
	}

	[LineNumberTable(new byte[] {19, 234, 46, 231, 84, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaBooleanOperator(int type, MetaFactor leftOperand, MetaFactor rightOperand) : base(leftOperand, rightOperand)
	{
		_type = OPERATOR_UNDEFINED;
		_type = type;
	}

	[LineNumberTable(new byte[] {41, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitBooleanOperator(this);
	}

	[LineNumberTable(new byte[] {62, 132, 143, 226, 60, 237, 72}), MethodImpl(MethodImplOptions.NoInlining)]
	public static int typeOf(string s)
	{
		// Starts at 1 so "<undefined>" never matches: "||" gives 2, while "&", "and" or null give
		// OPERATOR_UNDEFINED.
		for (int i = 1; i < operatorsAsText.Length; i++)
			if (operatorsAsText[i].Equals(s))
				return i;

		return OPERATOR_UNDEFINED;
	}

	public virtual int type()
	{
		return _type;
	}

	/// <summary>
	/// OPERATOR_OR gives "op||"; a type outside 0 to 2 makes the array access throw.
	/// </summary>
	[LineNumberTable(100), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		return new StringBuffer("op").append(operatorsAsText[type()]).ToString();
	}

}
}
