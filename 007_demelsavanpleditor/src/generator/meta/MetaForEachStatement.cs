/*
 * Abstract base of for-each statements, holding the loop variables, the value they run over and a
 * list of restrictions that starts empty.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

internal abstract class MetaForEachStatement : MetaStatement
{
	private Vector _variables;

	private MetaFactor _value;

	private Vector _restrictions;
	[LineNumberTable(new byte[] {86, 168, 103, 103, 107}), MethodImpl(MethodImplOptions.NoInlining)]
	protected internal MetaForEachStatement(Vector variables, MetaFactor value)
	{
		// The vector is kept as given, not copied, so later changes by the caller show up in
		// variables() and variableAt.
		this._variables = variables;
		this._value = value;
		_restrictions = new Vector();
	}

	[LineNumberTable(56), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual Iterator variables()
	{
		return _variables.iterator();
	}

	public virtual MetaFactor value()
	{
		return _value;
	}

	public virtual Vector restrictions()
	{
		// Returns the live vector, so callers can add restrictions to it; setRestrictions replaces
		// it entirely.
		return _restrictions;
	}

	[LineNumberTable(82), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual MetaIdentifier variableAt(int i)
	{
		return (MetaIdentifier)_variables.elementAt(i);
	}

	[LineNumberTable(65), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual int numberOfVariables()
	{
		return _variables.size();
	}

	public virtual void setRestrictions(Vector restrictions)
	{
		this._restrictions = restrictions;
	}
}
}
