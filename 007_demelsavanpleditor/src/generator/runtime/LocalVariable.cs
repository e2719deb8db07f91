/*
 * Holds one Value for a local variable: it starts as the shared nil instance unless a value is
 * given, set ignores null and nil, and copy yields a fresh variable with the current value.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.runtime
{
	[Modifiers(Modifiers.Super, true)]
	internal class LocalVariable : global::java.lang.Object, Variable
	{
		public virtual Value @get(PlausiRuntimeContext b)
		{
			return myValue;
		}

		[LineNumberTable(new byte[]
		{
			2,
			232,
			53,
			231,
			77,
			107
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocalVariable()
		{
			myValue = null;
			myValue = NilValue.instance();
		}

		[LineNumberTable(new byte[]
		{
			25,
			139,
			135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void @set(PlausiRuntimeContext b, Value c)
		{
			// Null or nil is ignored, so once a real value is stored, set can never clear it back
			// to nil.
			if (c != null && c != NilValue.instance())
			{
				myValue = c;
			}
		}

		[LineNumberTable(new byte[]
		{
			13,
			232,
			42,
			231,
			88,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LocalVariable(Value b)
		{
			myValue = null;
			// Unlike set, this stores the argument unfiltered, even null.
			myValue = b;
		}

		[LineNumberTable(96)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string toString(PlausiRuntimeContext b)
		{
			return @get(b).toString();
		}

		[LineNumberTable(new byte[]
		{
			55,
			102,
			142
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Variable copy(PlausiRuntimeContext b)
		{
			LocalVariable result = new LocalVariable();
			// A nil value is skipped by set, but the copy already holds nil from its constructor.
			result.@set(b, @get(b));
			return result;
		}

		private Value myValue;
	}
}
