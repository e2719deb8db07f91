/*
 * Wraps a date for the plausibility runtime, built either from text plus a mask or from a ready
 * Date plus a mask. createDateFormatter turns the mask into a SimpleDateFormat. date() parses the
 * text lazily on first use, after checking it against the mask, and caches the result. asString()
 * returns the original text, or formats the cached date when no text was given. All comparisons go
 * through date() and Date.compareTo, and any conversion to a number or a boolean is refused with
 * ValueConversionException.
 */
using System;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.masken;
using IKVM.Attributes;
using IKVM.Runtime;
using java.text;
using java.util;

namespace de.melsavan.pleditor.generator.runtime
{
    [Modifiers(Modifiers.Super, true)]
    internal class DateValue : Value
    {
        /// <summary>
        /// Text given to the string constructor. While non-null, asString returns it unchanged, and
        /// date() parses it only when myValue is still null.
        /// </summary>
        private System.String myValueAsString = null;

        /// <summary>
        /// Parsed date cache. The Date constructor sets it directly; otherwise the first successful
        /// date() call fills it and later calls skip parsing.
        /// </summary>
        private Date myValue = null;

        /// <summary>
        /// Mask text. isDateValueValid checks the value against it, and the error messages quote
        /// it.
        /// </summary>
        private System.String format = null;

        /// <summary>
        /// Built from the mask. date() uses it to parse and asString uses it to format.
        /// </summary>
        private SimpleDateFormat formatter = null;

        [LineNumberTable(new byte[] {
            54, 232, 33, 231, 69, 231, 69, 231, 70, 
            231, 81, 103, 103, 108, 110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateValue(System.String b, System.String c)
        {
            myValueAsString = null;
            myValue = null;
            format = null;
            formatter = null;
            myValueAsString = b;
            format = c;
            // createDateFormatter throws ValueConversionException for an unusable mask, so a bad
            // mask makes construction fail instead of surfacing at the first comparison.
            formatter = createDateFormatter(c);
            // Non-lenient parsing makes out-of-range fields, such as a 13th month, fail with
            // ParseException instead of rolling over into the next year.
            formatter.setLenient(false);
        }

        [LineNumberTable(new byte[] {
            160, 76, 203, 174, 37, 171, 127, 13, 98, 
            129, 106, 107, 106, 107, 239, 60, 235, 71
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Date date()
        {
            // A non-null cache means parsing already succeeded, or the Date constructor supplied
            // the value.
            if (myValue == null)
            {
                try
                {
                    // The mask check runs before parsing, so text that SimpleDateFormat would
                    // accept but the mask rejects still fails.
                    if (!isDateValueValid(format))
                    {
                        throw new ValueConversionException("Der Wert passt nicht zur definierten Maske.");
                    }
                    myValue = formatter.parse(myValueAsString);
                }
                catch (System.Exception exception)
                {
                    // Exceptions that map to java.lang.Exception, such as a ParseException from
                    // parse, are replaced by a ValueConversionException naming the text and mask.
                    // Any other exception is rethrown unchanged.
                    if (ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.Unused) == null)
                    {
                        throw;
                    }
                    throw new ValueConversionException("Das Datum " + myValueAsString + " (formatiert mit " + format + ") ist fehlerhaft.");
                }
            }
            return myValue;
        }

        [LineNumberTable(new byte[]
                         	{
                         		73, 232, 14, 231, 69, 231, 69, 231, 70, 
                             	231, 100, 103, 103, 108
                         	})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateValue(Date b, System.String c)
        {
            myValueAsString = null;
            myValue = null;
            format = null;
            formatter = null;
            myValue = b;
            format = c;
            // No text is stored in this case, so asString formats myValue with this formatter.
            formatter = createDateFormatter(c);
        }

        [LineNumberTable(new byte[] {
            160, 112, 101, 33, 37, 193, 104, 127, 3, 
            98, 129, 162
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual System.Boolean isDateValueValid(System.String b)
        {
            try
            {
                // The mask parser for type 2 turns the mask text into a mask object, and
                // isWertGueltig tests the value's asString text against it. A Java exception
                // anywhere here, for example from an unparsable mask, yields false instead of
                // propagating.
                return ((MaskenParserFaktory.getInstance().getMaskenParserFuerTyp(2)).parse(b)).isWertGueltig(asString());
            }
            catch (System.Exception exception)
            {
                if (ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.Unused) == null)
                {
                    throw;
                }
                return false;
            }
        }

        [LineNumberTable(new byte[] {
            160, 252, 101, 33, 37, 193, 109, 159, 0, 
            129, 106, 102, 15
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SimpleDateFormat createDateFormatter(System.String b)
        {
            try
            {
                // The parsed mask is cast to DatumMaske, and its SimpleDateFormat becomes this
                // value's formatter.
                return (((DatumMaske)(MaskenParserFaktory.getInstance().getMaskenParserFuerTyp(2)).parse(b))).getSimpleDateFormat();
            }
            catch (System.Exception exception)
            {
                if (ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.Unused) == null)
                {
                    throw;
                }
            }
            // Reached only after a Java exception was caught above; a successful parse returns
            // inside the try.
            throw new ValueConversionException("Das Datumsformat " + b + " ist fehlerhaft.");
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            127, 136, 135
        })]
        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public override System.String asString()
        {
            // Text from the string constructor is returned as given, without parsing, so asString
            // never throws in that case.
            if (myValueAsString != null)
            {
                return myValueAsString;
            }
            return formatter.format(date());
        }

        [LineNumberTable(new byte[] {
            160, 232, 168, 37, 203
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ensureIsDateValue(System.Object b)
        {
            if (!(b is DateValue))
            {
                throw new ValueConversionException("Datumswerte koennen nur mit Datumswertenverglichen werden.");
            }
        }

        public virtual System.String getFormat()
        {
            return format;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(147)]
        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public override System.Double asDouble()
        {
            throw new ValueConversionException("Ein Datum kann nicht in eine Zahl konvertiert werden.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(157)]
        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public override long asLong()
        {
            throw new ValueConversionException("Ein Datum kann nicht in eine Zahl konvertiert werden.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        [LineNumberTable(167)]
        public override System.Boolean asBoolean()
        {
            throw new ValueConversionException("Ein Datum kann nicht in einen boolschen Wert werden.");
        }
        
        /// <summary>
        /// Value.eq and the other relational operators let the operand with the higher level do the
        /// comparison. With level 5, a DateValue handles comparisons against any lower-level value
        /// and rejects non-dates.
        /// </summary>
        protected internal override System.Int32 operatorLevel()
        {
            return 5;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 145, 147, 130, 103
        })]
        protected internal override System.Boolean eqImpl(Value b)
        {
            // An absent, nil or invalid operand counts as unequal rather than raising an error.
            if (b == null || b == NilValue.instance() || !b.isValid())
            {
                return false;
            }
            // Any other non-date operand raises ValueConversionException.
            ensureIsDateValue(b);
            // The parsed instants are compared, not the texts. Two values with different masks
            // that parse to the same instant are therefore equal.
            if (date().compareTo(((DateValue)b).date()) == 0)
            {
                return true;
            }
            return false;
        }

        [LineNumberTable(new byte[] {
            160, 159, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override System.Boolean ltImpl(Value b)
        {
            // Unlike eqImpl and neImpl, the ordering comparisons accept only a DateValue operand.
            // Both sides go through date(), which can also raise ValueConversionException.
            ensureIsDateValue(b);
            if (date().compareTo(((DateValue)b).date()) < 0)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 169, 103
        })]
        protected internal override System.Boolean leImpl(Value b)
        {
            ensureIsDateValue(b);
            if (date().compareTo(((DateValue)b).date()) <= 0)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 179, 103
        })]
        protected internal override System.Boolean gtImpl(Value b)
        {
            ensureIsDateValue(b);
            if (date().compareTo(((DateValue)b).date()) > 0)
            {
                return true;
            }
            return false;
        }

        [LineNumberTable(new byte[] {
            160, 189, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override System.Boolean geImpl(Value b)
        {
            ensureIsDateValue(b);
            if (date().compareTo(((DateValue)b).date()) >= 0)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 201, 147, 130, 103
        })]
        protected internal override System.Boolean neImpl(Value b)
        {
            // Mirrors eqImpl: an absent, nil or invalid operand counts as not equal, so ne stays
            // the negation of eq here.
            if (b == null || b == NilValue.instance() || !b.isValid())
            {
                return true;
            }
            ensureIsDateValue(b);
            if (date().compareTo(((DateValue)b).date()) != 0)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 218, 103
        })]
        protected internal override System.Boolean containsImpl(Value b)
        {
            // For dates, contains means equality. It goes through eq, so operator-level dispatch
            // still applies.
            ensureIsDateValue(b);
            return eq(b);
        }
    }
}
