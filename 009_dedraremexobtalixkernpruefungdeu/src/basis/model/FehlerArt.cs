/*
 * Distinguishes the two kinds of check result as a Java-style enum: FEHLER with ordinal 0 and
 * HINWEIS with ordinal 1.
 */
using System;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{

	[Serializable]
	public sealed class FehlerArt : java.lang.Enum
	{
		public static readonly FehlerArt FEHLER = new FehlerArt("FEHLER", 0);
		public static readonly FehlerArt HINWEIS = new FehlerArt("HINWEIS", 1);

		private static readonly FehlerArt[] valuesArray = new FehlerArt[]{FEHLER, HINWEIS};

		private FehlerArt(string @string, int i)
				: base(@string, i)
		{
		}

		public static FehlerArt[] values()
		{
			// Hands out a copy, so callers cannot reorder the shared constant array.
			return (FehlerArt[]) valuesArray.Clone();
		}

		public static FehlerArt valueOf(string @string)
		{
			return (FehlerArt) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FehlerArt>.Value, @string);
		}
	}

}
