/*
 * Defines the fixed set of record type names as a Java-style enum, each constant carrying its name
 * string and an ordinal from 0 to 5 in declaration order.
 */
using System;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{

	[Serializable]
	public sealed class DatensatzName : java.lang.Enum
	{
		public static readonly DatensatzName DSKO = new DatensatzName("DSKO", 0);
		public static readonly DatensatzName DSBD = new DatensatzName("DSBD", 1);
		public static readonly DatensatzName DSME = new DatensatzName("DSME", 2);
		public static readonly DatensatzName DSAE = new DatensatzName("DSAE", 3);
		public static readonly DatensatzName DSVV = new DatensatzName("DSVV", 4);
		public static readonly DatensatzName VNIF = new DatensatzName("VNIF", 5);

		private static readonly DatensatzName[] valuesArray = new DatensatzName[]{DSKO, DSBD, DSME, DSAE, DSVV, VNIF};

		private DatensatzName(string @string, int i)
				: base(@string, i)
		{
		}

		public static DatensatzName[] values()
		{
			// Returns a clone, so callers that change the returned array cannot alter the shared
			// order in valuesArray.
			return (DatensatzName[]) valuesArray.Clone();
		}

		public static DatensatzName valueOf(string @string)
		{
			// Matches the exact constant name, so "DSME" gives DSME, and an unknown name throws as
			// with any Java enum.
			return (DatensatzName) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<DatensatzName>.Value, @string);
		}
	}

}
