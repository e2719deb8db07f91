/*
 * Holds a text value and converts it on demand. Numbers are parsed through NumberValue, booleans
 * accept only WAHR and FALSCH in any case, and mask checks parse a mask definition and test the
 * text against it. The comparison operators compare texts with Java string ordering, which is
 * case-sensitive and goes by UTF-16 code unit. A conversion failure from Java code is rethrown as
 * ValueConversionException, with the text quoted and the original exception kept as the cause.
 * Exceptions that do not map to a Java exception propagate unchanged.
 */
namespace de.melsavan.pleditor.generator.runtime
{
	using de.melsavan.pleditor.generator.masken;
	using System;

	using ByteCodeHelper = IKVM.Runtime.ByteCodeHelper;

	internal class StringValue:Value
	{
		/// <summary>
		/// Null when the value is built through the protected no-argument constructor.
		/// </summary>
		private string myValue;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StringValue(string value)
		{
			this.myValue = null;
			this.myValue = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool isStringValueValid(string maskDefinition)
		{
			MaskenParserInterface parser;
			AbstractMaske maske;
			int valid;
			try
			{
				// The parser for type code 6 is fetched and the mask definition is parsed again on
				// every call; nothing is cached between calls.
				parser = MaskenParserFaktory.getInstance().getMaskenParserFuerTyp(6);
				maske = parser.parse(maskDefinition);
				valid = maske.isWertGueltig(asString())?1:0;
			}
			catch (global::System.Exception ex)
			{
				// Any Java exception from the factory, the parser or the check makes the text
				// count as invalid instead of escaping. Other exceptions are rethrown.
				if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw ;
				}
				valid = 0;
			}
			return valid != 0;
		}
		public override string asString()
		{
			return this.myValue;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override double asDouble()
		{
			NumberValue number;
			try
			{
				// Number syntax is whatever NumberValue accepts. Text it rejects ends in
				// ValueConversionException, which quotes the text and keeps the parse error as the
				// cause.
				number = new NumberValue(this.asString());
				return number.asDouble();
			}
			catch (global::System.Exception ex)
			{
				java.lang.Exception cause = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (cause == null)
				{
					throw ;
				}
				throw new ValueConversionException(new java.lang.StringBuffer().append("Der Wert '").append(this.asString()).append("' kann nicht in eine Zahl konvertiert werden.").toString(), cause);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override long asLong()
		{
			NumberValue number;
			try
			{
				// Takes the same path as asDouble, so any rounding or range rule for the long
				// comes from NumberValue.asLong.
				number = new NumberValue(this.asString());
				return number.asLong();
			}
			catch (global::System.Exception ex)
			{
				java.lang.Exception cause = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (cause == null)
				{
					throw ;
				}
				throw new ValueConversionException(new java.lang.StringBuffer().append("Der Wert '").append(this.asString()).append("' kann nicht in eine Zahl konvertiert werden.").toString(), cause);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool asBoolean()
		{
			// WAHR is tested first, then anything other than FALSCH is rejected. So 'wahr' gives
			// true, 'Falsch' gives false, and '1' throws.
			if (java.lang.String.instancehelper_equalsIgnoreCase("WAHR", this.asString()))
			{
				return true;
			}
			if (!java.lang.String.instancehelper_equalsIgnoreCase("FALSCH", this.asString()))
			{
				throw new ValueConversionException(new java.lang.StringBuffer().append("Der Wert '").append(this.asString()).append("' kann nicht in einen Wahrheitswert konvertiert werden.").toString());
			}
			return false;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal StringValue()
		{
			this.myValue = null;
			this.myValue = null;
		}
		protected internal override int operatorLevel()
		{
			return 1;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override bool eqImpl(Value other)
		{
			// The other operand is compared through its asString, so any Value kind whose text
			// matches exactly, including case, counts as equal.
			return java.lang.String.instancehelper_equals(this.asString(), other.asString());
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override bool ltImpl(Value other)
		{
			// The order is lexicographic, not numeric: '10' is less than '9' because '1' sorts
			// before '9'. The same holds for the other ordering operators.
			if (java.lang.String.instancehelper_compareTo(this.asString(), other.asString()) < 0)
			{
				return true;
			}
			return false;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override bool leImpl(Value other)
		{
			if (java.lang.String.instancehelper_compareTo(this.asString(), other.asString()) <= 0)
			{
				return true;
			}
			return false;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override bool gtImpl(Value other)
		{
			if (java.lang.String.instancehelper_compareTo(this.asString(), other.asString()) > 0)
			{
				return true;
			}
			return false;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override bool geImpl(Value other)
		{
			if (java.lang.String.instancehelper_compareTo(this.asString(), other.asString()) >= 0)
			{
				return true;
			}
			return false;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override bool neImpl(Value other)
		{
			// The exact negation of the comparison in eqImpl, made on the same texts.
			int notEqual;
			if (java.lang.String.instancehelper_equals(this.asString(), other.asString()))
			{
				notEqual = 0;
			}
			else
			{
				notEqual = 1;
			}
			return notEqual != 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal override bool containsImpl(Value other)
		{
			// For a single text, containment reduces to equality with the other value, and it goes
			// through eq rather than calling eqImpl directly.
			return this.eq(other);
		}
	}
}
