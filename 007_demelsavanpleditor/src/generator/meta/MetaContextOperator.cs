/*
 * Unary operator node that marks its operand with a context type and records where its keyword
 * stood in the source. The types are undefined (0) and global (1).
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaContextOperator : MetaUnaryOperator
{
	public const int OPERATOR_UNDEFINED = 0;
	public const int OPERATOR_GLOBAL = 1;

	/// <summary>
	/// Indexed by the type code, so each OPERATOR_ constant must match its position in this array.
	/// </summary>
	private static string[] operatorsAsText;

	private int _type;

	private MetaKeywordLocation operatorLocation;

	[LineNumberTable(new byte[] {6, 54, 101})]
	static MetaContextOperator()
	{
		operatorsAsText = new string[] {"<undefined>", "GLOBAL"};
	}

	[LineNumberTable(new byte[] {16, 137, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaContextOperator(int type, MetaFactor operand) : base(operand)
	{
		_type = type;
	}

	public virtual int type()
	{
		return _type;
	}

	[LineNumberTable(84), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		// For type 1 this gives "context GLOBAL"; a type outside 0..1 makes the array lookup
		// throw.
		return new StringBuffer("context ").append(operatorsAsText[type()]).ToString();
	}

	[LineNumberTable(new byte[] {45, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitContextOperator(this);
	}

	public virtual void setOperatorLocation(MetaKeywordLocation location)
	{
		operatorLocation = location;
	}

	public virtual MetaKeywordLocation getOperatorLocation()
	{
		return operatorLocation;
	}
}
}
