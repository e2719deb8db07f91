/*
 * Range given by three factors, a first, a second and a last. They are stored as passed and read
 * back by their accessors, and visitors reach the range through visitSequence.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaSequence : MetaRange
{
	private MetaFactor _first;

	private MetaFactor _second;

	private MetaFactor _last;

	[LineNumberTable(new byte[] {8, 232, 46, 103, 103, 231, 82, 103, 103, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaSequence(MetaFactor first, MetaFactor second, MetaFactor last)
	{
		// Any of the three may be null; nothing here checks them.
		this._first = null;
		this._second = null;
		this._last = null;
		this._first = first;
		this._second = second;
		this._last = last;
	}

	public virtual MetaFactor first()
	{
		return _first;
	}

	public virtual MetaFactor second()
	{
		return _second;
	}

	public virtual MetaFactor last()
	{
		return _last;
	}

	[LineNumberTable(new byte[] {52, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitSequence(this);
	}

	public override string toString()
	{
		return "sequence";
	}
}
}
