/*
 * Numeric literal that parses its source text into a double at construction and keeps both the
 * parsed value and the original text. Construction fails with NumberFormatException for text that
 * is not a number, or whose value is infinite or beyond ±9.223372036854776E+18. Equality and
 * hashing go by the parsed value only.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.meta
{

[Implements(new string[] {"de.melsavan.pleditor.generator.meta.MetaCanBeFactor"})]
internal class MetaNumber : MetaValue, MetaCanBeFactor
{
	private Double myValue;

	private string myStringValue;

	[LineNumberTable(new byte[] {24, 232, 45, 103, 231, 84, 108, 141, 159, 11, 141, 159, 1, 118, 150, 191, 1, 103}), Throws(new string[] {"java.lang.NumberFormatException"}), MethodImpl(MethodImplOptions.NoInlining)]
	public MetaNumber(string val)
	{
		myValue = null;
		myStringValue = null;
		// Text that Double cannot parse, such as "12a", already throws here. The text "NaN" does
		// parse, which is why the next check is needed.
		myValue = new Double(val);
		if (myValue.isNaN())
		{
			throw new NumberFormatException(new StringBuffer(String.valueOf(val)).append(" ist keine Zahl.").ToString());
		}
		else
		{
			if (myValue.isInfinite())
			{
				throw new NumberFormatException(new StringBuffer("Die Zahl ist zu lang: ").append(val).ToString());
			}
			else
			{
				// Finite values still fail when their magnitude exceeds this bound, e.g. "1e19".
				if (myValue.doubleValue() > 9.223372036854776E+18 || myValue.doubleValue() < -9.223372036854776E+18)
				{
					throw new NumberFormatException(new StringBuffer("Die Zahl ist zu lang: ").append(val).ToString());
				}
			}
		}
		// Set only after all checks pass, and kept exactly as given, e.g. "1.50" while value()
		// holds 1.5.
		myStringValue = val;
	}

	public virtual Double value()
	{
		return myValue;
	}

	public virtual string getMyStringValue()
	{
		return myStringValue;
	}

	[LineNumberTable(new byte[] {60, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public override void accept(MetaElementVisitor visitor)
	{
		visitor.visitNumber(this);
	}

	[LineNumberTable(new byte[] {69, 105}), MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor)
	{
		this.accept(visitor);
	}

	[LineNumberTable(128), MethodImpl(MethodImplOptions.NoInlining)]
	public override string toString()
	{
		return new StringBuffer("number '").append(this.value().toString()).append("'").ToString();
	}

	[LineNumberTable(new byte[] {93, 136, 162}), MethodImpl(MethodImplOptions.NoInlining)]
	public override bool equals(object obj)
	{
		if (!(obj is MetaNumber))
			return false;

		// Compares with Double.equals, so "1.0" and "1" are equal while 0.0 and -0.0 are not.
		return this.value().equals(((MetaNumber)obj).value());
	}

	[LineNumberTable(162), MethodImpl(MethodImplOptions.NoInlining)]
	public override int hashCode()
	{
		// Ten times the Double hash, so values that are equal under equals also get equal hashes.
		return this.value().hashCode() * 10;
	}
}
}
