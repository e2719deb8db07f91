/*
 * Implements the built-in functions of a rule runtime, each a static method that takes a
 * PlausiRuntimeContext first and works on runtime Value objects: text joining and slicing,
 * rounding and other arithmetic, random picks, reading parts of dates and shifting them, type
 * conversions, logarithms and maxima. Results are built through the ValueFactory singleton or
 * directly as NumberValue, DateValue or InvalidValue. A null, invalid or NilValue input is handled
 * case by case: it may be handed back unchanged, read as the empty string, or turned into
 * InvalidValue, and other bad input raises ValueConversionException. The class keeps no state; the
 * context supplies the shared Random and the logger, so the order of calls to the random functions
 * decides which numbers each one draws.
 */
namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>
	/// Every function is static and independent of the others, apart from ALS_GANZZAHL delegating
	/// to RUNDEN, so the public no-argument constructor is never needed to call them.
	/// </summary>
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class FunctionLib : global::java.lang.Object
	{
		/// <summary>
		/// Joins the string forms of two values. A null, invalid or NilValue argument counts as the
		/// empty string rather than failing, so joining Nil and "ab" gives "ab", and two missing
		/// values give "".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 68, 102, 134, 147, 135, 147, 167 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value KONKATENIEREN(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value str1, global::de.melsavan.pleditor.generator.runtime.Value str2)
		{
			global::System.String string1 = "";
			global::System.String string2 = "";
			// Each argument gets the same three-part test, and asString is only called on a value
			// that passes all of it.
			if (str1 != null && str1.isValid() && str1 != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				string1 = str1.asString();
			}
			if (str2 != null && str2.isValid() && str2 != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				string2 = str2.asString();
			}
			global::de.melsavan.pleditor.generator.runtime.ValueFactory valueFactory = global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance();
			// The first part starts the buffer and the second is appended, so the result is always
			// a fresh string value, at least "", and never Nil or invalid.
			return valueFactory.valueFor(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(string1)).append(string2).toString());
		}
		
		/// <summary>
		/// Rounds half away from zero to the given number of decimal places: the number is scaled
		/// by 10 to the power stellen, shifted by ±0.5, cut to a long and scaled back. A
		/// non-numeric wert raises ValueConversionException, and a missing wert is handed back as
		/// it came.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new global::System.String[]{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 74, 147, 162, 166, 122, 98, 129, 255, 6, 76, 102, 131, 183, 107, 136, 171, 141 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value RUNDEN(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert, global::de.melsavan.pleditor.generator.runtime.Value stellen)
		{
			// A missing, invalid or Nil input is returned as the same object, so rounding never
			// turns an absent value into a number.
			if (wert == null || !wert.isValid() || wert == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				return wert;
			}
			global::System.Double number;
			try
			{
				// A failed conversion is rethrown with a German prefix put before the original
				// message, so the caller sees both the rounding context and the underlying reason.
				number = wert.asDouble();
			}
			catch (global::de.melsavan.pleditor.generator.runtime.ValueConversionException exception)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Nur Zahlen dürfen gerundet werden. ").append(global::java.lang.Throwable.instancehelper_getMessage(exception)).toString());
			}
			global::System.Double basis = 1f;
			// A null stellen leaves basis at 1 and rounds to whole numbers. A negative count
			// rounds to tens, hundreds and so on: stellen -2 gives basis 0.01, so 1250 becomes
			// 12.5 + 0.5 = 13, and 13 / 0.01 gives 1300.
			if (stellen != null)
			{
				basis = (double) global::System.Math.Pow((global::System.Double) 10.0, unchecked((global::System.Double) ((global::System.Double)stellen.asLong())));
			}
			// Adding the signed half before truncating rounds half away from zero: 2.5 becomes 3.0
			// and -2.5 becomes -3.0. At one place, 1.26 becomes 12.6 + 0.5 = 13.1, truncated to
			// 13, then divided to 1.3.
			global::System.Double rund = 0.5;
			if (number < 0f)
			{
				rund = -0.5;
			}
			// Truncates toward zero using the JVM's double-to-long rules: NaN becomes 0, and
			// results outside the long range are clamped to its limits instead of wrapping.
			global::System.Int64 zaehler = global::IKVM.Runtime.ByteCodeHelper.d2l((global::System.Double)(number * basis + rund));
			// Dividing the long by the double basis gives a double again, so the result is a
			// floating-point value even when zero places are asked for.
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(zaehler / basis);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(150)]
		public FunctionLib()
		{
		}
		
		/// <summary>
		/// Raises the first argument to the power of the second with java.lang.Math.pow on their
		/// double forms, so 2 and 10 give 1024.0. Pow's own rules apply: any base to the power 0
		/// gives 1.0, and a negative base with a fractional exponent gives NaN. Both arguments go
		/// straight to asDouble, without the Nil or validity test that most other functions here
		/// apply first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(160)]
		public static global::de.melsavan.pleditor.generator.runtime.Value EXPONENT(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value basis, global::de.melsavan.pleditor.generator.runtime.Value exponent)
		{
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(global::java.lang.Math.pow(basis.asDouble(), exponent.asDouble()));
		}
		
		/// <summary>
		/// Computes the floating-point remainder of wert divided by divisor. A missing or zero
		/// divisor is logged and raises IllegalArgumentException; a missing dividend returns
		/// InvalidValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 119, 147, 102, 108, 140, 151, 127, 1, 108, 140, 147, 168 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value MODULO(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert, global::de.melsavan.pleditor.generator.runtime.Value divisor)
		{
			global::System.String msg = default(global::System.String);
			// The divisor is checked before the dividend, so a missing divisor fails even when
			// wert is missing too. Each failure is written to the context's logger before the
			// throw, so the log holds the same text the caller gets.
			if (divisor == null || !divisor.isValid() || divisor == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				msg = "MODULO: Division durch Null-Wert.";
                context.getLogger().error(msg);
				throw new global::java.lang.IllegalArgumentException(msg);
			}
			// Zero is found through the value's own eq against a factory-made 0.0. Whatever eq
			// treats as equal to zero is refused here and never reaches the % operator.
			if (divisor.eq(global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor((global::System.Double)0f)))
			{
				// The message embeds the divisor's own string form, so the log shows how the zero
				// was written.
				msg = new global::java.lang.StringBuffer("MODULO: Division durch Null (").append(divisor).append(").").toString();
                context.getLogger().error(msg);
				throw new global::java.lang.IllegalArgumentException(msg);
			}
			// A missing, invalid or Nil dividend with a usable divisor yields InvalidValue rather
			// than an exception.
			if (wert == null || !wert.isValid() || wert == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance();
			}
			// C#'s floating-point % keeps the sign of the dividend: 7 mod 3 is 1.0, -7 mod 3 is
			// -1.0, and 7.5 mod 2 is 1.5.
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(wert.asDouble() % divisor.asDouble());
		}
		
		/// <summary>
		/// Picks one element of a list uniformly at random with the context's shared Random and
		/// returns the value held in it. An empty list returns InvalidValue without touching the
		/// generator, so later random draws are not shifted.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 85, 105, 132, 103, 98, 104, 15, 170, 230, 61, 193, 162, 166 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ZUFALLSZAHL_AUS_LISTE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Array liste)
		{
			// The length is asked for with a null dimension argument, and the same call is
			// repeated when the index is drawn.
			global::System.Int32 length = liste.getLengthOfDimension(context, null);
			global::de.melsavan.pleditor.generator.runtime.Variable randomVariable = default(global::de.melsavan.pleditor.generator.runtime.Variable);
			global::java.util.Random zufallsgenerator = default(global::java.util.Random);
			if (length > 0)
			{
				zufallsgenerator = context.getRandom();
				// nextInt(n) yields 0 to n-1, so a list of three gives index 0, 1 or 2 with equal
				// odds. The element is cast to Variable and read with get(context), so the list
				// must hold Variables.
				randomVariable = (global::de.melsavan.pleditor.generator.runtime.Variable)liste.getElement(context, new global::System.Int32 [] { zufallsgenerator.nextInt(liste.getLengthOfDimension(context, null))});
				return randomVariable.get(context);
			}
			return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance();
		}
		
		/// <summary>
		/// Draws one element of a range at random. A value that is not a Range raises
		/// ValueConversionException, and an empty range returns InvalidValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 110, 136, 176, 102, 108, 130, 18, 232, 70, 136, 102, 162, 103, 184 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ZUFALLSZAHL_AUS_REIHE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value reihe)
		{
			if (!(reihe is global::de.melsavan.pleditor.generator.runtime.Range))
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Der Wert ist keine Reihe oder Sequenz");
			}
			// The range is drained into a Vector first because the iterator gives no size up
			// front. The whole range is walked and kept in memory before a single element is
			// drawn.
			global::java.util.Vector v = new global::java.util.Vector();
			global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator it = ((global::de.melsavan.pleditor.generator.runtime.Range)(object)reihe).iterator();
			while (it.hasNext())
			{
                v.@add((global::de.melsavan.pleditor.generator.runtime.Value)it.next());
			}
			// When the range is empty, the random generator is not called, so the context's random
			// sequence stays where it was.
			if (v.isEmpty())
			{
				return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance();
			}
			// nextInt(size) gives an index from 0 to size-1, and the element is returned as
			// stored, not copied or converted.
			global::java.util.Random zufallsgenerator = context.getRandom();
			return (global::de.melsavan.pleditor.generator.runtime.Value)v.elementAt(zufallsgenerator.nextInt(v.size()));
		}
		
		/// <summary>
		/// Returns the year of a date value as a number, but only when the value's format contains
		/// the year token JJJJ or JJ. The format decides the width: four digits for JJJJ, two for
		/// JJ. Null or non-date input and a format without a year token each raise a
		/// ValueConversionException with its own message.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new global::System.String[]{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 145, 145, 103, 156, 147, 107, 101, 49, 134, 142, 147, 107, 101, 49, 134, 238, 69, 37, 235, 69, 37 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value JAHR(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value datum)
		{
			if (datum != null && datum is global::de.melsavan.pleditor.generator.runtime.DateValue)
			{
				global::de.melsavan.pleditor.generator.runtime.DateValue dateDatum = (global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum;
				if (dateDatum.getFormat() != null && dateDatum.getFormat().Length > 0)
				{
					// JJJJ is tested before JJ because any format with the four-letter token also
					// contains the two-letter one; this order is what picks the four-digit year.
					if (dateDatum.getFormat().IndexOf("JJJJ", global::System.StringComparison.Ordinal) >= 0)
					{
						global::java.text.SimpleDateFormat df = global::de.melsavan.pleditor.generator.masken.DatumMaske.createSimpleDateFormat("yyyy");
						// The formatted text is parsed into a Double, so leading zeros vanish: a
						// two-digit year written as 07 becomes 7.0.
						global::java.lang.Double result = new global::java.lang.Double(df.format(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date()));
						return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result);
					}
					else if (dateDatum.getFormat().IndexOf("JJ", global::System.StringComparison.Ordinal) >= 0)
					{
						global::java.text.SimpleDateFormat df = global::de.melsavan.pleditor.generator.masken.DatumMaske.createSimpleDateFormat("yy");
						global::java.lang.Double result = new global::java.lang.Double(df.format(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date()));
						return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result);
					}
				}
				// Reached when the format is null, empty or lacks a year token. The date itself is
				// never looked at in that case.
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Jahrwert ist im Datumswert nicht enthalten.");
			}
			// Raised for a null argument or any value that is not a DateValue.
			throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Jahrwert kann nur aus Datumswert berechnet werden.");
		}
		
		/// <summary>
		/// Uses the same token test and order as JAHR, but returns the formatted text itself. A
		/// two-digit year therefore keeps its leading zero, giving "07" where JAHR gives 7.0.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new global::System.String[]{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 183, 145, 103, 156, 147, 107, 101, 49, 168, 147, 107, 101, 49, 232, 70, 37, 235, 69, 37 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value JAHR_ALS_ZEICHENKETTE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value datum)
		{
			if (datum != null && datum is global::de.melsavan.pleditor.generator.runtime.DateValue)
			{
				global::de.melsavan.pleditor.generator.runtime.DateValue dateDatum = (global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum;
				if (dateDatum.getFormat() != null && dateDatum.getFormat().Length > 0)
				{
					if (dateDatum.getFormat().IndexOf("JJJJ", global::System.StringComparison.Ordinal) >= 0)
					{
						global::java.text.SimpleDateFormat df = global::de.melsavan.pleditor.generator.masken.DatumMaske.createSimpleDateFormat("yyyy");
						return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(df.format(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date()));
					}
					else if (dateDatum.getFormat().IndexOf("JJ", global::System.StringComparison.Ordinal) >= 0)
					{
						global::java.text.SimpleDateFormat df = global::de.melsavan.pleditor.generator.masken.DatumMaske.createSimpleDateFormat("yy");
						return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(df.format(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date()));
					}
				}
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Jahrwert ist im Datumswert nicht enthalten.");
			}
			throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Jahrwert kann nur aus Datumswert berechnet werden.");
		}
		
		/// <summary>
		/// Returns the month of a date value as a number, provided its format contains the token
		/// MM. The date is formatted with the pattern MM and the text is parsed, so "03" becomes
		/// 3.0 and results run from 1.0 to 12.0.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new global::System.String[]{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 219, 145, 103, 150, 147, 107, 101, 49, 134, 238, 69, 37, 235, 69, 37 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value MONAT(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value datum)
		{
			if (datum != null && datum is global::de.melsavan.pleditor.generator.runtime.DateValue)
			{
				global::de.melsavan.pleditor.generator.runtime.DateValue dateDatum = (global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum;
				// The null, empty and token checks are folded into one condition, and &&
				// short-circuits, so IndexOf is never called on a null format.
				if (dateDatum.getFormat() != null && dateDatum.getFormat().Length > 0 && dateDatum.getFormat().IndexOf("MM", global::System.StringComparison.Ordinal) >= 0)
				{
					global::java.text.SimpleDateFormat df = global::de.melsavan.pleditor.generator.masken.DatumMaske.createSimpleDateFormat("MM");
					global::java.lang.Double result = new global::java.lang.Double(df.format(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date()));
					return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result);
				}
				// A format without MM fails even when the stored date has a month, because only
				// the format is checked.
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Monatswert ist im Datumswert nicht enthalten.");
			}
			throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Monatswert kann nur aus Datumswert berechnet werden.");
		}
		
		/// <summary>
		/// Applies the same MM check as MONAT but returns the formatted text, so the month keeps
		/// its leading zero, for example "03".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new global::System.String[]{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 250, 145, 103, 150, 147, 107, 101, 49, 232, 70, 37, 235, 69, 37 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value MONAT_ALS_ZEICHENKETTE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value datum)
		{
			if (datum != null && datum is global::de.melsavan.pleditor.generator.runtime.DateValue)
			{
				global::de.melsavan.pleditor.generator.runtime.DateValue dateDatum = (global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum;
				if (dateDatum.getFormat() != null && dateDatum.getFormat().Length > 0 && dateDatum.getFormat().IndexOf("MM", global::System.StringComparison.Ordinal) >= 0)
				{
					global::java.text.SimpleDateFormat df = global::de.melsavan.pleditor.generator.masken.DatumMaske.createSimpleDateFormat("MM");
					return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(df.format(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date()));
				}
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Monatswert ist im Datumswert nicht enthalten.");
			}
			throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Monatswert kann nur aus Datumswert berechnet werden.");
		}
		
		/// <summary>
		/// Returns the day of the month as a number when the date value's format contains the token
		/// TT. The date is formatted with the day pattern dd and parsed, so results run from 1.0 to
		/// 31.0 and "05" becomes 5.0.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new global::System.String[]{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 24, 145, 103, 150, 147, 107, 101, 49, 134, 238, 69, 37, 235, 69, 37 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value TAG(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value datum)
		{
			if (datum != null && datum is global::de.melsavan.pleditor.generator.runtime.DateValue)
			{
				global::de.melsavan.pleditor.generator.runtime.DateValue dateDatum = (global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum;
				if (dateDatum.getFormat() != null && dateDatum.getFormat().Length > 0 && dateDatum.getFormat().IndexOf("TT", global::System.StringComparison.Ordinal) >= 0)
				{
					global::java.text.SimpleDateFormat df = global::de.melsavan.pleditor.generator.masken.DatumMaske.createSimpleDateFormat("dd");
					global::java.lang.Double result = new global::java.lang.Double(df.format(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date()));
					return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result);
				}
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Tageswert ist im Datumswert nicht enthalten.");
			}
			throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Tageswert kann nur aus Datumswert berechnet werden.");
		}
		
		/// <summary>
		/// Applies the same TT check as TAG but returns the two-digit text, such as "05", instead
		/// of a number.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new global::System.String[]{
			"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 55, 145, 103, 150, 147, 107, 101, 49, 232, 70, 37, 235, 69, 37 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value TAG_ALS_ZEICHENKETTE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value datum)
		{
			if (datum != null && datum is global::de.melsavan.pleditor.generator.runtime.DateValue)
			{
				global::de.melsavan.pleditor.generator.runtime.DateValue dateDatum = (global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum;
				if (dateDatum.getFormat() != null && dateDatum.getFormat().Length > 0 && dateDatum.getFormat().IndexOf("TT", global::System.StringComparison.Ordinal) >= 0)
				{
					global::java.text.SimpleDateFormat df = global::de.melsavan.pleditor.generator.masken.DatumMaske.createSimpleDateFormat("dd");
					return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(df.format(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date()));
				}
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Tageswert ist im Datumswert nicht enthalten.");
			}
			throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Tageswert kann nur aus Datumswert berechnet werden.");
		}
		
		/// <summary>
		/// Builds a date value for the current day from Calendar.getInstance, which uses the
		/// default time zone and locale.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 83, 102, 105, 105, 105, 105 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value HEUTE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context)
		{
			global::java.util.Calendar today = global::java.util.Calendar.getInstance();
            // HOUR_OF_DAY is the 24-hour field, so zeroing it, together with minute, second and
            // millisecond, moves the instant to local midnight whatever the AM/PM state.
            today.@set(global::java.util.Calendar.HOUR_OF_DAY, 0);
            today.@set(global::java.util.Calendar.MINUTE, 0);
            today.@set(global::java.util.Calendar.SECOND, 0);
            today.@set(global::java.util.Calendar.MILLISECOND, 0);
			// The fixed format TT.MM.JJJJ holds every token that JAHR, MONAT and TAG look for, so
			// all of them accept this value.
			return new global::de.melsavan.pleditor.generator.runtime.DateValue(today.getTime(), "TT.MM.JJJJ");
		}
		
		/// <summary>
		/// Moves a date by a signed amount in the unit J, M, W, T or A and returns a new date value
		/// with the input's format. A wrong argument type, a delta above the int range or an
		/// unknown unit raises ValueConversionException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 106, 171, 37, 171, 145, 159, 1, 139, 191, 1, 135, 141, 98, 101, 141, 98, 98, 141, 98, 98, 141, 98, 98, 141, 98, 162, 191, 1, 102, 145, 104, 173, 106, 130, 105, 106, 138, 229, 58, 227, 73, 162, 173, 164, 168 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value DATUM_VERSCHIEBEN(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value datum, global::de.melsavan.pleditor.generator.runtime.Value deltaVal, global::de.melsavan.pleditor.generator.runtime.Value einheit)
		{
			if (datum == null || !(datum is global::de.melsavan.pleditor.generator.runtime.DateValue))
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Datumsverschiebung kann nur bei Datumswert berechnet werden.");
			}
			// Only the upper bound is checked here. The later cast to int keeps the low 32 bits of
			// the long that asLong returns.
			if (deltaVal == null || deltaVal.asLong() > global::System.Int32.MaxValue)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Das Delta der Datumsverschiebung ist ungueltig: ").append(deltaVal).toString());
			}
			// The unit must have a non-null string form; its text is matched exactly below.
			if (einheit == null || einheit.asString() == null)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Die Einheit der Datumsverschiebung ist ungueltig: ").append(einheit).toString());
			}
			global::System.String unit = einheit.asString();
			global::System.Int32 calUnit = default(global::System.Int32);
			// J maps to years and M to months. W, T and A all move by DAY_OF_YEAR, with W scaled
			// to seven days and A walked one day at a time below. Any other text, lowercase
			// letters included, is refused.
			if (global::java.lang.String.instancehelper_equals(unit, "J"))
			{
				calUnit = global::java.util.Calendar.YEAR;
			}
			else if (global::java.lang.String.instancehelper_equals(unit, "M"))
			{
				calUnit = global::java.util.Calendar.MONTH;
			}
			else if (global::java.lang.String.instancehelper_equals(unit, "W"))
			{
				calUnit = global::java.util.Calendar.DAY_OF_YEAR;
			}
			else if (global::java.lang.String.instancehelper_equals(unit, "T"))
			{
				calUnit = global::java.util.Calendar.DAY_OF_YEAR;
			}
			else if (global::java.lang.String.instancehelper_equals(unit, "A"))
			{
				calUnit = global::java.util.Calendar.DAY_OF_YEAR;
			}
			else
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Die Einheit der Datumsverschiebung ist ungueltig: ").append(einheit).toString());
			}
			// Calendar.add carries into larger fields, so moving by DAY_OF_YEAR crosses month and
			// year ends rather than wrapping within the year.
			global::java.util.Calendar calendar = global::java.util.Calendar.getInstance();
            calendar.setTime(((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).date());
			global::System.Int32 delta = (global::System.Int32)deltaVal.asLong();
			if (global::java.lang.String.instancehelper_equals(unit, "A"))
			{
				// For working days the calendar steps one day at a time toward the sign of delta,
				// and only days other than Saturday and Sunday count. From a Friday with delta 1,
				// Saturday and Sunday are passed over and Monday brings delta to 0. A delta of 0
				// leaves the date as it is, even on a weekend.
				global::System.Int32 add = delta <= 0 ? -1 : 1;
				while (delta != 0)
				{
                    calendar.@add(calUnit, add);
					if (calendar.@get(global::java.util.Calendar.DAY_OF_WEEK) != global::java.util.Calendar.SATURDAY && calendar.@get(global::java.util.Calendar.DAY_OF_WEEK) != global::java.util.Calendar.SUNDAY)
					{
						delta -= add;
					}
				}
			}
			else
			{
				if (global::java.lang.String.instancehelper_equals(unit, "W"))
				{
					// Weeks become days here, so a delta of 2 with unit W adds 14 days.
					delta *= 7;
				}
                // Calendar.add on MONTH or YEAR clamps the day to the target month's length, so
                // the 31st moved by one month into a 30-day month lands on the 30th.
                calendar.@add(calUnit, delta);
			}
			// The new value carries the input's format, so the shifted date keeps the same tokens
			// for JAHR, MONAT and TAG.
			return new global::de.melsavan.pleditor.generator.runtime.DateValue(calendar.getTime(), ((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum).getFormat());
		}
		
		/// <summary>
		/// Computes the signed distance from datum1 to datum2 in whole years (J), weeks (W) or days
		/// (T). The result is positive when datum2 is later. Non-date arguments and a missing or
		/// unknown unit raise ValueConversionException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 194, 107, 171, 37, 171, 139, 191, 1, 108, 140, 103, 208, 98, 103, 103, 138, 104, 104, 162, 104, 136, 130, 105, 139, 228, 59, 235, 72, 158, 141, 159, 19, 141, 223, 16 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value DATUM_DIFFERENZ(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value datum1, global::de.melsavan.pleditor.generator.runtime.Value datum2, global::de.melsavan.pleditor.generator.runtime.Value einheit)
		{
			if (datum1 == null || !(datum1 is global::de.melsavan.pleditor.generator.runtime.DateValue) || datum2 == null || !(datum2 is global::de.melsavan.pleditor.generator.runtime.DateValue))
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Datumsdifferenz kann nur bei Datumswerten berechnet werden.");
			}
			if (einheit == null || einheit.asString() == null)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Die Berechnungseinheit der Datumsdifferenz ist ungueltig: ").append(einheit).toString());
			}
			global::java.util.Date date1 = ((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum1).date();
			global::java.util.Date date2 = ((global::de.melsavan.pleditor.generator.runtime.DateValue)(object)datum2).date();
			global::System.String unit = einheit.asString();
			// Whole years are counted by moving the earlier date forward one year at a time and
			// counting each step that does not pass the later date. For dates two years and three
			// months apart, the first two steps stay at or before the end and count; the third
			// passes it and does not, giving 2. An exact multiple counts in full, since landing on
			// the end is not after it.
			if (global::java.lang.String.instancehelper_equals(unit, "J"))
			{
				global::System.Int32 result = 0;
				global::java.util.Calendar start = global::java.util.Calendar.getInstance();
				global::java.util.Calendar end = global::java.util.Calendar.getInstance();
				if (date1.compareTo(date2) <= 0)
				{
                    start.setTime(date1);
                    end.setTime(date2);
				}
				else
				{
                    start.setTime(date2);
                    end.setTime(date1);
				}
				while (start.before(end))
				{
                    start.@add(global::java.util.Calendar.YEAR, 1);
					if (!start.after(end))
					{
						result++;
					}
				}
				// The count is made on the ordered pair and negated when date1 is later, so the
				// sign follows date2 minus date1, as in the W and T branches.
				return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result * (date1.compareTo(date2) > 0 ? -1 : 1));
			}
			else if (global::java.lang.String.instancehelper_equals(unit, "W"))
			{
				// Weeks and days come from the raw millisecond gap, date2 minus date1, with long
				// division truncating toward zero. So 13 days gives 1 week, -13 days gives -1
				// week, and 47 hours gives 1 day.
				return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor((global::System.Int32)((date2.getTime() - date1.getTime()) / 1000L / 60L / 60L / 24L / 7L));
			}
			else if (global::java.lang.String.instancehelper_equals(unit, "T"))
			{
				return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor((global::System.Int32)((date2.getTime() - date1.getTime()) / 1000L / 60L / 60L / 24L));
			}
			else
			{
				// Only J, W and T are handled. M and A, which DATUM_VERSCHIEBEN accepts, end up
				// here.
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Die Berechnungseinheit der Datumsdifferenz ist ungueltig: ").append(einheit).toString());
			}
		}
		
		/// <summary>
		/// Cuts a substring from a 1-based start with a given length, and returns whatever part
		/// exists instead of failing when the range runs past the text. A null text raises
		/// ValueConversionException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 11, 134, 145, 159, 1, 145, 191, 1, 103, 134, 106, 132, 162, 99, 137, 138, 147, 105, 162, 200, 238, 69, 37 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value TEIL(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value zeichenkette, global::de.melsavan.pleditor.generator.runtime.Value start, global::de.melsavan.pleditor.generator.runtime.Value laenge)
		{
			if (zeichenkette != null)
			{
				// Start and length must be present and fit an int before they are used as indexes;
				// only the upper bound is tested.
				if (start == null || start.asLong() > global::System.Int32.MaxValue)
				{
					throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Der Startindex ist ungueltig: ").append(start).toString());
				}
				if (laenge == null || laenge.asLong() > global::System.Int32.MaxValue)
				{
					throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Der Laenge des Teilstrings ist ungueltig: ").append(laenge).toString());
				}
				global::System.String str = zeichenkette.asString();
				global::System.String part = "";
				// start is 1-based, and anything below 1 is clamped to the first character.
				global::System.Int32 beginIndex = (global::System.Int32)start.asLong() - 1;
				if (beginIndex < 0)
				{
					beginIndex = 0;
				}
				// A start beyond the last character, or a null string form, leaves part as the
				// empty string.
				if (str != null && beginIndex < str.Length)
				{
					global::System.Int32 endIndex = beginIndex + (global::System.Int32)laenge.asLong();
					// With "Hallo", start 2 and laenge 3: beginIndex is 1 and endIndex is 4, which
					// is below 5, so "all" is cut. With laenge 10, endIndex 11 runs past the end
					// and the else branch returns the rest, "allo". A laenge of 0 or less also
					// returns the rest.
					if (laenge.asLong() > 0 && endIndex < str.Length)
					{
						part = str.Substring(beginIndex, endIndex - beginIndex);
					}
					else
					{
						part = str.Substring(beginIndex);
					}
				}
				return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(part);
			}
			throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Die Zeichenkette kann nur aus einer Zeichenkette ausgelesen werden.");
		}
		
		/// <summary>
		/// Replaces every occurrence of a search text with a replacement, scanning left to right. A
		/// missing, invalid or Nil argument counts as the empty string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 96, 102, 102, 134, 147, 135, 147, 135, 147, 231, 69, 152, 134, 133, 144, 104, 109, 162, 239, 55, 240, 77, 167 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ERSETZEN(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value zeichenkette, global::de.melsavan.pleditor.generator.runtime.Value suchString, global::de.melsavan.pleditor.generator.runtime.Value ersatz)
		{
			global::System.String str = "";
			global::System.String substr = "";
			global::System.String repl = "";
			if (zeichenkette != null && zeichenkette.isValid() && zeichenkette != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				str = zeichenkette.asString();
			}
			if (suchString != null && suchString.isValid() && suchString != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				substr = suchString.asString();
			}
			if (ersatz != null && ersatz.isValid() && ersatz != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				repl = ersatz.asString();
			}
			// An empty input or an empty search text returns the input unchanged; this also stops
			// the empty string from matching at every position.
			if (str.Length > 0 && substr.Length > 0)
			{
				global::java.lang.StringBuffer buf = new global::java.lang.StringBuffer();
				for (global::System.Int32 i = 0; i < str.Length; i++)
				{
					// At each index the remainder is tested for the search text with an ordinal,
					// case-sensitive comparison. After a match, i jumps past it, so matches never
					// overlap. With "aaa", "aa" and "b": index 0 matches and appends b, i becomes
					// 1 and then 2 after the loop step, and the last "a" is copied, giving "ba".
					global::System.String currentString = str.Substring(i);
					if (currentString.StartsWith(substr, global::System.StringComparison.Ordinal))
					{
                        buf.append(repl);
						i += substr.Length - 1;
					}
					else
					{
                        buf.append(str[i]);
					}
				}
				str = buf.toString();
			}
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(str);
		}
		
		/// <summary>
		/// Returns the length of a value's string form as a number. A null value, or a string form
		/// that is null, gives 0.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 146, 98, 134, 131, 167, 131, 167 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value WERTLAENGE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert)
		{
			global::System.Int32 result = 0;
			global::System.String str = "";
			if (wert != null)
			{
				str = wert.asString();
			}
			if (str != null)
			{
				result = str.Length;
			}
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result);
		}
		
		/// <summary>
		/// Tests with an ordinal, case-sensitive EndsWith. A null wert gives false whatever the
		/// suffix. A null suffix with a non-null wert gives true, and so does an empty suffix. The
		/// int flag becomes a boolean value at the end.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 175, 130, 131, 131, 114, 162, 194 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ENDET_AUF(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert, global::de.melsavan.pleditor.generator.runtime.Value suffix)
		{
			global::System.Int32 result = 0;
			if (wert != null)
			{
				if (suffix != null)
				{
					result = wert.asString().EndsWith(suffix.asString(), global::System.StringComparison.Ordinal) ? 1 : 0;
				}
				else
				{
					result = 1;
				}
			}
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result != 0);
		}
		
		/// <summary>
		/// Mirrors ENDET_AUF with StartsWith. A null wert gives false, a null or empty prefix on a
		/// non-null wert gives true, and the comparison is ordinal and case-sensitive.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 205, 130, 131, 131, 114, 162, 194 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value BEGINNT_MIT(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert, global::de.melsavan.pleditor.generator.runtime.Value prefix)
		{
			global::System.Int32 result = 0;
			if (wert != null)
			{
				if (prefix != null)
				{
					result = wert.asString().StartsWith(prefix.asString(), global::System.StringComparison.Ordinal) ? 1 : 0;
				}
				else
				{
					result = 1;
				}
			}
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result != 0);
		}
		
		/// <summary>
		/// Upper-cases with Java's toUpperCase, which follows the default locale and can change the
		/// length; ß, for example, becomes SS. A missing, invalid or Nil input is returned as the
		/// same object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 231, 147, 162 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value GROSSBUCHSTABEN(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value zeichenkette)
		{
			if (zeichenkette == null || !zeichenkette.isValid() || zeichenkette == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				return zeichenkette;
			}
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(global::java.lang.String.instancehelper_toUpperCase(zeichenkette.asString()));
		}
		
		/// <summary>
		/// Lower-cases with Java's toLowerCase under the default locale. A missing, invalid or Nil
		/// input is returned as the same object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 247, 147, 162 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value KLEINBUCHSTABEN(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value zeichenkette)
		{
			if (zeichenkette == null || !zeichenkette.isValid() || zeichenkette == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				return zeichenkette;
			}
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(global::java.lang.String.instancehelper_toLowerCase(zeichenkette.asString()));
		}
		
		/// <summary>
		/// Gives true only when every character passes Character.isDigit, which also accepts digits
		/// from other scripts. Signs and separators fail, so "-5" and "12,5" give false. An empty
		/// string gives true because the loop never runs, and so does a null argument, which is
		/// read as "".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 8, 134, 131, 167, 130, 103, 132, 138, 98, 226, 59, 233, 73 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value NUMERISCH(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value zeichenkette)
		{
			global::System.String str = "";
			if (zeichenkette != null)
			{
				str = zeichenkette.asString();
			}
			global::System.Int32 result = 1;
			// The loop stops at the first non-digit, so only the characters up to that point are
			// examined.
			foreach (global::System.Char c in str.ToCharArray())
			{
				if (!global::java.lang.Character.isDigit(c))
				{
					result = 0;
					break;
				}
			}
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(result != 0);
		}
		
		/// <summary>
		/// Tests text against a regular expression. Going by the code, the first argument wert
		/// supplies the expression and the second argument pattern supplies the text tested,
		/// whatever the local names suggest. A null argument counts as "".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 44, 102, 131, 167, 102, 131, 167 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value HAT_FORMAT(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert, global::de.melsavan.pleditor.generator.runtime.Value pattern)
		{
			global::System.String patternStr = "";
			if (wert != null)
			{
				patternStr = wert.asString();
			}
			global::System.String wertStr = "";
			if (pattern != null)
			{
				wertStr = pattern.asString();
			}
			// Java's matches must cover the whole text: the expression [0-9]+ matches "123" but
			// not "123a". A malformed expression throws PatternSyntaxException, and an empty
			// expression matches only the empty text.
			return global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(global::java.lang.String.instancehelper_matches(wertStr, patternStr));
		}
		
		/// <summary>
		/// Rounds to zero decimal places through RUNDEN, so 2.5 gives 3.0 and -2.5 gives -3.0, and
		/// the result is still a double-valued number. A conversion failure inside RUNDEN passes
		/// through unchanged. A missing, invalid or Nil input is returned as is.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 123, 162, 107, 200, 183 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ALS_GANZZAHL(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert)
		{
			global::de.melsavan.pleditor.generator.runtime.Value result = wert;
			if (result != null && result.isValid() && result != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				result = RUNDEN(context, wert, global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor((global::System.Double)0f));
			}
			return result;
		}
		
		/// <summary>
		/// Builds a number from the value's own asLong conversion, with no rounding step. A
		/// missing, invalid or Nil input is returned as is.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 145, 162, 107, 200, 178 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ALS_GANZZAHL_OHNE_RUNDUNG(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert)
		{
			global::de.melsavan.pleditor.generator.runtime.Value result = wert;
			if (result != null && result.isValid() && result != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				result = global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(wert.asLong());
			}
			return result;
		}
		
		/// <summary>
		/// Rebuilds a usable value from its double form through the factory. A missing, invalid or
		/// Nil input is returned as the same object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 167, 162, 107, 136, 177 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ALS_KOMMAZAHL(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert)
		{
			global::de.melsavan.pleditor.generator.runtime.Value result = wert;
			if (result != null && result.isValid() && result != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				result = global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor((global::System.Double)wert.asDouble());
			}
			return result;
		}
		
		/// <summary>
		/// Rebuilds a usable value from its string form through the factory. A missing, invalid or
		/// Nil input is returned as the same object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 188, 162, 107, 136, 177 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ALS_ZEICHENKETTE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert)
		{
			global::de.melsavan.pleditor.generator.runtime.Value result = wert;
			if (result != null && result.isValid() && result != global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				result = global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(wert.asString());
			}
			return result;
		}
		
		/// <summary>
		/// Returns the absolute value as a NumberValue, made with the constructor rather than the
		/// factory. A missing, invalid or Nil input is handed back, and a non-numeric one raises
		/// ValueConversionException with the conversion message appended.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 209, 147, 162, 166, 122, 98, 129, 191, 6, 104 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value ABSOLUTWERT(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert)
		{
			if (wert == null || !wert.isValid() || wert == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				return wert;
			}
			global::System.Double num;
			try
			{
				num = wert.asDouble();
			}
			catch (global::de.melsavan.pleditor.generator.runtime.ValueConversionException e)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Der Absolutwert kann nur bei Zahlen berechnet werden. ").append(global::java.lang.Throwable.instancehelper_getMessage(e)).toString());
			}
			global::System.Double abs = (global::System.Double) global::System.Math.Abs((global::System.Double) num);
			return new global::de.melsavan.pleditor.generator.runtime.NumberValue(abs);
		}
		
		/// <summary>
		/// Computes the logarithm of wert to the given base. Both must be usable numbers, and both
		/// must be greater than 0.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 163, 237, 147, 162, 147, 162, 102, 198, 122, 98, 129, 255, 6, 69, 124, 98, 129, 191, 6, 136, 176, 136, 176 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value LOGARITHMUS(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert, global::de.melsavan.pleditor.generator.runtime.Value basis)
		{
			if (wert == null || !wert.isValid() || wert == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				return wert;
			}
			// A missing, invalid or Nil base also returns wert, the operand, unchanged rather than
			// the base.
			if (basis == null || !basis.isValid() || basis == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				return wert;
			}
			global::System.Double operand;
			try
			{
				operand = wert.asDouble();
			}
			catch (global::de.melsavan.pleditor.generator.runtime.ValueConversionException e)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Der Logarithmus kann nur bei Zahlen berechnet werden. ").append(global::java.lang.Throwable.instancehelper_getMessage(e)).toString());
			}
			global::System.Double basisWert;
			try
			{
				basisWert = basis.asDouble();
			}
			catch (global::de.melsavan.pleditor.generator.runtime.ValueConversionException e)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Der Logarithmus kann nur bei Zahlen berechnet werden. ").append(global::java.lang.Throwable.instancehelper_getMessage(e)).toString());
			}
			// The range checks come after both conversions, so a non-numeric base is reported
			// before a non-positive operand.
			if (operand <= 0f)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Der Logarithmus kann nur für Zahlen größer 0 berechnet werden.");
			}
			if (basisWert <= 0f)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Die Basis muss größer 0 sein.");
			}
			// Uses the change-of-base rule ln(x) / ln(b), so 8 to base 2 gives about 3. A base of
			// 1 is not refused: dividing by ln 1 = 0 yields an infinity, or NaN when the operand
			// is also 1.
			return new global::de.melsavan.pleditor.generator.runtime.NumberValue(global::System.Math.Log((System.Double) operand) / global::System.Math.Log((System.Double) basisWert));
		}
		
		/// <summary>
		/// Returns the natural logarithm of a positive number. A missing input is handed back; a
		/// non-numeric or non-positive one raises ValueConversionException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 164, 34, 147, 162, 198, 122, 98, 129, 191, 6, 136, 176 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value NATUERLICHER_LOGARITHMUS(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value wert)
		{
			if (wert == null || !wert.isValid() || wert == global::de.melsavan.pleditor.generator.runtime.NilValue.instance())
			{
				return wert;
			}
			global::System.Double operand;
			try
			{
				operand = wert.asDouble();
			}
			catch (global::de.melsavan.pleditor.generator.runtime.ValueConversionException e)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Der natürliche Logarithmus kann nur bei Zahlen berechnet werden. ").append(global::java.lang.Throwable.instancehelper_getMessage(e)).toString());
			}
			if (operand <= 0f)
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Der natürliche Logarithmus kann nur für Zahlen größer 0 berechnet werden.");
			}
			return new global::de.melsavan.pleditor.generator.runtime.NumberValue(global::System.Math.Log((System.Double) operand));
		}
		
		/// <summary>
		/// Finds the largest number among a list's elements. Each element is read as a Variable
		/// through get(context) and converted with asDouble. An empty list returns InvalidValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 164, 68, 169, 135, 115, 168, 104, 133, 120, 104, 105, 133, 227, 57, 235, 74, 124, 98, 130, 255, 7, 69, 167 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value MAXIMUM_AUS_LISTE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Array liste)
		{
			global::System.Int32 anzahl = liste.getLengthOfDimension(context, null);
			global::de.melsavan.pleditor.generator.runtime.Variable val = default(global::de.melsavan.pleditor.generator.runtime.Variable);
			global::de.melsavan.pleditor.generator.runtime.Value value = default(global::de.melsavan.pleditor.generator.runtime.Value);
			global::System.Double max = default(global::System.Double);
			if (anzahl > 0)
			{
				// The first element seeds max, so a one-element list returns that element's
				// number, and a list of only negative numbers is not distorted by a starting value
				// of 0.
				val = (global::de.melsavan.pleditor.generator.runtime.Variable)liste.getElement(context, new global::System.Int32 [] {0});
				value = val.get(context);
				global::de.melsavan.pleditor.generator.runtime.Value result;
				try
				{
					max = value.asDouble();
					for (global::System.Int32 i = 1; i < anzahl; i++)
					{
						val = (global::de.melsavan.pleditor.generator.runtime.Variable)liste.getElement(context, new global::System.Int32 [] {i});
						value = val.get(context);
						global::System.Double compare = value.asDouble();
						// The strict comparison keeps the earlier of equal values. A NaN is never
						// greater, so one met after the first element is ignored.
						if (compare > max)
						{
							max = compare;
						}
					}
					result = new global::de.melsavan.pleditor.generator.runtime.NumberValue(max);
				}
				catch (global::de.melsavan.pleditor.generator.runtime.ValueConversionException e)
				{
					global::System.String t = new global::java.lang.StringBuffer("Maximum kann nur von Zahlen berechnet werden. ").append(global::java.lang.Throwable.instancehelper_getMessage(e)).toString();
					throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(t);
				}
				return result;
			}
			return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance();
		}
		
		/// <summary>
		/// Finds the largest number in a range by walking its iterator once. A value that is not a
		/// Range raises ValueConversionException, and an empty range returns InvalidValue.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 164, 112, 136, 240, 69, 140, 139, 204, 136, 130, 108, 136, 132, 226, 57, 232, 75, 124, 98, 130, 255, 7, 69, 167 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value MAXIMUM_AUS_REIHE(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value reihe)
		{
			if (!(reihe is global::de.melsavan.pleditor.generator.runtime.Range))
			{
				throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException("Der Wert ist keine Reihe oder Sequenz");
			}
			global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator it = ((global::de.melsavan.pleditor.generator.runtime.Range)(object)reihe).iterator();
			global::de.melsavan.pleditor.generator.runtime.Value value = default(global::de.melsavan.pleditor.generator.runtime.Value);
			global::System.Double max;
			global::System.Double compare;
			if (it.hasNext())
			{
				value = (global::de.melsavan.pleditor.generator.runtime.Value)it.next();
				global::de.melsavan.pleditor.generator.runtime.Value result;
				try
				{
					// The first element seeds the maximum, and each later one replaces it only
					// when strictly greater. A non-numeric element anywhere ends the walk with a
					// rewrapped ValueConversionException.
					max = value.asDouble();
					while (it.hasNext())
					{
						value = (global::de.melsavan.pleditor.generator.runtime.Value)it.next();
						compare = value.asDouble();
						if (compare > max)
						{
							max = compare;
						}
					}
					result = new global::de.melsavan.pleditor.generator.runtime.NumberValue(max);
				}
				catch (global::de.melsavan.pleditor.generator.runtime.ValueConversionException e)
				{
					throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer("Maximum kann nur von Zahlen berechnet werden. ").append(global::java.lang.Throwable.instancehelper_getMessage(e)).toString());
				}
				return result;
			}
			return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance();
		}
		
		/// <summary>
		/// Returns nextDouble from the context's shared Random, a number from 0 up to but not
		/// including 1. Each call advances that generator, which changes what later random
		/// functions draw.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(1301)]
		public static global::de.melsavan.pleditor.generator.runtime.Value ZUFALLSZAHL(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context)
		{
			return new global::de.melsavan.pleditor.generator.runtime.NumberValue(context.getRandom().nextDouble());
		}
		
		/// <summary>
		/// Draws a normally distributed number. nextGaussian gives a standard normal sample g,
		/// which is scaled by the square root of the absolute variance (the standard deviation) and
		/// shifted by the mean. Mean 10 and variance 4 give 10 + g·2. A negative variance counts as
		/// its absolute value, and neither argument is checked for null or Nil.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 164, 176, 103 })]
		public static global::de.melsavan.pleditor.generator.runtime.Value NORMALVERTEILTE_ZUFALLSZAHL(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value durchschnitt, global::de.melsavan.pleditor.generator.runtime.Value variance)
		{
			global::java.util.Random zufallsgenerator = context.getRandom();
			return new global::de.melsavan.pleditor.generator.runtime.NumberValue(durchschnitt.asDouble() + zufallsgenerator.nextGaussian() * global::System.Math.Sqrt(global::System.Math.Abs((global::System.Double)variance.asDouble())));
		}
	}
}
