/*
 * Hands out mask parsers by numeric type code through one shared factory instance. getInstance
 * creates the factory lazily under a lock on the type object, so concurrent first calls get the
 * same instance. getMaskenParserFuerTyp returns a new parser on every call.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System.Runtime.CompilerServices;
using java.lang;

namespace de.melsavan.pleditor.generator.masken
{
	[Modifiers(Modifiers.Super, true)]
	internal class MaskenParserFaktory : java.lang.Object
	{
		/// <summary>
		/// Type codes accepted by getMaskenParserFuerTyp.
		/// </summary>
		public const int GANZ_ZAHL = 1;
		public const int DATE = 2;
		public const int TIME = 3;
		public const int KOMMA_ZAHL = 4;
		public const int POS_ZAHL = 5;
		public const int ZEICHENKETTE = 6;
		public const int NICHT_NEG_ZAHL = 7;
		/// <summary>
		/// Set by getInstance; the private constructor keeps other code from creating further
		/// instances.
		/// </summary>
		private static MaskenParserFaktory faktory;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Synchronized)]
		[LineNumberTable(new byte[]
		{
			159, 129, 172, 135, 170
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MaskenParserFaktory getInstance()
		{
			lock (typeof(MaskenParserFaktory))
			{
				if (faktory == null)
				{
					faktory = new MaskenParserFaktory();
				}
				return faktory;
			}
		}

		[LineNumberTable(new byte[]
		{
			15, 191, 7, 104, 104, 104, 104, 104, 136
		})]
		[Throws(new string[]
		{
			"de.melsavan.pleditor.generator.masken.MaskeException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MaskenParserInterface getMaskenParserFuerTyp(int typ)
		{
			switch (typ)
			{
			// Date and time codes share one parser class.
			case 2:
			case 3:
				return new DatumMaskenParser();
			case 1:
				return new GanzZahlMaskenParser();
			case 5:
				return new PosGanzZahlMaskenParser();
			case 4:
				return new KommaZahlMaskenParser();
			case 6:
				return new ZeichenketteMaskenParser();
			case 7:
				return new NichtNegGanzZahlParser();
			// Any other code, including 0 and negative values, raises a MaskeException that names
			// the code.
			default:
			{
				string message = new StringBuffer().append("MaskenParserInterface für Typ ").append(typ)
					.append(" konnte nicht erzeugt werden")
					.toString();
				throw new MaskeException(message);
			}
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 191, 136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private MaskenParserFaktory() : base()
		{
		}
	}
}
