/*
 * Adapter that lets an object identifying a function appear as a meta element in the tree.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal class MetaFunctionIdentifier : MetaElement
{
	private MetaIdentifiesFunction myObject;
	[LineNumberTable(new byte[] {6, 232, 51, 231, 79, 103}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaFunctionIdentifier(MetaIdentifiesFunction adaptedObject)
	{
		myObject = null;
		myObject = adaptedObject;
	}

	[LineNumberTable(new byte[] {29, 110}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		// Visiting goes through the adapted object, which picks the visit method; with a null
		// adapted object this call throws.
		myObject.delegateAcceptOnFunctionId(visitor);
	}

	public virtual MetaIdentifiesFunction adaptedObject()
	{
		return myObject;
	}

	[LineNumberTable(89), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		// The text is the adapted object's own text.
		return adaptedObject().ToString();
	}
}
}
