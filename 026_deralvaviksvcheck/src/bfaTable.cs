/*
 * Holds a fixed table of 156 integers that the static constructor fills once. The field is
 * internal and has no accessor, so only code inside the assembly can reach it.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.ralvavik.svcheck
{
	public class bfaTable : global::java.lang.Object
	{
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static int[] m_iPfdSvchkBAListTable;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public bfaTable()
		{
		}

		[LineNumberTable(37)]
		static bfaTable()
		{
			// The values are not sorted overall: 139 is followed by 35, and 962 by 41. A binary
			// search would therefore miss entries, so a lookup must scan the whole array.
			m_iPfdSvchkBAListTable = new int[]
			{
				30, 31, 32, 33, 34, 111, 115, 119, 123, 127,
				131, 135, 139, 35, 36, 37, 38, 39, 922, 955,
				962, 41, 42, 43, 44, 45, 46, 47, 48, 93,
				94, 95, 96, 97, 98, 71, 72, 73, 74, 75,
				76, 77, 78, 79, 80, 92, 211, 214, 221, 224,
				231, 234, 237, 241, 244, 251, 257, 261, 264, 267,
				274, 277, 311, 315, 317, 321, 323, 325, 327, 331,
				333, 337, 341, 343, 345, 347, 351, 353, 355, 357,
				361, 364, 365, 367, 371, 373, 375, 377, 381, 383,
				387, 391, 411, 415, 419, 427, 431, 433, 435, 439,
				443, 447, 451, 459, 511, 515, 519, 523, 527, 535,
				543, 547, 555, 563, 611, 614, 617, 621, 624, 627,
				631, 634, 637, 641, 644, 647, 651, 664, 671, 674,
				677, 684, 687, 711, 715, 723, 727, 729, 735, 739,
				743, 747, 751, 759, 811, 815, 819, 823, 827, 831,
				835, 843, 847, 855, 859, 863
			};
		}
	}
}
