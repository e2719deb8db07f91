/*
 * Abstract MetaElement subclass with only an empty public constructor and no members of its own.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal abstract class MetaBaseMelsavanObjekt : MetaElement
{
	[LineNumberTable(35), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaBaseMelsavanObjekt()
	{
	}
}
}
