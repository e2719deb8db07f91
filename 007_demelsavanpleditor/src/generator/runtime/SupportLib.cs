/*
 * Helpers for generated code: choosing an iterator by operand kind, copying arrays element by
 * element, and checking values against the RuntimeSettings type codes. copyArray builds both its
 * iterators through iteratorFor. The three-argument checkType forwards to the four-argument one
 * with a null format.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.runtime
{
	[Modifiers(Modifiers.Super)]
	internal class SupportLib : java.lang.Object
	{
		/// <summary>
		/// Tests Array, then Range, then Value, so an object matching several kinds takes the first
		/// branch. A Range supplies its own iterator and a plain Value is wrapped for one-element
		/// iteration. Anything else throws RuntimeException naming its class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 96, 130, 136, 114, 98, 136, 108,
			98, 136, 108, 194, 106, 21, 235, 69
		})]
		public static PlausiRuntimeIterator iteratorFor(object @object, PlausiRuntimeContext context)
		{
			object obj;
			if (@object is Array)
			{
				obj = new ArrayIterator((Array)@object, context);
			}
			else if (@object is Range)
			{
				obj = ((Range)@object).iterator();
			}
			else
			{
				if (!(@object is Value))
				{
					throw new java.lang.RuntimeException(new java.lang.StringBuffer("kein Iterator fuer Objekte vom Typ ").append(java.lang.Object.instancehelper_getClass(@object).getName()).toString());
				}
				obj = new SingleValueIterator((Value)@object);
			}
			return (PlausiRuntimeIterator)obj;
		}

		/// <summary>
		/// InconvertibleValue gives false and InvalidValue gives true before any type test.
		/// Otherwise the type code picks a check: integer and real build a NumberValue from the
		/// string form when needed, and string and date apply the format only when one is given.
		/// Boolean and category pass if the conversion does not throw, and custom always passes. A
		/// ValueConversionException from any branch yields false, as does an unlisted code such as
		/// 1, because result stays 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 168, 136, 226, 70, 136, 162, 194,
			223, 16, 103, 98, 229, 69, 136, 103,
			162, 145, 104, 229, 69, 136, 103, 162,
			145, 104, 229, 69, 136, 131, 103, 104,
			165, 130, 101, 136, 98, 165, 109, 136,
			194, 163, 136, 103, 162, 140, 104, 162,
			103, 130, 194, 103, 98, 194, 209, 98,
			129, 162
		})]
		public static bool checkType(Value value, int type, string format, PlausiRuntimeContext context)
		{
			if (value is InconvertibleValue)
			{
				return false;
			}
			if (value is InvalidValue)
			{
				return true;
			}
			int result = 0;
			try
			{
				switch (type)
				{
				case 0:
				{
					NumberValue numberValue;
					if (value is NumberValue)
					{
						numberValue = (NumberValue)value;
					}
					else
					{
						numberValue = new NumberValue(value.asString());
					}
					result = (numberValue.isIntegerValueValid(format) ? 1 : 0);
					break;
				}
				case 3:
				{
					if (format != null)
					{
						StringValue stringValue;
						if (value is StringValue)
						{
							stringValue = (StringValue)value;
						}
						else
						{
							stringValue = new StringValue(value.asString());
						}
						result = (stringValue.isStringValueValid(format) ? 1 : 0);
					}
					else
					{
						// asString is called only so that an unconvertible value throws and
						// reaches the catch; the same holds for asBoolean in the boolean case.
						value.asString();
						result = 1;
					}
					break;
				}
				case 2:
				{
					NumberValue numberValue;
					if (value is NumberValue)
					{
						numberValue = (NumberValue)value;
					}
					else
					{
						numberValue = new NumberValue(value.asString());
					}
					result = (numberValue.isRealValueValid(format) ? 1 : 0);
					break;
				}
				case 4:
				{
					value.asBoolean();
					result = 1;
					break;
				}
				case 5:
				case 6:
				{
					if (value is DateValue)
					{
						if (format != null)
						{
							DateValue dateValue = (DateValue)value;
							result = (dateValue.isDateValueValid(format) ? 1 : 0);
						}
						else
						{
							result = 1;
						}
					}
					else if (value is InvalidValue)
					{
						result = 1;
					}
					else
					{
						DateValue dateValue = new DateValue(value.asString(), format);
						result = (dateValue.isDateValueValid(format) ? 1 : 0);
					}
					break;
				}
				case 7:
				{
					result = 1;
					break;
				}
				case 8:
				{
					value.asString();
					result = 1;
					break;
				}
				}
			}
			catch (ValueConversionException)
			{
				result = 0;
			}
			return result != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(95)]
		public SupportLib()
    {
    }

		/// <summary>
		/// Walks both arrays in step and stops at the shorter one, leaving any extra elements on
		/// either side untouched. right's iterator must advance before lastVariable, so that the
		/// value taken from left lands in right's current slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 65, 104, 136, 130, 103, 102, 97,
			11, 229, 61, 240, 71
		})]
		public static void copyArray(Array left, Array right, PlausiRuntimeContext context)
		{
			PlausiRuntimeIterator plausiRuntimeIterator = SupportLib.iteratorFor(left, context);
			PlausiRuntimeIterator plausiRuntimeIterator2 = SupportLib.iteratorFor(right, context);
			while (plausiRuntimeIterator.hasNext() && plausiRuntimeIterator2.hasNext())
			{
				plausiRuntimeIterator2.next();
				plausiRuntimeIterator2.lastVariable().@set(context, (Value)plausiRuntimeIterator.next());
			}
		}

		/// <summary>
		/// A non-array object is wrapped in a SingleElementArray, so callers always get an
		/// ArrayIterator, even for a single value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 134, 136, 148
		})]
		public static ArrayIterator forceArrayIteratorFor(object @object, PlausiRuntimeContext context)
		{
			if (@object is Array)
			{
				return new ArrayIterator((Array)@object, context);
			}
			return new ArrayIterator(new SingleElementArray(@object), context);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(266)]
		public static bool checkType(Value v, int t, PlausiRuntimeContext context)
		{
			return SupportLib.checkType(v, t, null, context);
		}
    }
}
