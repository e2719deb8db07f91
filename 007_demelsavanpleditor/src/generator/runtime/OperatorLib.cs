/*
 * Static operators for generated check code; each takes Value operands plus a PlausiRuntimeContext
 * and returns a Value. A null operand is logged through the context's logger and then thrown as
 * IllegalArgumentException with the same text. Comparisons and contains delegate to the operand's
 * own method and wrap the boolean through ValueFactory. Arithmetic converts through asDouble, and
 * each operator has its own rule for invalid or nil operands.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.runtime
{
	[Modifiers(Modifiers.Super)]
	internal class OperatorLib : java.lang.Object
	{
		/// <summary>
		/// The comparison itself is a.eq(b), so its meaning, including for mixed operand kinds, is
		/// decided by a's class. This function only adds the null guard and wraps the boolean
		/// result. ne, gt, ge, lt and le follow the same pattern with their own methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 81, 134, 106, 63, 1, 134, 108,
			140
		})]
		public static Value eq(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Gleich-Operator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			return ValueFactory.instance().valueFor(a.eq(b));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 99, 134, 106, 63, 1, 134, 108,
			140
		})]
		public static Value ne(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Ungleich-Operator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			return ValueFactory.instance().valueFor(a.ne(b));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 117, 134, 106, 63, 1, 134, 108,
			140
		})]
		public static Value gt(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Größer-Als-Operator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			return ValueFactory.instance().valueFor(a.gt(b));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 135, 166, 112, 58, 37, 161, 108,
			140
		})]
		public static Value ge(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Größer-Oder-Gleich-Operator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			return ValueFactory.instance().valueFor(a.ge(b));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 154, 134, 106, 63, 1, 134, 108,
			140
		})]
		public static Value lt(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Kleiner-Als-Operator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			return ValueFactory.instance().valueFor(a.lt(b));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 172, 166, 112, 58, 37, 161, 108,
			140
		})]
		public static Value le(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Kleiner-Oder-Gleich-Operator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			return ValueFactory.instance().valueFor(a.le(b));
		}

		/// <summary>
		/// Asks a whether it contains b, so a is the collection side and b the element.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			127, 134, 106, 63, 1, 134, 108, 140
		})]
		public static Value contains(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("IN-Operator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			return ValueFactory.instance().valueFor(a.contains(b));
		}

		/// <summary>
		/// Only a null operand is rejected here; whatever asBoolean throws is not caught. The flag
		/// is 0 for a true input and 1 for a false one, so the returned value is the inverse.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 190, 163, 63, 0, 129, 108, 140
		})]
		public static Value not(PlausiRuntimeContext context, Value a)
		{
			if (a == null)
			{
				string text = new java.lang.StringBuffer("ODER-Operator: Ungültige Parameter a = ").append(a).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			ValueFactory valueFactory = ValueFactory.instance();
			int flag;
			if (a.asBoolean())
			{
				flag = 0;
			}
			else
			{
				flag = 1;
			}
			return valueFactory.valueFor(flag != 0);
		}

		/// <summary>
		/// An invalid or nil operand counts as absent. If both are absent the result is
		/// InvalidValue. If only one is absent, the other operand is returned as the same object,
		/// unconverted. For example, nil + 4 returns the 4 operand itself, while 2 + 4 builds a new
		/// number 6.0 from the doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			3, 134, 112, 58, 134, 108, 140, 144,
			144, 136, 130, 144, 130
		})]
		public static Value plus(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Plusoperator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			if (!a.isValid() || a == NilValue.instance())
			{
				if (!b.isValid() || b == NilValue.instance())
				{
					return InvalidValue.instance();
				}
				return b;
			}
			else
			{
				if (!b.isValid() || b == NilValue.instance())
				{
					return a;
				}
				return ValueFactory.instance().valueFor(a.asDouble() + b.asDouble());
			}
		}

		/// <summary>
		/// This works like plus, except that an absent left side negates the right. nil - 3 gives
		/// -3.0, 5 - nil returns the 5 operand unchanged, and nil - nil gives InvalidValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			35, 134, 112, 58, 134, 108, 140, 144,
			144, 136, 157, 144, 130
		})]
		public static Value minus(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Minusoperator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			if (!a.isValid() || a == NilValue.instance())
			{
				if (!b.isValid() || b == NilValue.instance())
				{
					return InvalidValue.instance();
				}
				return ValueFactory.instance().valueFor(b.asDouble() * -1.0);
			}
			else
			{
				if (!b.isValid() || b == NilValue.instance())
				{
					return a;
				}
				return ValueFactory.instance().valueFor(a.asDouble() - b.asDouble());
			}
		}

		/// <summary>
		/// Unlike plus and minus, any absent operand makes the product InvalidValue. Both nil * 4
		/// and 4 * invalid give InvalidValue, while 2 * 4 gives 8.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			67, 134, 106, 63, 1, 134, 108, 140,
			112, 144, 136
		})]
		public static Value mult(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Multiplikationsoperator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			if (!a.isValid() || a == NilValue.instance() || (!b.isValid() || b == NilValue.instance()))
			{
				return InvalidValue.instance();
			}
			return ValueFactory.instance().valueFor(a.asDouble() * b.asDouble());
		}

		/// <summary>
		/// The divisor is checked before the dividend, so an absent or zero divisor throws even
		/// when the dividend is absent too. Only after that does an absent dividend give
		/// InvalidValue. For example, 6 / 0 throws, nil / 2 gives InvalidValue, and 6 / 4 gives
		/// 1.5.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			92, 134, 106, 63, 1, 134, 108, 140,
			144, 102, 108, 140, 151, 106, 48, 134,
			108, 140, 144, 136
		})]
		public static Value div(PlausiRuntimeContext context, Value a, Value b)
		{
			if (a == null || b == null)
			{
				string text = new java.lang.StringBuffer("Divisionsoperator: Ungültige Parameter a = ").append(a).append(", b = ").append(b).append(".").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			if (!b.isValid() || b == NilValue.instance())
			{
				string text = "Divisionsoperator: Division durch Null-Wert.";
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			// Zero is detected with the divisor's own eq against the number 0.0, so any divisor
			// that compares equal to zero under eq is refused.
			if (b.eq(ValueFactory.instance().valueFor(0.0)))
			{
				string text = new java.lang.StringBuffer("Divisionsoperator: Division durch Null (").append(b).append(").").toString();
				context.getLogger().error(text);
				throw new java.lang.IllegalArgumentException(text);
			}
			if (!a.isValid() || a == NilValue.instance())
			{
				return InvalidValue.instance();
			}
			return ValueFactory.instance().valueFor(a.asDouble() / b.asDouble());
		}

		/// <summary>
		/// Holds no state; every operator is static.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(42)]
		public OperatorLib()
    {
    }
}
}
