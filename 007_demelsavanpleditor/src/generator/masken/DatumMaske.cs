/*
 * Formats Date values, parses strings into dates and validates strings against a date pattern held
 * in the inherited maske field, all through SimpleDateFormat instances built from that pattern.
 * Formatters come from a per-thread cache keyed by pattern text, and each is non-lenient. Parsing
 * first rejects input whose length differs from the mask. Validation also requires the parsed date
 * to format back to exactly the input. Failures surface either as MaskeException or as text
 * appended to a caller-supplied StringBuffer.
 */
namespace de.melsavan.pleditor.generator.masken
{
	using System;
	using System.Runtime.CompilerServices;
	using global::java.text;
	using global::java.util;
	using IKVM.Attributes;
	using IKVM.Runtime;

	[Modifiers(Modifiers.Super, true)]
	internal class DatumMaske : AbstractMaske
	{
		/// <summary>
		/// Holds one pattern-to-formatter Map per thread, because SimpleDateFormat carries mutable
		/// state and must not be used by two threads at once.
		/// </summary>
		private static java.lang.ThreadLocal masken;

		static DatumMaske()
		{
			DatumMaske.masken = new java.lang.ThreadLocal();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal DatumMaske()
			: base()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual SimpleDateFormat getSimpleDateFormat()
		{
			if (this.maske != null)
			{
				return DatumMaske.createSimpleDateFormat(this.maske);
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string gibWertFormatiert(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			if (obj is Date)
			{
				return this.gibWertFormatiert((Date)obj);
			}
			// Values that are neither null nor Date fall back to their own toString, so no mask is
			// applied to them.
			return java.lang.Object.instancehelper_toString(obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static SimpleDateFormat createSimpleDateFormat(string text)
		{
			Map formate = (Map)DatumMaske.masken.get();
			// On a thread's first call no map exists yet, so a BegrenzteMaskenMap is created and
			// bound to that thread.
			if (formate == null)
			{
				formate = new BegrenzteMaskenMap();
				DatumMaske.masken.set(formate);
			}
			SimpleDateFormat simpleDateFormat = (SimpleDateFormat)formate.get(text);
			if (simpleDateFormat == null)
			{
				simpleDateFormat = new SimpleDateFormat(text);
				// Non-lenient parsing makes out-of-range fields such as month 13 fail instead of
				// rolling over into a later date.
				simpleDateFormat.setLenient(false);
				formate.put(text, simpleDateFormat);
			}
			return simpleDateFormat;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "de.melsavan.pleditor.generator.masken.MaskeException" })]
		public virtual Date getWertAlsDate(string text)
		{
			if (this.maske == null)
			{
				throw new MaskeException("Die Maske muss angegeben werden!");
			}
			if (text == null)
			{
				throw new MaskeException("Der Wert muss angegeben werden!");
			}
			// With mask "dd.MM.yyyy" (10 characters), the value "1.1.2020" (8 characters) is
			// rejected here, even though SimpleDateFormat alone could parse it.
			if (java.lang.String.instancehelper_length(text) != java.lang.String.instancehelper_length(this.maske))
			{
				throw new MaskeException(
					new java.lang.StringBuffer("Der Wert ")
						.append(text)
						.append(" muss genau ")
						.append(java.lang.String.instancehelper_length(this.maske))
						.append(" Zeichen enthalten!")
						.toString());
			}
			try
			{
				SimpleDateFormat simpleDateFormat = DatumMaske.createSimpleDateFormat(this.maske);
				return simpleDateFormat.parse(text);
			}
			catch (System.Exception ex)
			{
				// Only Java exceptions such as a parse failure fall through to the format
				// MaskeException below; anything else is rethrown unchanged.
				if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			throw new MaskeException(new java.lang.StringBuffer("Der Wert ").append(text)
				.append(" entspricht nicht dem in der Maske definierten Format.")
				.toString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string gibWertFormatiert(Date datum)
		{
			if (datum == null)
			{
				return null;
			}
			SimpleDateFormat simpleDateFormat = DatumMaske.createSimpleDateFormat(this.maske);
			return simpleDateFormat.format(datum);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isWertGueltig(string zeichenkette, java.lang.StringBuffer fehlerCollector)
		{
			if (this.maske == null)
			{
				if (fehlerCollector != null)
				{
					fehlerCollector.append("Die Maske muss angegeben werden!");
				}
				return false;
			}
			if (zeichenkette == null)
			{
				if (fehlerCollector != null)
				{
					fehlerCollector.append("Der Wert muss angegeben werden!");
				}
				return false;
			}
			// Unlike getWertAlsDate, the length is compared with the inherited minLaenge rather
			// than with the mask length.
			if (java.lang.String.instancehelper_length(zeichenkette) != this.minLaenge)
			{
				this.gibFormatFehler(fehlerCollector, zeichenkette);
				return false;
			}
			try
			{
				SimpleDateFormat simpleDateFormat = DatumMaske.createSimpleDateFormat(this.maske);
				simpleDateFormat.parse(zeichenkette);
				Date date = simpleDateFormat.parse(zeichenkette);
				string value = simpleDateFormat.format(date);
				// The round trip rejects any input that parses but is not exactly how the mask
				// would write that date.
				if (!java.lang.String.instancehelper_equals(value, zeichenkette))
				{
					this.gibFormatFehler(fehlerCollector, zeichenkette);
				}
				else
				{
					return true;
				}
			}
			catch (System.Exception ex)
			{
				if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
				// A parse failure is reported through gibFormatFehler, and the method then returns
				// false.
				this.gibFormatFehler(fehlerCollector, zeichenkette);
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isWertGueltigOld(string zeichenkette, java.lang.StringBuffer fehlerCollector)
		{
			try
			{
				// getWertAlsDate throws MaskeException for a missing mask, a missing value, a
				// wrong length or unparseable text, and that message is copied into the collector.
				Date datum = this.getWertAlsDate(zeichenkette);
				SimpleDateFormat simpleDateFormat = DatumMaske.createSimpleDateFormat(this.maske);
				simpleDateFormat.format(datum);
			}
			catch (MaskeException ex)
			{
				if (fehlerCollector != null)
				{
					fehlerCollector.append(ex.getMessage());
				}
				return false;
			}
			return true;
		}

		protected internal override char gibStandardAusrichtung()
		{
			return 'L';
		}
	}
}
