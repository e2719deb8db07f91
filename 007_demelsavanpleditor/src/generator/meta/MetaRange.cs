/*
 * Abstract base of ranges, which can serve as factors and as assignable values.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaCanBeFactor", "de.melsavan.pleditor.generator.meta.MetaAssignable"})]
internal abstract class MetaRange : MetaValueAccess, MetaCanBeFactor, MetaAssignable
{
	[LineNumberTable(37), MethodImpl(MethodImplOptions.NoInlining)]
		public MetaRange()
	{
	}

	[LineNumberTable(new byte[] {1, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnRightValue(MetaElementVisitor visitor)
	{
		// Visiting as a right value dispatches to accept, which each subclass overrides with its
		// own visit method.
		this.accept(visitor);
	}
}
}
