/*
 * Represents a classification reference as an assignable value access that holds an ordered list
 * of levels and a flag telling whether it refers by code or by value. Levels are appended with
 * addLevel or addLevels and read back by index, count or iterator. Visitors reach it through
 * visitClassificationReference, also when it is visited as a right value.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaAssignable"})]
internal class MetaClassificationReference : MetaValueAccess, MetaAssignable
{
	private bool _referenceByCode;

	// Levels in insertion order; levelAt(i) takes i from 0 up to numberOfLevels() - 1.
	private Vector referenceLevels;

	[LineNumberTable(new byte[] {159, 128, 162, 232, 48, 103, 235, 81, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaClassificationReference(bool referenceByCode)
	{
		_referenceByCode = true;
		referenceLevels = new Vector();
		// The argument decides the flag, and referenceByValue always returns its negation.
		_referenceByCode = referenceByCode;
	}

	[LineNumberTable(new byte[] {30, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnRightValue(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	[LineNumberTable(new byte[] {39, 109}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void addLevel(MetaElement obj)
	{
		referenceLevels.add(obj);
	}

	[LineNumberTable(new byte[] {49, 109}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void addLevels(Vector vector)
	{
		// Appends every element of the vector, in its iteration order, after the levels already
		// present.
		referenceLevels.addAll(vector);
	}

	[LineNumberTable(111), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual Iterator levels()
	{
		return referenceLevels.iterator();
	}

	[LineNumberTable(129), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual MetaElement levelAt(int i)
	{
		return (MetaElement)referenceLevels.elementAt(i);
	}

	[LineNumberTable(138), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int numberOfLevels()
	{
		return referenceLevels.size();
	}

	[LineNumberTable(new byte[] {21, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitClassificationReference(this);
	}

	public virtual bool referenceByValue()
	{
		return !_referenceByCode;
	}

	public virtual bool referenceByCode()
	{
		return _referenceByCode;
	}

	public override string toString()
	{
		return "classification_ref";
	}
}
}
