/*
 * Meta model statement that checks one field, given as a MetaValueAccess; it can also be used as a
 * factor, and it carries a standalone flag that is false until setIsStandalone is called.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaCanBeFactor"})]
internal class MetaCheckFeldStatement : MetaStatement, MetaCanBeFactor
{
	private MetaValueAccess field_Renamed;

	private bool _isStandalone;
	[LineNumberTable(new byte[] {16, 232, 48, 231, 70, 231, 76, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaCheckFeldStatement(MetaValueAccess theField)
	{
		field_Renamed = null;
		_isStandalone = false;
		field_Renamed = theField;
	}

	public virtual void setIsStandalone(bool isStandalone)
	{
		this._isStandalone = isStandalone;
	}

	public virtual bool isStandalone()
	{
		return _isStandalone;
	}

	[LineNumberTable(new byte[] {59, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitCheckFeldStatement(this);
	}

	// As a factor it is visited exactly as the statement, through visitCheckFeldStatement.
	[LineNumberTable(new byte[] {68, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	public virtual MetaValueAccess @field()
	{
		return field_Renamed;
	}

	// Fixed text, the same whatever field is checked.
	public override string toString()
	{
		return "feld_pruefung";
	}
}
}
