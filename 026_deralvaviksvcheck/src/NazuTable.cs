/*
 * Builds two static lookup tables of byte sequences the first time the class is used; their field
 * names tag them ISO8859_1 and CP850. The static constructor fills each table with 70 entries, and
 * the entries pair up index by index with equal lengths. Where an ISO8859_1 entry holds byte 228,
 * 252 or 223, the CP850 entry at the same index holds 132, 129 or 225 in the same position, and
 * the other bytes agree. Code in this assembly reads the tables through internal fields.
 * Initialize is an empty static member whose call forces the static constructor to run.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The class holds only static data; an instance carries no state of its own.
	/// </summary>
	public class NazuTable : global::java.lang.Object
	{
		/// <summary>
		/// Java callers see this field as static final; in C# it is internal, so only this assembly
		/// can reach it. Entries are raw bytes rather than strings, so an index here names the same
		/// entry as that index in the CP850 table.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkNazuTable_ISO8859_1;

		/// <summary>
		/// Runs parallel to the ISO8859_1 table: same index and same length, with different bytes
		/// only at the positions where the two code pages differ.
		/// </summary>
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkNazuTable_CP850;

		/// <summary>
		/// An explicit static constructor runs once, before the first access to any static member
		/// or the creation of the first instance. As a result, both tables are filled before any
		/// read of their fields.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 179, 255, 171, 113, 160, 74 })]
		static NazuTable()
		{
			// Keep this table aligned with the CP850 table entry by entry: an entry added or
			// removed here must be added or removed at the same index there. For example, index 7
			// here has 228 as its seventh byte, and index 7 in the CP850 table has 132 in the same
			// place.
			m_bytearrayPfdSvchkNazuTable_ISO8859_1 = new byte[70][]
			{
				new byte[3] { 66, 97, 114 },
				new byte[5] { 66, 97, 114, 111, 110 },
				new byte[8] { 66, 97, 114, 111, 110, 101, 115, 115 },
				new byte[9] { 66, 97, 114, 111, 110, 101, 115, 115, 101 },
				new byte[7] { 66, 97, 114, 111, 110, 105, 110 },
				new byte[5] { 66, 114, 97, 110, 100 },
				new byte[8] { 66, 117, 114, 103, 103, 114, 97, 102 },
				new byte[10] { 66, 117, 114, 103, 103, 114, 228, 102, 105, 110 },
				new byte[7] { 67, 111, 110, 100, 101, 115, 97 },
				new byte[4] { 69, 97, 114, 108 },
				new byte[4] { 69, 100, 108, 101 },
				new byte[5] { 69, 100, 108, 101, 114 },
				new byte[7] { 69, 114, 98, 103, 114, 97, 102 },
				new byte[9] { 69, 114, 98, 103, 114, 228, 102, 105, 110 },
				new byte[8] { 69, 114, 98, 112, 114, 105, 110, 122 },
				new byte[13]
				{
					69, 114, 98, 112, 114, 105, 110, 122, 101, 115, 115, 105,
					110
				},
				new byte[3] { 70, 102, 114 },
				new byte[6] { 70, 114, 101, 105, 102, 114 },
				new byte[8] { 70, 114, 101, 105, 102, 114, 97, 117 },
				new byte[12] { 70, 114, 101, 105, 102, 114, 228, 117, 108, 101, 105, 110 },
				new byte[5] { 70, 114, 101, 105, 104 },
				new byte[8] { 70, 114, 101, 105, 104, 101, 114, 114 },
				new byte[6] { 70, 114, 101, 105, 105, 110 },
				new byte[3] { 70, 114, 102 },
				new byte[4] { 70, 114, 102, 46 },
				new byte[4] { 70, 114, 102, 114 },
				new byte[5] { 70, 114, 102, 114, 46 },
				new byte[3] { 70, 114, 104 },
				new byte[4] { 70, 114, 104, 46 },
				new byte[4] { 70, 114, 104, 114 },
				new byte[5] { 70, 114, 104, 114, 46 },
				new byte[3] { 70, 115, 116 },
				new byte[4] { 70, 115, 116, 46 },
				new byte[4] { 70, 115, 116, 110 },
				new byte[5] { 70, 115, 116, 110, 46 },
				new byte[5] { 70, 252, 114, 115, 116 },
				new byte[7] { 70, 252, 114, 115, 116, 105, 110 },
				new byte[2] { 71, 114 },
				new byte[4] { 71, 114, 97, 102 },
				new byte[6] { 71, 114, 228, 102, 105, 110 },
				new byte[3] { 71, 114, 102 },
				new byte[4] { 71, 114, 102, 110 },
				new byte[11] { 71, 114, 111, 115, 115, 104, 101, 114, 122, 111, 103 },
				new byte[10] { 71, 114, 111, 223, 104, 101, 114, 122, 111, 103 },
				new byte[13]
				{
					71, 114, 111, 115, 115, 104, 101, 114, 122, 111, 103, 105,
					110
				},
				new byte[12] { 71, 114, 111, 223, 104, 101, 114, 122, 111, 103, 105, 110 },
				new byte[6] { 72, 101, 114, 122, 111, 103 },
				new byte[8] { 72, 101, 114, 122, 111, 103, 105, 110 },
				new byte[3] { 74, 104, 114 },
				new byte[4] { 74, 104, 114, 46 },
				new byte[8] { 74, 111, 110, 107, 104, 101, 101, 114 },
				new byte[6] { 74, 117, 110, 107, 101, 114 },
				new byte[8] { 76, 97, 110, 100, 103, 114, 97, 102 },
				new byte[10] { 76, 97, 110, 100, 103, 114, 228, 102, 105, 110 },
				new byte[8] { 77, 97, 114, 107, 103, 114, 97, 102 },
				new byte[10] { 77, 97, 114, 107, 103, 114, 228, 102, 105, 110 },
				new byte[7] { 77, 97, 114, 113, 117, 101, 115 },
				new byte[7] { 77, 97, 114, 113, 117, 105, 115 },
				new byte[9] { 77, 97, 114, 115, 99, 104, 97, 108, 108 },
				new byte[6] { 79, 115, 116, 111, 106, 97 },
				new byte[5] { 80, 114, 105, 110, 122 },
				new byte[10] { 80, 114, 105, 110, 122, 101, 115, 115, 105, 110 },
				new byte[5] { 80, 114, 122, 105, 110 },
				new byte[4] { 82, 97, 98, 101 },
				new byte[10] { 82, 101, 105, 99, 104, 115, 103, 114, 97, 102 },
				new byte[12] { 82, 101, 105, 99, 104, 115, 103, 114, 228, 102, 105, 110 },
				new byte[6] { 82, 105, 116, 116, 101, 114 },
				new byte[2] { 82, 114 },
				new byte[9] { 84, 114, 117, 99, 104, 115, 101, 115, 115 },
				new byte[8] { 84, 114, 117, 99, 104, 115, 101, 223 }
			};
			// Mirrors the ISO8859_1 table. The last entry shows one of the differences: both
			// versions are 8 bytes long, but the final byte is 225 here and 223 there.
			m_bytearrayPfdSvchkNazuTable_CP850 = new byte[70][]
			{
				new byte[3] { 66, 97, 114 },
				new byte[5] { 66, 97, 114, 111, 110 },
				new byte[8] { 66, 97, 114, 111, 110, 101, 115, 115 },
				new byte[9] { 66, 97, 114, 111, 110, 101, 115, 115, 101 },
				new byte[7] { 66, 97, 114, 111, 110, 105, 110 },
				new byte[5] { 66, 114, 97, 110, 100 },
				new byte[8] { 66, 117, 114, 103, 103, 114, 97, 102 },
				new byte[10] { 66, 117, 114, 103, 103, 114, 132, 102, 105, 110 },
				new byte[7] { 67, 111, 110, 100, 101, 115, 97 },
				new byte[4] { 69, 97, 114, 108 },
				new byte[4] { 69, 100, 108, 101 },
				new byte[5] { 69, 100, 108, 101, 114 },
				new byte[7] { 69, 114, 98, 103, 114, 97, 102 },
				new byte[9] { 69, 114, 98, 103, 114, 132, 102, 105, 110 },
				new byte[8] { 69, 114, 98, 112, 114, 105, 110, 122 },
				new byte[13]
				{
					69, 114, 98, 112, 114, 105, 110, 122, 101, 115, 115, 105,
					110
				},
				new byte[3] { 70, 102, 114 },
				new byte[6] { 70, 114, 101, 105, 102, 114 },
				new byte[8] { 70, 114, 101, 105, 102, 114, 97, 117 },
				new byte[12] { 70, 114, 101, 105, 102, 114, 132, 117, 108, 101, 105, 110 },
				new byte[5] { 70, 114, 101, 105, 104 },
				new byte[8] { 70, 114, 101, 105, 104, 101, 114, 114 },
				new byte[6] { 70, 114, 101, 105, 105, 110 },
				new byte[3] { 70, 114, 102 },
				new byte[4] { 70, 114, 102, 46 },
				new byte[4] { 70, 114, 102, 114 },
				new byte[5] { 70, 114, 102, 114, 46 },
				new byte[3] { 70, 114, 104 },
				new byte[4] { 70, 114, 104, 46 },
				new byte[4] { 70, 114, 104, 114 },
				new byte[5] { 70, 114, 104, 114, 46 },
				new byte[3] { 70, 115, 116 },
				new byte[4] { 70, 115, 116, 46 },
				new byte[4] { 70, 115, 116, 110 },
				new byte[5] { 70, 115, 116, 110, 46 },
				new byte[5] { 70, 129, 114, 115, 116 },
				new byte[7] { 70, 129, 114, 115, 116, 105, 110 },
				new byte[2] { 71, 114 },
				new byte[4] { 71, 114, 97, 102 },
				new byte[6] { 71, 114, 132, 102, 105, 110 },
				new byte[3] { 71, 114, 102 },
				new byte[4] { 71, 114, 102, 110 },
				new byte[11] { 71, 114, 111, 115, 115, 104, 101, 114, 122, 111, 103 },
				new byte[10] { 71, 114, 111, 225, 104, 101, 114, 122, 111, 103 },
				new byte[13]
				{
					71, 114, 111, 115, 115, 104, 101, 114, 122, 111, 103, 105,
					110
				},
				new byte[12] { 71, 114, 111, 225, 104, 101, 114, 122, 111, 103, 105, 110 },
				new byte[6] { 72, 101, 114, 122, 111, 103 },
				new byte[8] { 72, 101, 114, 122, 111, 103, 105, 110 },
				new byte[3] { 74, 104, 114 },
				new byte[4] { 74, 104, 114, 46 },
				new byte[8] { 74, 111, 110, 107, 104, 101, 101, 114 },
				new byte[6] { 74, 117, 110, 107, 101, 114 },
				new byte[8] { 76, 97, 110, 100, 103, 114, 97, 102 },
				new byte[10] { 76, 97, 110, 100, 103, 114, 132, 102, 105, 110 },
				new byte[8] { 77, 97, 114, 107, 103, 114, 97, 102 },
				new byte[10] { 77, 97, 114, 107, 103, 114, 132, 102, 105, 110 },
				new byte[7] { 77, 97, 114, 113, 117, 101, 115 },
				new byte[7] { 77, 97, 114, 113, 117, 105, 115 },
				new byte[9] { 77, 97, 114, 115, 99, 104, 97, 108, 108 },
				new byte[6] { 79, 115, 116, 111, 106, 97 },
				new byte[5] { 80, 114, 105, 110, 122 },
				new byte[10] { 80, 114, 105, 110, 122, 101, 115, 115, 105, 110 },
				new byte[5] { 80, 114, 122, 105, 110 },
				new byte[4] { 82, 97, 98, 101 },
				new byte[10] { 82, 101, 105, 99, 104, 115, 103, 114, 97, 102 },
				new byte[12] { 82, 101, 105, 99, 104, 115, 103, 114, 132, 102, 105, 110 },
				new byte[6] { 82, 105, 116, 116, 101, 114 },
				new byte[2] { 82, 114 },
				new byte[9] { 84, 114, 117, 99, 104, 115, 101, 115, 115 },
				new byte[8] { 84, 114, 117, 99, 104, 115, 101, 225 }
			};
		}

		/// <summary>
		/// This constructor does nothing. All data lives in the static fields, so no instance is
		/// needed to use the tables.
		/// </summary>
		[LineNumberTable(35)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NazuTable()
		{
		}

		/// <summary>
		/// The body is empty. Calling it makes the runtime run the static constructor first, if it
		/// has not already run, so a caller can choose the moment at which both tables are built.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Initialize()
		{
		}
	}
}
