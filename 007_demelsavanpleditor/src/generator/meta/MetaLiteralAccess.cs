/*
 * Assignable value access that wraps one literal value. Visitors reach it through
 * visitLiteralAccess whether it is visited directly or as a right value.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaAssignable"})]
internal class MetaLiteralAccess : MetaValueAccess, MetaAssignable
{
	// Stays null if the constructor was given null, and accessedLiteral then returns null.
	private MetaValue _accessedLiteral;

	[LineNumberTable(new byte[] {4, 232, 52, 231, 78, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaLiteralAccess(MetaValue theLiteral)
	{
		this._accessedLiteral = null;
		this._accessedLiteral = theLiteral;
	}

	public virtual MetaValue accessedLiteral()
	{
		return _accessedLiteral;
	}

	[LineNumberTable(new byte[] {26, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitLiteralAccess(this);
	}

	[LineNumberTable(new byte[] {35, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnRightValue(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	public override string toString()
	{
		// The text is fixed and does not show the wrapped literal.
		return "Konstante";
	}
}
}
