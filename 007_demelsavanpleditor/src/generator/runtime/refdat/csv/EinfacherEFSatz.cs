/*
 * Read-only record over an array of string values, where each field is addressed by a name of the
 * form EFn that selects the zero-based position n-1. getFieldIndex turns a field descriptor into
 * that position. It uses the descriptor's DSB name, or the mapping from its TB name when the DSB
 * name is empty. getValue bounds-checks the position and reads the string, and the typed getters
 * parse it. Every lookup or parse failure surfaces as NoSuchFieldException. The setters and
 * getSubSatz, getBool and getLaenge do not read or change the values.
 */
#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.runtime.refdat.csv
{
	using IKVM.Attributes;
	using System;
	using System.Runtime.CompilerServices;

	[Modifiers(Modifiers.Super)]
	internal class EinfacherEFSatz : global::java.lang.Object, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface
	{
		/// <summary>
		/// Maps TB field names to DSB names of the form EFn; may be null, in which case only
		/// descriptors with their own DSB name resolve.
		/// </summary>
		private global::java.util.Map mapping;

		/// <summary>
		/// The caller's array reference is kept as given; values are read by position.
		/// </summary>
		private string[] werte;

		[LineNumberTable(new byte[] { 8, 136, 103, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
		public EinfacherEFSatz(string[] werte, global::java.util.Map mapping)
		{
			this.werte = werte;
			this.mapping = mapping;
		}

		/// <summary>
		/// Without a mapping, a descriptor whose DSB name is empty cannot be resolved.
		/// </summary>
		[LineNumberTable(new byte[] { 5, 106 }), MethodImpl(MethodImplOptions.NoInlining)]
		public EinfacherEFSatz(string[] werte) : this(werte, null)
		{
		}

		[LineNumberTable(new byte[]
		{
			123, 98, 134, 135, 139, 136, 215, 143, 205, 122,
			98, 129, 255, 1, 69, 240, 69, 240, 69, 176
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException" })]
		public virtual int getFieldIndex(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
		{
			int result;
			if (feld != null)
			{
				string text;
				// The DSB name takes precedence; the mapping is consulted only when it is null or
				// empty.
				if ((text = feld.getFeldNameDSB()) == null || text.Length == 0)
				{
					if (this.mapping != null)
					{
						// A TB name absent from the mapping yields null and ends in the "Kein
						// DSB-Feld vorgegeben." error below.
						text = (string)this.mapping.get(feld.getFeldNameTB());
					}
				}
				if (text != null && text.Length > 0)
				{
					if (text.StartsWith("EF", StringComparison.Ordinal))
					{
						try
						{
							result = global::java.lang.Integer.parseInt(text.Substring(2)) - 1;
						}
						catch (global::java.lang.NumberFormatException)
						{
							throw new global::java.lang.NoSuchFieldException("Nummer des DSB-Feld (EFn) kann nicht abgetrennt werden:" + text);
						}
					}
					else
					{
						throw new global::java.lang.NoSuchFieldException("DSB-Feld beginnt nicht mit EF.");
					}
				}
				else
				{
					throw new global::java.lang.NoSuchFieldException("Kein DSB-Feld vorgegeben.");
				}
			}
			else
			{
				throw new global::java.lang.NoSuchFieldException("Leerer Felddeskriptor vorgegeben.");
			}

			return result;
		}

		[LineNumberTable(new byte[]
		{
			160, 115, 130, 139, 141, 136, 142, 105, 165, 117,
			117, 127, 7, 239, 61, 235, 72, 240, 69, 176
		}), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException" })]
		protected internal virtual string getValue(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
		{
			string result;
			if (this.werte != null)
			{
				if (this.werte.Length > 0)
				{
					int fieldIndex = this.getFieldIndex(feld);
					if (fieldIndex >= 0 && fieldIndex < this.werte.Length)
					{
						// An element may itself be null; it is returned unchanged, and hatWert
						// relies on that.
						result = this.werte[fieldIndex];
					}
					else
					{
						string text = string.Concat(new object[]
						{
							string.Concat(new object[]
							{
								string.Concat(new object[]
								{
									string.Concat(new object[] { "Feld ", feld.getFeldNameTB(), " (", feld.getFeldNameDSB(), ") mit Index " }),
									fieldIndex
								}),
								" bei "
							}),
							this.werte.Length
						}) + " Werten nicht vorhanden.";
						throw new global::java.lang.NoSuchFieldException(text);
					}
				}
				else
				{
					throw new global::java.lang.NoSuchFieldException("Werte leer.");
				}
			}
			else
			{
				throw new global::java.lang.NoSuchFieldException("Keine Werte vorhanden.");
			}

			return result;
		}

		[LineNumberTable(new byte[] { 33, 104 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" })]
		public virtual string getString(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
		{
			return this.getValue(feld);
		}

		[LineNumberTable(new byte[] { 47, 99, 168, 124, 98, 129, 159, 32 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" })]
		public virtual long getLong(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
		{
			string value = this.getValue(feld);
			long result;
			try
			{
				result = global::java.lang.Long.parseLong(value);
			}
			catch (global::java.lang.Exception)
			{
				string text = string.Concat(new object[]
				{
					string.Concat(new object[] { "Wert \"", value, "\" des Feldes " }),
					feld.getFeldNameTB(),
					" kann nicht in eine Zahl konvertiert werden."
				});
				throw new global::java.lang.NoSuchFieldException(text);
			}

			return result;
		}

		[LineNumberTable(new byte[] { 69, 102, 168, 125, 98, 129, 159, 32 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException" })]
		public virtual double getDouble(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
		{
			string value = this.getValue(feld);
			double result;
			try
			{
				result = global::java.lang.Double.parseDouble(value);
			}
			catch (global::java.lang.Exception)
			{
				string text = string.Concat(new object[]
				{
					string.Concat(new object[] { "Wert \"", value, "\" des Feldes " }),
					feld.getFeldNameTB(),
					" kann nicht in eine Kommazahl konvertiert werden."
				});
				throw new global::java.lang.NoSuchFieldException(text);
			}

			return result;
		}

		[LineNumberTable(new byte[] { 23, 136 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		public virtual bool hatWert(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
		{
			string value = this.getValue(feld);
			return value != null;
		}

		[Throws(new string[] {"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		public virtual int getLaenge(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld, int[] wiederholungsNr)
		{
			return 0;
		}

		[Throws(new string[] {"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException", "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException"})]
		public virtual bool getBool(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
		{
			return false;
		}

		[Throws(new string[] { "java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException" })]
		public virtual global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface getSubSatz(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface leseFelder)
		{
			return null;
		}

		/// <summary>
		/// This and the following setters have empty bodies, so the stored values never change
		/// after construction.
		/// </summary>
		[Throws(new string[] {"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		public virtual void setLeerWert(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
		{
		}

		[Throws(new string[] {"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		public virtual void setString(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld, string wert)
		{
		}

		[Throws(new string[] {"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		public virtual void setLong(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld, long wert)
		{
		}

		[Throws(new string[] {"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		public virtual void setDouble(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld, double wert)
		{
		}

		[Throws(new string[] {"java.lang.NoSuchFieldException", "java.lang.ArrayIndexOutOfBoundsException"})]
		public virtual void setBool(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld, bool wert)
		{
		}
	}
}
#pragma warning restore 1591
