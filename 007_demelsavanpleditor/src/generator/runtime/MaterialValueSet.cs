/*
 * Range backed by a fixed array of Value objects, iterated through a MaterialValueSetIterator that
 * is handed this set. The scalar conversions asDouble, asLong, asBoolean and asString only work
 * when the set holds exactly one value, and then delegate to it. With zero or several values they
 * throw ValueConversionException. Membership through containsImpl is false for every value.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	[Modifiers(Modifiers.Super)]
	internal class MaterialValueSet : Range
	{
		/// <summary>
		/// Keeps the caller's array reference rather than a copy. Later changes to that array show
		/// through count and valueAt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			9, 232, 51, 231, 79, 103
		})]
		public MaterialValueSet(Value[] values)
		{
			this.fieldValues = null;
			this.fieldValues = values;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(70)]
		public override PlausiRuntimeIterator iterator()
		{
			return new MaterialValueSetIterator(this);
		}

		[LineNumberTable(79)]
		public virtual int count()
		{
			return this.fieldValues.Length;
		}

		/// <summary>
		/// There is no bounds check here; an index outside 0 to count()-1 raises the runtime's
		/// index exception.
		/// </summary>
		[LineNumberTable(97)]
		public virtual Value valueAt(int index)
		{
			return this.fieldValues[index];
		}

		/// <summary>
		/// A set holding the single value 2.5 yields 2.5. An empty set or a set of two values
		/// throws before any element is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"
		})]
		[LineNumberTable(new byte[]
		{
			58, 170, 37, 235, 70
		})]
		public override double asDouble()
		{
			if (this.fieldValues.Length != 1)
			{
				throw new ValueConversionException("Der numerische Wert einer Reihe von ((Material-)Werten kann nicht ermittelt werden.");
			}
			return this.fieldValues[0].asDouble();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"
		})]
		[LineNumberTable(new byte[]
		{
			77, 170, 37, 235, 70
		})]
		public override long asLong()
		{
			if (this.fieldValues.Length != 1)
			{
				throw new ValueConversionException("Der numerische Wert einer Reihe von ((Material-)Werten kann nicht ermittelt werden.");
			}
			return this.fieldValues[0].asLong();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"
		})]
		[LineNumberTable(new byte[]
		{
			96, 170, 37, 235, 70
		})]
		public override bool asBoolean()
		{
			if (this.fieldValues.Length != 1)
			{
				throw new ValueConversionException("Der boolesche Wert einer Reihe von (Material-)Werten kann nicht ermittelt werden.");
			}
			return this.fieldValues[0].asBoolean();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"
		})]
		[LineNumberTable(new byte[]
		{
			115, 170, 37, 235, 70
		})]
		public override string asString()
		{
			if (this.fieldValues.Length != 1)
			{
				throw new ValueConversionException("Der String-Wert einer Reihe von (Material-)Werten kann nicht ermittelt werden.");
			}
			return this.fieldValues[0].asString();
		}

		/// <summary>
		/// Reports every value as not contained, whatever the set holds.
		/// </summary>
		protected internal override bool containsImpl(Value value)
		{
			return false;
		}

		private Value[] fieldValues;
	}
}
