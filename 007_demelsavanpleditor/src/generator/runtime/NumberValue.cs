/*
 * Holds a runtime number either as a double or as German-formatted text ('.' for thousands, ','
 * for decimals) that is parsed lazily on first numeric access. A static initializer measures the
 * floating-point radix and machine epsilon, then derives the comparison precision and the number
 * of decimal places used for formatting, so those steps must run in order. Comparisons use a
 * tolerance relative to the larger operand's magnitude. The comparison operators convert the other
 * operand through getDoubleFromValue, which turns null, nil, invalid or empty-string values into
 * 0.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class NumberValue : global::de.melsavan.pleditor.generator.runtime.Value
	{
		// IKVM's trigger that runs the class's static initialisation before first use.
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Numeric constructors fill myValue directly, so asString formats from the number instead
		/// of returning stored text.
		/// </summary>
		public NumberValue(double value)
			: base()
		{
			myValueAsString = null;
			myValue = null;
			myValue = new java.lang.Double(value);
		}

		private const double PREC_NORM_UEBERLAUF_GRENZE = 0.5;

		/// <summary>
		/// Replaces the relative tolerance once it reaches 0.5, so large numbers still differ by a
		/// fixed amount just under one half.
		/// </summary>
		private const double PREC_NORM_UEBERLAUF_DEFAULT = 0.4999999999;

		/// <summary>
		/// Text given to the string constructor; when set, asString returns it unchanged and
		/// numeric access parses it.
		/// </summary>
		private string myValueAsString;

		/// <summary>
		/// Stays null until the text is parsed by initializeValueIfNessesary.
		/// </summary>
		private java.lang.Double myValue;

		private static int radix;

		private static double machinePrecision;

		private static double defaultPrecision;

		private static double precisionToUse;

		private static int decimalPlaceToUse;

		public override string asString()
		{
			string result;
			if (myValueAsString != null)
			{
				result = myValueAsString;
			}
			else
			{
				// Half-up rounding to decimalPlaceToUse digits; with IEEE doubles that is 7, so
				// 2.0 becomes "2.0000000".
				java.math.BigDecimal rounded = new java.math.BigDecimal(asDouble()).setScale(getDecimalPlaceToUse(), java.math.BigDecimal.ROUND_HALF_UP);
				// A value that rounds to zero, including a tiny negative one, is shown as plain
				// "0".
				if (rounded.signum() == 0)
				{
					result = "0";
				}
				else
				{
					result = rounded.toString();
				}
				if (result != null)
				{
					result = result.Trim();
					// Strips trailing zeros and a bare trailing point, e.g. "12.5000000" becomes
					// "12.5" and "3.0000000" becomes "3".
					if (result.Length > 3 && result.IndexOf('.') >= 0 && result.EndsWith("0", StringComparison.Ordinal))
					{
						bool searching = true;
						int index = result.Length - 1;
						while (searching && index > 0)
						{
							if (result[index] != '0')
							{
								searching = false;
								if (result[index] == '.')
								{
									index += -1;
								}
							}
							else
							{
								index += -1;
							}
						}
						result = result.Substring(0, index + 1);
					}
					// Output uses a comma as decimal separator, matching the format that
					// initializeValueIfNessesary accepts.
					result = result.Replace('.', ',');
				}
			}
			return result;
		}

		public NumberValue(string value)
			: base()
		{
			myValueAsString = null;
			myValue = null;
			myValueAsString = value;
		}

		public override long asLong()
		{
			initializeValueIfNessesary();
			// Java's longValue truncates toward zero, so 2.9 gives 2.
			return myValue.longValue();
		}

		public override double asDouble()
		{
			initializeValueIfNessesary();
			return myValue.doubleValue();
		}

		/// <summary>
		/// Without a mask the value is valid when it parses; with a mask, the formatted string is
		/// checked against a ZahlMaske. Any exception, from parsing the value or the mask or from
		/// the cast, yields false.
		/// </summary>
		public virtual bool isRealValueValid(string mask)
		{
			try
			{
				if (mask != null)
				{
					global::de.melsavan.pleditor.generator.masken.MaskenParserInterface parser = global::de.melsavan.pleditor.generator.masken.MaskenParserFaktory.getInstance().getMaskenParserFuerTyp(4);
					global::de.melsavan.pleditor.generator.masken.ZahlMaske zahlMaske = (global::de.melsavan.pleditor.generator.masken.ZahlMaske) parser.parse(mask);
					return zahlMaske.isLaufzeitWertGueltig(asString());
				}
				asDouble();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public virtual bool isIntegerValueValid(string mask)
		{
			try
			{
				if (mask != null)
				{
					global::de.melsavan.pleditor.generator.masken.MaskenParserInterface parser = global::de.melsavan.pleditor.generator.masken.MaskenParserFaktory.getInstance().getMaskenParserFuerTyp(1);
					global::de.melsavan.pleditor.generator.masken.ZahlMaske zahlMaske = (global::de.melsavan.pleditor.generator.masken.ZahlMaske) parser.parse(mask);
					return zahlMaske.isLaufzeitWertGueltig(asString());
				}
				asLong();
				// Rejects a fraction that survives formatting: 2.5 shows as "2,5" and fails, while
				// "1.000" is thousands-grouped text without a comma, parses to 1000 and passes.
				if (asString().IndexOf(',') >= 0)
				{
					return false;
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Doubles a until adding 1 is lost (2^53 on IEEE doubles), then finds the smallest power
		/// of two b whose sum with a survives; that difference, 2, is the radix.
		/// </summary>
		private static int computeRadix()
		{
			int result = 0;
			double a = 1.0;
			double sum;
			double difference;
			do
			{
				a = a + a;
				sum = a + 1.0;
				difference = sum - a;
			} while (difference - 1.0 != 0.0);
			double b = 1.0;
			while (result == 0)
			{
				b = b + b;
				sum = a + b;
				result = (int) (sum - a);
			}
			return result;
		}

		/// <summary>
		/// Shrinks epsilon by the radix until 1 + epsilon equals 1; on IEEE doubles this returns
		/// 2^-53.
		/// </summary>
		private static double computeMachinePrecision()
		{
			double base_ = getRadix();
			double inverseBase = 1.0 / base_;
			double epsilon = 1.0;
			double sum = 1.0 + epsilon;
			while (sum - 1.0 != 0.0)
			{
				epsilon = epsilon * inverseBase;
				sum = 1.0 + epsilon;
			}
			return epsilon;
		}

		/// <summary>
		/// Counts how many times precision*10 must be multiplied by 10 to reach 1; with a precision
		/// near 1.05e-8 the count is 7.
		/// </summary>
		private static int computeDecimalPlace()
		{
			int places = 0;
			for (double scaled = getPrecisionToUse() * 10.0; scaled - 1.0 < 0.0; scaled = scaled * 10.0)
			{
				places++;
			}
			return places;
		}

		/// <summary>
		/// Only text-built instances parse; an exception anywhere in this block is rewrapped as
		/// ValueConversionException carrying its message.
		/// </summary>
		private void initializeValueIfNessesary()
		{
			if (myValue == null)
			{
				try
				{
					string text = myValueAsString;
					if (text != null && text.Length > 0)
					{
						// Only one leading plus sign is dropped; a leading minus stays.
						if (text.StartsWith("+", StringComparison.Ordinal))
						{
							text = text.Substring(1);
						}
						if (text.EndsWith(".", StringComparison.Ordinal))
						{
							throw new java.lang.NumberFormatException("Punkt darf nicht am Ende stehen.");
						}
						// Thousands grouping: the first group has 1 to 3 characters and later
						// groups have exactly 3, the last counting up to its comma. "1.234.567,89"
						// splits into "1", "234", "567,89" and passes, while "12.34" fails because
						// its last group is two characters without a comma.
						string[] groups = text.Split('.');
						if (groups.Length > 1)
						{
							// The sign is removed so it does not count toward the first group's
							// length.
							if (groups[0].StartsWith("-", StringComparison.Ordinal))
							{
								groups[0] = groups[0].Substring(1);
							}
							for (int index = 0; index < groups.Length; index++)
							{
								if (index < groups.Length - 1)
								{
									if (groups[index].Length == 0 || groups[index].Length > 3 || groups[index].IndexOf(',') >= 0)
									{
										throw new java.lang.NumberFormatException("Punkt darf nur in 1000-er Schritten vorkommen.");
									}
									if (index > 0 && groups[index].Length < 3)
									{
										throw new java.lang.NumberFormatException("Punkt darf nur in 1000-er Schritten vorkommen.");
									}
								}
								else
								{
									int commaIndex = groups[index].IndexOf(',');
									if (commaIndex >= 0)
									{
										if (commaIndex != 3)
										{
											throw new java.lang.NumberFormatException("Punkt darf nur in 1000-er Schritten vorkommen.");
										}
									}
									else if (groups[index].Length != 3)
									{
										throw new java.lang.NumberFormatException("Punkt darf nur in 1000-er Schritten vorkommen.");
									}
								}
							}
						}
						// Converts to invariant form: "1.234,5" becomes "1234.5".
						text = text.Replace(".", "");
						text = text.Replace(",", ".");
						text = text.Trim();
						// ",5" becomes ".5" here and is rejected.
						if (text != null && text.IndexOf('.') == 0)
						{
							throw new java.lang.NumberFormatException("Zahlenwert darf nicht mit Komma beginnen.");
						}
						if (text != null)
						{
							for (int index = 0; index < text.Length; index++)
							{
								char character = text[index];
								if (!char.IsDigit(character) && character != '.' && character != '-' && character != '+')
								{
									throw new java.lang.NumberFormatException(new java.lang.StringBuffer("Der Wert \"").append(text).append("\" enthält unerlaubte Zeichen und konnte nicht in eine Zahl gewandelt werden.").toString());
								}
							}
						}
					}
					// Null or empty text skips the checks above and goes straight to this parse,
					// where any exception is wrapped by the catch below.
					myValue = new java.lang.Double(text);
				}
				catch (Exception ex)
				{
					throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new java.lang.StringBuffer("Der String \"").append(myValueAsString).append("\" konnte nicht als Zahl ").append("interpretiert werden (").append(ex.Message).append(").").toString());
				}
			}
		}

		public static int getDecimalPlaceToUse()
		{
			return decimalPlaceToUse;
		}

		private double getDoubleFromValue(global::de.melsavan.pleditor.generator.runtime.Value value)
		{
			double result;
			// Missing, nil or invalid operands compare as 0.
			if (value == null || value == global::de.melsavan.pleditor.generator.runtime.NilValue.instance() || !value.isValid())
			{
				result = 0.0;
			}
			else if (value is global::de.melsavan.pleditor.generator.runtime.StringValue)
			{
				// An empty string counts as 0 instead of failing conversion.
				if (value.asString() == null || value.asString().Length == 0)
				{
					result = 0.0;
				}
				else
				{
					result = value.asDouble();
				}
			}
			else
			{
				result = value.asDouble();
			}
			return result;
		}

		public static int compare(double first, double second)
		{
			return compare(first, second, getPrecisionToUse());
		}

		public static int getRadix()
		{
			return radix;
		}

		public static double getPrecisionToUse()
		{
			return precisionToUse;
		}

		/// <summary>
		/// Values both smaller in magnitude than precision count as equal; otherwise they must
		/// differ by less than precision times the larger magnitude.
		/// </summary>
		public static bool equals(double first, double second, double precision)
		{
			double magnitude = java.lang.Math.max(java.lang.Math.abs(first), java.lang.Math.abs(second));
			double tolerance = precision * magnitude;
			if (tolerance >= 0.5)
			{
				tolerance = PREC_NORM_UEBERLAUF_DEFAULT;
			}
			if (!(magnitude < precision) && !(java.lang.Math.abs(first - second) < tolerance))
			{
				return false;
			}
			return true;
		}

		public static int compare(double first, double second, double precision)
		{
			int result = 0;
			double magnitude = java.lang.Math.max(java.lang.Math.abs(first), java.lang.Math.abs(second));
			// Below precision both values are treated as zero and the result stays 0.
			if (magnitude >= precision)
			{
				double difference = first - second;
				double tolerance = precision * magnitude;
				if (tolerance >= 0.5)
				{
					tolerance = PREC_NORM_UEBERLAUF_DEFAULT;
				}
				// Example: 1.0 against 1.000000001 gives tolerance 1.05e-8 and difference 1e-9, so
				// 0; 1e8 against 1e8+0.9 caps the tolerance at 0.4999999999, so -1.
				if (java.lang.Math.abs(difference) < tolerance)
				{
					result = 0;
				}
				else
				{
					result = !(difference > 0.0)
						? -1
						: 1;
				}
			}
			return result;
		}

		static NumberValue()
		{
			// The order matters: machine precision divides by the radix, and the decimal count
			// reads precisionToUse, so running either earlier would see 0 and its loop would never
			// end.
			radix = computeRadix();
			machinePrecision = computeMachinePrecision();
			defaultPrecision = java.lang.Math.sqrt(machinePrecision);
			precisionToUse = defaultPrecision;
			decimalPlaceToUse = computeDecimalPlace();
		}

		public NumberValue(float value)
			: base()
		{
			myValueAsString = null;
			myValue = null;
			myValue = new java.lang.Double((double) value);
		}

		public NumberValue(int value)
			: base()
		{
			myValueAsString = null;
			myValue = null;
			myValue = new java.lang.Double(value);
		}

		public NumberValue(long value)
			: base()
		{
			myValueAsString = null;
			myValue = null;
			myValue = new java.lang.Double(value);
		}

		public override bool asBoolean()
		{
			initializeValueIfNessesary();
			// Exact test against zero, not the tolerance-based compare.
			if (asDouble() != 0.0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		protected internal override int operatorLevel()
		{
			return 3;
		}

		protected internal override bool eqImpl(global::de.melsavan.pleditor.generator.runtime.Value other)
		{
			// A failure converting this value is thrown; only conversion of the other operand is
			// caught.
			double own = asDouble();
			try
			{
				double otherValue = getDoubleFromValue(other);
				return compare(own, otherValue) == 0;
			}
			catch (Exception)
			{
				return false;
			}
		}

		protected internal override bool ltImpl(global::de.melsavan.pleditor.generator.runtime.Value other)
		{
			// Unlike eqImpl and neImpl, conversion failures here are thrown to the caller.
			double own = asDouble();
			double otherValue = getDoubleFromValue(other);
			return compare(own, otherValue) < 0;
		}

		protected internal override bool leImpl(global::de.melsavan.pleditor.generator.runtime.Value other)
		{
			double own = asDouble();
			double otherValue = getDoubleFromValue(other);
			return compare(own, otherValue) <= 0;
		}

		protected internal override bool gtImpl(global::de.melsavan.pleditor.generator.runtime.Value other)
		{
			double own = asDouble();
			double otherValue = getDoubleFromValue(other);
			return compare(own, otherValue) > 0;
		}

		protected internal override bool geImpl(global::de.melsavan.pleditor.generator.runtime.Value other)
		{
			double own = asDouble();
			double otherValue = getDoubleFromValue(other);
			return compare(own, otherValue) >= 0;
		}

		protected internal override bool neImpl(global::de.melsavan.pleditor.generator.runtime.Value other)
		{
			double own = asDouble();
			try
			{
				double otherValue = getDoubleFromValue(other);
				return compare(own, otherValue) != 0;
			}
			catch (Exception)
			{
				return true;
			}
		}

		protected internal override bool containsImpl(global::de.melsavan.pleditor.generator.runtime.Value other)
		{
			// Containment for a number is the base class's eq test against the other value.
			return eq(other);
		}

		public static double getMachinePrecision()
		{
			return machinePrecision;
		}

		public static double defaultNumericalPrecision()
		{
			return defaultPrecision;
		}

		public static bool equals(double first, double second)
		{
			return equals(first, second, getPrecisionToUse());
		}
	}
}
