/*
 * Binary operator node that tests a size with a minimum, exact or maximum comparison, chosen by an
 * integer type, and records where its keyword stood.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaSizeTestingOperator : MetaDualOperator
{
	public const int OPERATOR_UNDEFINED = 0;
	public const int OPERATOR_MINIMUM = 1;
	public const int OPERATOR_EXACT = 2;
	public const int OPERATOR_MAXIMUM = 3;

	/// <summary>
	/// Indexed by the type code: 1 gives &lt;=, 2 gives =, 3 gives &gt;=, and 0 gives the undefined
	/// marker.
	/// </summary>
	private static string[] operatorsAsText;

	private int _type;

	private MetaKeywordLocation existenceLocation;

	[LineNumberTable(new byte[] {19, 138, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaSizeTestingOperator(int type, MetaFactor leftOperand, MetaFactor rightOperand) : base(leftOperand, rightOperand)
	{
		_type = type;
	}

	[LineNumberTable(new byte[] {0, 63, 7, 101})]
	static MetaSizeTestingOperator()
	{
		operatorsAsText = new string[] {"<undefined>", "<=", "=", ">="};
	}

	/// <summary>
	/// Builds a minimum test whose left operand is the literal number 1 and whose right operand is
	/// the given size.
	/// </summary>
	[LineNumberTable(new byte[] {10, 98, 116, 104}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaSizeTestingOperator(MetaFactor theSize) : this(OPERATOR_MINIMUM, new MetaFactor(new MetaLiteralAccess(new MetaNumber("1"))), theSize)
	{
	}

	[LineNumberTable(87), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		// For type 2 this gives size=; a type outside 0..3 makes the lookup throw.
		return new StringBuffer("size").append(operatorsAsText[type()]).ToString();
	}

	[LineNumberTable(new byte[] {48, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitSizeTestingOperator(this);
	}

	public virtual void setExistenceLocation(MetaKeywordLocation location)
	{
		existenceLocation = location;
	}

	public virtual MetaKeywordLocation getExistenceLocation()
	{
		return existenceLocation;
	}

	public virtual int type()
	{
		return _type;
	}
}
}
