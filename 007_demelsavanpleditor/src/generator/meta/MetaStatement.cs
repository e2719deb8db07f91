/*
 * Abstract base class that statement nodes, such as the for-each statements, derive from.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal abstract class MetaStatement : MetaElement
{
	[LineNumberTable(31), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaStatement()
	{
	}
}
}
