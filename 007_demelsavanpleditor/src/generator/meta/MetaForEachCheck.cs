/*
 * For-each statement that can also stand as a factor. It checks a condition over the looped
 * variables and the iterated value, and names a generated result variable for the outcome. The
 * location setters record where its keywords stood.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaCanBeFactor"})]
internal class MetaForEachCheck : MetaForEachStatement, MetaCanBeFactor
{
	public const string RESULT_VAR_PREFIX = "__forEachResult_";

	private MetaFactor _condition;

	private MetaIdentifier _resultVar;

	// Shared by all instances and never reset, so successive checks get result variables numbered
	// 0, 1, 2 and so on.
	private static int internalIdCounter = 0;

	private MetaKeywordLocation every;

	private MetaKeywordLocation locationKeywordGilt;

	[LineNumberTable(new byte[] {26, 234, 40, 103, 231, 88, 103, 107, 63, 2, 133}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaForEachCheck(Vector variables, MetaFactor value, MetaFactor condition) : base(variables, value)
	{
		this._condition = null;
		_resultVar = null;
		this._condition = condition;
		// The first check built gets __forEachResult_0 and the next gets __forEachResult_1; the
		// prefix written here matches RESULT_VAR_PREFIX.
		_resultVar = new MetaIdentifier(new StringBuffer("__forEachResult_").append(Integer.toString(internalIdCounter++)).ToString());
	}

	public virtual MetaFactor condition()
	{
		return _condition;
	}

	public virtual void setCondition(MetaFactor value)
	{
		_condition = value;
	}

	[LineNumberTable(new byte[] {79, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor)
	{
		// As a factor it is visited the same way as a statement, through visitForEachCheck.
		this.accept(visitor);
	}

	public override string toString()
	{
		return "for-each-check";
	}

	public virtual MetaIdentifier resultVar()
	{
		return _resultVar;
	}

	[LineNumberTable(new byte[] {70, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitForEachCheck(this);
	}

	public virtual void setLocationKeywordEvery(MetaKeywordLocation location)
	{
		every = location;
	}

	public virtual MetaKeywordLocation getLocationKeywordEvery()
	{
		return every;
	}

	public virtual void setLocationKeywordGilt(MetaKeywordLocation location)
	{
		locationKeywordGilt = location;
	}

	public virtual MetaKeywordLocation getLocationKeywordGilt()
	{
		return locationKeywordGilt;
	}
}
}
