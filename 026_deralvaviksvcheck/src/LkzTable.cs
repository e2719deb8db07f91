/*
 * Holds fixed lookup data in static arrays and contains no code that searches it. A static
 * constructor builds six pairs of tables, plus one more jagged array of two-byte sequences that
 * has no int partner. Each pair is a jagged array of one- to three-byte sequences and an int
 * array, and the number inside each field name tells the pairs apart. In the pairs suffixed 239,
 * 240 and 247, the int array lines up with the byte array by index and has 15 extra values at its
 * end. All state is static and shared process-wide, and the first access to any static member, or
 * the first instance, runs the static constructor exactly once.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Runtime;
using IKVM.Attributes;
using java.io;


namespace de.ralvavik.svcheck
{
	/// <summary>
	/// Derives from java.lang.Object, the IKVM-mapped Java root class, rather than directly from
	/// System.Object. Because the type has an explicit static constructor, C# does not mark it
	/// beforefieldinit, so the tables are built exactly at the first static member access or first
	/// instance creation and not earlier. The empty static Initialize method relies on that rule:
	/// calling it does nothing itself, but it forces the tables to be built at a moment the caller
	/// picks rather than inside the first lookup.
	/// </summary>
	public class LkzTable : java.lang.Object
	{
		/// <summary>
		/// Byte sequences of one to three bytes, stored as raw bytes rather than strings. Anything
		/// comparing text against them has to turn the text into bytes and compare contents, since
		/// == on two byte arrays in C# only tests whether they are the same array. The Modifiers
		/// attribute records Java static final for IKVM, yet the C# field is not readonly. Code in
		/// the same assembly can replace it, and any holder of a reference can overwrite elements,
		/// which every other reader in the process then sees. The same holds for every table field
		/// below.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkLkz_239Table_ISO8859_1;
		/// <summary>
		/// Int values that line up position for position with the 239 byte table: the value at an
		/// index here goes with the byte sequence at the same index there. Values are not unique;
		/// 395 and 599, for example, each occur many times, so a lookup by value can match several
		/// positions.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static int[] m_iPfdSvchkLkz_239KeyTable;
		/// <summary>
		/// Byte sequences of the 240 pair. It shares most entries with the 239 table but not their
		/// positions, so an index found in one table is not valid in another.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkLkz_240Table_ISO8859_1;
		/// <summary>
		/// Int partner of the 240 byte table, matched position for position over the byte table's
		/// length. A byte sequence can have a different index here than in the 239 pair while
		/// keeping the same value, so the pair has to be chosen first and the index taken within
		/// it.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static int[] m_iPfdSvchkLkz_240KeyTable;
		/// <summary>
		/// Byte sequences of the 247 pair. Like each byte table it is a separate set of arrays, so
		/// writing into an element here leaves a same-looking entry in the other tables unchanged.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkLkz_247Table_ISO8859_1;
		/// <summary>
		/// Int partner of the 247 byte table: one value per byte sequence over that table's length,
		/// followed by the same 15 trailing values as the 239 and 240 key tables.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static int[] m_iPfdSvchkLkz_247KeyTable;
		/// <summary>
		/// Byte sequences of the 250 pair. Its length and positions differ from the 247 table by
		/// one insertion, so it is not interchangeable with the tables above even though nearly all
		/// entries are shared.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkLkz_250Table_ISO8859_1;
		/// <summary>
		/// Int array of the 250 pair. It holds 18 more entries than its byte table, against 15 in
		/// the 239, 240 and 247 pairs; the assignment lists where it differs from the 247 keys.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static int[] m_iPfdSvchkLkz_250KeyTable;
		/// <summary>
		/// Byte sequences of the 256 pair. The layout matches the 250 table apart from two replaced
		/// entries and one entry appended at the end.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkLkz_256Table_ISO8859_1;
		/// <summary>
		/// Int array of the 256 pair: the 250 keys with one value changed and one appended. Because
		/// only indices 73 and 252 differ, any index into the 250 keys reads the same value here
		/// everywhere else.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static int[] m_iPfdSvchkLkz_256KeyTable;
		/// <summary>
		/// Byte sequences of the 400 pair. They are ordered differently from the other tables and
		/// contain repeated entries, so an index learned from any other table does not carry over
		/// here.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkLkz_400Table_ISO8859_1;
		/// <summary>
		/// Int array of the 400 pair. It is four entries longer than its byte table, rather than
		/// the 15 seen in the 239, 240 and 247 pairs. It shares its first two values, 423 and 287,
		/// with every other key table.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static int[] m_iPfdSvchkLkz_400KeyTable;
		/// <summary>
		/// Two-byte sequences with no int partner, so each entry carries only its presence and its
		/// position. Length and content checks against this table can rely on every entry being
		/// exactly two bytes long.
		/// </summary>
		[Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static byte[][] m_bytearrayPfdSvchkSepa_LkzTable_ISO8859_1;
		
		// Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Initialize()
		{
			
		}
		
		/// <summary>
		/// Creates an instance that holds nothing of its own: every table is static, so an instance
		/// gives no access that a static reference does not. Under C# rules, the first instance
		/// creation also runs the static constructor if no static member has been touched yet, so
		/// constructing one is another way to force the tables into existence.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public LkzTable()
		{
			
		}
		
		/// <summary>
		/// Runs once per application domain, under the runtime's type-initialization lock, before
		/// the first static member access or instance creation. Other threads arriving at the same
		/// time wait until it returns, so none of them sees a table that is still null. Each
		/// assignment allocates fresh arrays from literals and no table reads another, so the order
		/// of the assignments does not change the result. If it threw, every later access to the
		/// type would throw TypeInitializationException, so anything added here has to avoid
		/// failing.
		/// </summary>
		static LkzTable()
		{
			// 233 entries, each a new array created here. Position matters because the 239 key
			// table pairs with this one by index: {67,85,69} at index 35 goes with 599, and
			// {84,74} at index 37 goes with 479.
			m_bytearrayPfdSvchkLkz_239Table_ISO8859_1 = new byte[][] {
				new byte[] { 65, 70, 71 }, new byte[] { 69, 84 }, new byte[] { 65, 76 }, new byte[] { 68, 90 }, new byte[] { 65, 74 },
				new byte[] { 65, 83 }, new byte[] { 65, 78, 68 }, new byte[] { 65, 71, 79 }, new byte[] { 65, 78, 71 }, new byte[] { 65, 84 },
				new byte[] { 65, 78, 84 }, new byte[] { 65, 81, 85 }, new byte[] { 82, 65 }, new byte[] { 65, 82, 77 }, new byte[] { 65, 83, 69 },
				new byte[] { 69, 84, 72 }, new byte[] { 65, 85, 83 }, new byte[] { 66, 83 }, new byte[] { 66, 82, 78 }, new byte[] { 66, 68 },
				new byte[] { 66, 68, 83 }, new byte[] { 66 }, new byte[] { 66, 72 }, new byte[] { 68, 89 }, new byte[] { 66, 69, 82 },
				new byte[] { 66, 72, 84 }, new byte[] { 66, 79, 76 }, new byte[] { 66, 73, 72 }, new byte[] { 82, 66 }, new byte[] { 66, 82 },
				new byte[] { 66, 74 }, new byte[] { 66, 82, 85 }, new byte[] { 66, 71 }, new byte[] { 72, 86 }, new byte[] { 82, 85 },
				new byte[] { 67, 85, 69 }, new byte[] { 82, 67, 72 }, new byte[] { 84, 74 }, new byte[] { 67, 79, 73 }, new byte[] { 67, 82 },
				new byte[] { 67, 73 }, new byte[] { 68, 75 }, new byte[] { 68 }, new byte[] { 87, 68 }, new byte[] { 68, 79, 77 },
				new byte[] { 68, 83, 67 }, new byte[] { 69, 67 }, new byte[] { 69, 83 }, new byte[] { 69, 82, 73 }, new byte[] { 69, 83, 84 },
				new byte[] { 70, 65, 76 }, new byte[] { 70, 82 }, new byte[] { 70, 74, 73 }, new byte[] { 70, 73, 78 }, new byte[] { 70 },
				new byte[] { 70, 71 }, new byte[] { 70, 80 }, new byte[] { 71, 65, 66 }, new byte[] { 87, 65, 71 }, new byte[] { 71, 69, 79 },
				new byte[] { 71, 72 }, new byte[] { 71, 73, 66 }, new byte[] { 87, 71 }, new byte[] { 71, 82 }, new byte[] { 71, 82, 79 },
				new byte[] { 71, 66 }, new byte[] { 71, 85, 65 }, new byte[] { 71, 85, 77 }, new byte[] { 71, 67, 65 }, new byte[] { 82, 71 },
				new byte[] { 71, 85, 66 }, new byte[] { 71, 85, 89 }, new byte[] { 82, 72 }, new byte[] { 72, 67, 65 }, new byte[] { 72, 79, 75 },
				new byte[] { 73, 78, 68 }, new byte[] { 82, 73 }, new byte[] { 77, 65, 78 }, new byte[] { 73, 82, 81 }, new byte[] { 73, 82 },
				new byte[] { 73, 82, 76 }, new byte[] { 73, 83 }, new byte[] { 73, 76 }, new byte[] { 73 }, new byte[] { 74, 65 },
				new byte[] { 74 }, new byte[] { 89, 69, 77 }, new byte[] { 74, 79, 82 }, new byte[] { 89, 85 }, new byte[] { 75, 65, 73 },
				new byte[] { 75 }, new byte[] { 67, 65, 77 }, new byte[] { 67, 68, 78 }, new byte[] { 75, 65, 78 }, new byte[] { 67, 86 },
				new byte[] { 75, 65, 83 }, new byte[] { 81, 65, 84 }, new byte[] { 69, 65, 75 }, new byte[] { 75, 73, 83 }, new byte[] { 75, 73, 66 },
				new byte[] { 67, 79 }, new byte[] { 75, 79, 77 }, new byte[] { 82, 67, 66 }, new byte[] { 90, 82, 69 }, new byte[] { 75, 79, 82 },
				new byte[] { 82, 79, 75 }, new byte[] { 75, 79, 83 }, new byte[] { 72, 82 }, new byte[] { 67 }, new byte[] { 75, 87, 84 },
				new byte[] { 76, 65, 79 }, new byte[] { 76, 83 }, new byte[] { 76, 86 }, new byte[] { 82, 76 }, new byte[] { 76, 66 },
				new byte[] { 76, 65, 82 }, new byte[] { 70, 76 }, new byte[] { 76, 84 }, new byte[] { 76 }, new byte[] { 77, 65, 67 },
				new byte[] { 82, 77 }, new byte[] { 77, 75 }, new byte[] { 77, 87 }, new byte[] { 77, 65, 76 }, new byte[] { 66, 73, 79 },
				new byte[] { 82, 77, 77 }, new byte[] { 77 }, new byte[] { 77, 65 }, new byte[] { 77, 65, 82 }, new byte[] { 77, 65, 84 },
				new byte[] { 82, 73, 77 }, new byte[] { 77, 83 }, new byte[] { 77, 65, 89 }, new byte[] { 77, 69, 88 }, new byte[] { 77, 73, 75 },
				new byte[] { 77, 68 }, new byte[] { 77, 67 }, new byte[] { 77, 79, 78 }, new byte[] { 77, 78, 69 }, new byte[] { 77, 79, 84 },
				new byte[] { 77, 79, 90 }, new byte[] { 77, 89, 65 }, new byte[] { 83, 87, 65 }, new byte[] { 78, 65, 85 }, new byte[] { 78, 69, 80 },
				new byte[] { 78, 75, 65 }, new byte[] { 78, 90 }, new byte[] { 78, 73, 67 }, new byte[] { 78, 76 }, new byte[] { 78, 76, 65 },
				new byte[] { 82, 78 }, new byte[] { 87, 65, 78 }, new byte[] { 78, 73, 85 }, new byte[] { 78, 77, 65 }, new byte[] { 78 },
				new byte[] { 77, 65, 79 }, new byte[] { 65 }, new byte[] { 80, 75 }, new byte[] { 80, 65, 76 }, new byte[] { 80, 65 },
				new byte[] { 80, 78, 71 }, new byte[] { 80, 89 }, new byte[] { 80, 73, 78 }, new byte[] { 80, 69 }, new byte[] { 82, 80 },
				new byte[] { 80, 73, 84 }, new byte[] { 80, 76 }, new byte[] { 80 }, new byte[] { 80, 82, 73 }, new byte[] { 82, 69, 85 },
				new byte[] { 82, 87, 65 }, new byte[] { 82, 79 }, new byte[] { 82, 85, 83 }, new byte[] { 80, 73, 69 }, new byte[] { 83, 79, 76 },
				new byte[] { 90 }, new byte[] { 87, 83 }, new byte[] { 82, 83, 77 }, new byte[] { 83, 84, 80 }, new byte[] { 83, 65, 85 },
				new byte[] { 83 }, new byte[] { 67, 72 }, new byte[] { 83, 78 }, new byte[] { 83, 82, 66 }, new byte[] { 83, 67, 71 },
				new byte[] { 83, 89 }, new byte[] { 87, 65, 76 }, new byte[] { 90, 87 }, new byte[] { 83, 71, 80 }, new byte[] { 83, 75 },
				new byte[] { 83, 76, 79 }, new byte[] { 83, 80 }, new byte[] { 69 }, new byte[] { 67, 76 }, new byte[] { 72, 69, 76 },
				new byte[] { 83, 67, 78 }, new byte[] { 87, 76 }, new byte[] { 87, 86 }, new byte[] { 90, 65 }, new byte[] { 83, 85, 68 },
				new byte[] { 83, 77, 69 }, new byte[] { 83, 68 }, new byte[] { 83, 89, 82 }, new byte[] { 84, 65, 68 }, new byte[] { 82, 67 },
				new byte[] { 69, 65, 84 }, new byte[] { 84 }, new byte[] { 79, 84, 73 }, new byte[] { 84, 71 }, new byte[] { 84, 79, 75 },
				new byte[] { 84, 79, 78 }, new byte[] { 84, 84 }, new byte[] { 67, 72, 68 }, new byte[] { 67, 90 }, new byte[] { 84, 78 },
				new byte[] { 84, 82 }, new byte[] { 84, 85, 82 }, new byte[] { 84, 85, 67 }, new byte[] { 84, 85, 86 }, new byte[] { 69, 65, 85 },
				new byte[] { 85, 65 }, new byte[] { 72 }, new byte[] { 82, 79, 85 }, new byte[] { 85, 83, 66 }, new byte[] { 86, 65, 78 },
				new byte[] { 86 }, new byte[] { 89, 86 }, new byte[] { 85, 65, 69 }, new byte[] { 85, 83, 65 }, new byte[] { 86, 78 },
				new byte[] { 66, 89 }, new byte[] { 82, 67, 65 }, new byte[] { 67, 89 }
			};
			// 248 values, 15 more than the byte table. Indices 0 to 232 pair with the byte table.
			// The remaining 15, running from 195 through 999 and ending with 133, sit past the
			// byte table's last index, so an index obtained from the byte table never reaches
			// them. Values range from 0 to 999, and 0 occurs once, at index 42.
			m_iPfdSvchkLkz_239KeyTable = new int[] {
				423, 287, 121, 221, 399, 599, 123, 223, 395, 395, 320, 274, 323, 422, 425, 225, 523, 324, 424, 460,
				322, 124, 330, 229, 395, 426, 326, 122, 227, 327, 395, 429, 125, 258, 291, 599, 332, 479, 527, 334,
				231, 126, 0, 333, 335, 230, 336, 337, 224, 127, 395, 126, 526, 128, 129, 399, 599, 236, 237, 430,
				238, 195, 340, 134, 399, 168, 399, 599, 345, 261, 259, 328, 346, 347, 495, 436, 437, 195, 438, 439,
				135, 136, 441, 137, 355, 442, 421, 445, 138, 395, 446, 262, 348, 195, 242, 444, 447, 243, 450, 530,
				349, 244, 245, 246, 434, 467, 150, 130, 351, 448, 449, 226, 139, 451, 247, 248, 141, 142, 143, 499,
				249, 144, 256, 482, 454, 251, 145, 252, 544, 399, 239, 253, 299, 353, 545, 146, 147, 457, 140, 395,
				254, 427, 267, 531, 458, 599, 536, 354, 148, 399, 255, 232, 533, 525, 149, 456, 151, 461, 537, 357,
				538, 359, 599, 361, 462, 595, 152, 153, 399, 299, 265, 154, 160, 399, 524, 257, 543, 156, 268, 472,
				157, 158, 269, 170, 132, 271, 272, 233, 474, 155, 131, 273, 161, 431, 295, 370, 366, 369, 263, 276,
				364, 281, 475, 470, 465, 282, 476, 483, 283, 599, 541, 371, 284, 164, 285, 163, 471, 395, 540, 286,
				166, 165, 365, 477, 532, 167, 367, 469, 368, 432, 169, 289, 181, 195, 295, 395, 495, 595, 199, 299,
				399, 499, 599, 996, 997, 998, 999, 133
			};
			// 231 entries. This is the 239 table with {65,84} (index 9), {67,85,69} (index 35) and
			// {77,65,67} (index 119) removed, and a second {84,74} inserted directly after {84}.
			// The removals shift everything after them to the left, so the first {84,74} moves
			// from 37 to 35 and the new one lands at index 204.
			m_bytearrayPfdSvchkLkz_240Table_ISO8859_1 = new byte[][] {
				new byte[] { 65, 70, 71 }, new byte[] { 69, 84 }, new byte[] { 65, 76 }, new byte[] { 68, 90 }, new byte[] { 65, 74 },
				new byte[] { 65, 83 }, new byte[] { 65, 78, 68 }, new byte[] { 65, 71, 79 }, new byte[] { 65, 78, 71 }, new byte[] { 65, 78, 84 },
				new byte[] { 65, 81, 85 }, new byte[] { 82, 65 }, new byte[] { 65, 82, 77 }, new byte[] { 65, 83, 69 }, new byte[] { 69, 84, 72 },
				new byte[] { 65, 85, 83 }, new byte[] { 66, 83 }, new byte[] { 66, 82, 78 }, new byte[] { 66, 68 }, new byte[] { 66, 68, 83 },
				new byte[] { 66 }, new byte[] { 66, 72 }, new byte[] { 68, 89 }, new byte[] { 66, 69, 82 }, new byte[] { 66, 72, 84 },
				new byte[] { 66, 79, 76 }, new byte[] { 66, 73, 72 }, new byte[] { 82, 66 }, new byte[] { 66, 82 }, new byte[] { 66, 74 },
				new byte[] { 66, 82, 85 }, new byte[] { 66, 71 }, new byte[] { 72, 86 }, new byte[] { 82, 85 }, new byte[] { 82, 67, 72 },
				new byte[] { 84, 74 }, new byte[] { 67, 79, 73 }, new byte[] { 67, 82 }, new byte[] { 67, 73 }, new byte[] { 68, 75 },
				new byte[] { 68 }, new byte[] { 87, 68 }, new byte[] { 68, 79, 77 }, new byte[] { 68, 83, 67 }, new byte[] { 69, 67 },
				new byte[] { 69, 83 }, new byte[] { 69, 82, 73 }, new byte[] { 69, 83, 84 }, new byte[] { 70, 65, 76 }, new byte[] { 70, 82 },
				new byte[] { 70, 74, 73 }, new byte[] { 70, 73, 78 }, new byte[] { 70 }, new byte[] { 70, 71 }, new byte[] { 70, 80 },
				new byte[] { 71, 65, 66 }, new byte[] { 87, 65, 71 }, new byte[] { 71, 69, 79 }, new byte[] { 71, 72 }, new byte[] { 71, 73, 66 },
				new byte[] { 87, 71 }, new byte[] { 71, 82 }, new byte[] { 71, 82, 79 }, new byte[] { 71, 66 }, new byte[] { 71, 85, 65 },
				new byte[] { 71, 85, 77 }, new byte[] { 71, 67, 65 }, new byte[] { 82, 71 }, new byte[] { 71, 85, 66 }, new byte[] { 71, 85, 89 },
				new byte[] { 82, 72 }, new byte[] { 72, 67, 65 }, new byte[] { 72, 79, 75 }, new byte[] { 73, 78, 68 }, new byte[] { 82, 73 },
				new byte[] { 77, 65, 78 }, new byte[] { 73, 82, 81 }, new byte[] { 73, 82 }, new byte[] { 73, 82, 76 }, new byte[] { 73, 83 },
				new byte[] { 73, 76 }, new byte[] { 73 }, new byte[] { 74, 65 }, new byte[] { 74 }, new byte[] { 89, 69, 77 },
				new byte[] { 74, 79, 82 }, new byte[] { 89, 85 }, new byte[] { 75, 65, 73 }, new byte[] { 75 }, new byte[] { 67, 65, 77 },
				new byte[] { 67, 68, 78 }, new byte[] { 75, 65, 78 }, new byte[] { 67, 86 }, new byte[] { 75, 65, 83 }, new byte[] { 81, 65, 84 },
				new byte[] { 69, 65, 75 }, new byte[] { 75, 73, 83 }, new byte[] { 75, 73, 66 }, new byte[] { 67, 79 }, new byte[] { 75, 79, 77 },
				new byte[] { 82, 67, 66 }, new byte[] { 90, 82, 69 }, new byte[] { 75, 79, 82 }, new byte[] { 82, 79, 75 }, new byte[] { 75, 79, 83 },
				new byte[] { 72, 82 }, new byte[] { 67 }, new byte[] { 75, 87, 84 }, new byte[] { 76, 65, 79 }, new byte[] { 76, 83 },
				new byte[] { 76, 86 }, new byte[] { 82, 76 }, new byte[] { 76, 66 }, new byte[] { 76, 65, 82 }, new byte[] { 70, 76 },
				new byte[] { 76, 84 }, new byte[] { 76 }, new byte[] { 82, 77 }, new byte[] { 77, 75 }, new byte[] { 77, 87 },
				new byte[] { 77, 65, 76 }, new byte[] { 66, 73, 79 }, new byte[] { 82, 77, 77 }, new byte[] { 77 }, new byte[] { 77, 65 },
				new byte[] { 77, 65, 82 }, new byte[] { 77, 65, 84 }, new byte[] { 82, 73, 77 }, new byte[] { 77, 83 }, new byte[] { 77, 65, 89 },
				new byte[] { 77, 69, 88 }, new byte[] { 77, 73, 75 }, new byte[] { 77, 68 }, new byte[] { 77, 67 }, new byte[] { 77, 79, 78 },
				new byte[] { 77, 78, 69 }, new byte[] { 77, 79, 84 }, new byte[] { 77, 79, 90 }, new byte[] { 77, 89, 65 }, new byte[] { 83, 87, 65 },
				new byte[] { 78, 65, 85 }, new byte[] { 78, 69, 80 }, new byte[] { 78, 75, 65 }, new byte[] { 78, 90 }, new byte[] { 78, 73, 67 },
				new byte[] { 78, 76 }, new byte[] { 78, 76, 65 }, new byte[] { 82, 78 }, new byte[] { 87, 65, 78 }, new byte[] { 78, 73, 85 },
				new byte[] { 78, 77, 65 }, new byte[] { 78 }, new byte[] { 77, 65, 79 }, new byte[] { 65 }, new byte[] { 80, 75 },
				new byte[] { 80, 65, 76 }, new byte[] { 80, 65 }, new byte[] { 80, 78, 71 }, new byte[] { 80, 89 }, new byte[] { 80, 73, 78 },
				new byte[] { 80, 69 }, new byte[] { 82, 80 }, new byte[] { 80, 73, 84 }, new byte[] { 80, 76 }, new byte[] { 80 },
				new byte[] { 80, 82, 73 }, new byte[] { 82, 69, 85 }, new byte[] { 82, 87, 65 }, new byte[] { 82, 79 }, new byte[] { 82, 85, 83 },
				new byte[] { 80, 73, 69 }, new byte[] { 83, 79, 76 }, new byte[] { 90 }, new byte[] { 87, 83 }, new byte[] { 82, 83, 77 },
				new byte[] { 83, 84, 80 }, new byte[] { 83, 65, 85 }, new byte[] { 83 }, new byte[] { 67, 72 }, new byte[] { 83, 78 },
				new byte[] { 83, 82, 66 }, new byte[] { 83, 67, 71 }, new byte[] { 83, 89 }, new byte[] { 87, 65, 76 }, new byte[] { 90, 87 },
				new byte[] { 83, 71, 80 }, new byte[] { 83, 75 }, new byte[] { 83, 76, 79 }, new byte[] { 83, 80 }, new byte[] { 69 },
				new byte[] { 67, 76 }, new byte[] { 72, 69, 76 }, new byte[] { 83, 67, 78 }, new byte[] { 87, 76 }, new byte[] { 87, 86 },
				new byte[] { 90, 65 }, new byte[] { 83, 85, 68 }, new byte[] { 83, 77, 69 }, new byte[] { 83, 68 }, new byte[] { 83, 89, 82 },
				new byte[] { 84, 65, 68 }, new byte[] { 82, 67 }, new byte[] { 69, 65, 84 }, new byte[] { 84 }, new byte[] { 84, 74 },
				new byte[] { 79, 84, 73 }, new byte[] { 84, 71 }, new byte[] { 84, 79, 75 }, new byte[] { 84, 79, 78 }, new byte[] { 84, 84 },
				new byte[] { 67, 72, 68 }, new byte[] { 67, 90 }, new byte[] { 84, 78 }, new byte[] { 84, 82 }, new byte[] { 84, 85, 82 },
				new byte[] { 84, 85, 67 }, new byte[] { 84, 85, 86 }, new byte[] { 69, 65, 85 }, new byte[] { 85, 65 }, new byte[] { 72 },
				new byte[] { 82, 79, 85 }, new byte[] { 85, 83, 66 }, new byte[] { 86, 65, 78 }, new byte[] { 86 }, new byte[] { 89, 86 },
				new byte[] { 85, 65, 69 }, new byte[] { 85, 83, 65 }, new byte[] { 86, 78 }, new byte[] { 66, 89 }, new byte[] { 82, 67, 65 },
				new byte[] { 67, 89 }
			};
			// 246 values, again 15 longer than the byte table. The same three positions are
			// removed (395, 599 and 499), and 479 is inserted at index 204, so {84,74} maps to 479
			// at both of its indices, 35 and 204. An insert or removal in the byte table needs the
			// matching change in this array at the same index; otherwise every later pair is off
			// by one.
			m_iPfdSvchkLkz_240KeyTable = new int[] {
				423, 287, 121, 221, 399, 599, 123, 223, 395, 320, 274, 323, 422, 425, 225, 523, 324, 424, 460, 322,
				124, 330, 229, 395, 426, 326, 122, 227, 327, 395, 429, 125, 258, 291, 332, 479, 527, 334, 231, 126,
				0, 333, 335, 230, 336, 337, 224, 127, 395, 126, 526, 128, 129, 399, 599, 236, 237, 430, 238, 195,
				340, 134, 399, 168, 399, 599, 345, 261, 259, 328, 346, 347, 495, 436, 437, 195, 438, 439, 135, 136,
				441, 137, 355, 442, 421, 445, 138, 395, 446, 262, 348, 195, 242, 444, 447, 243, 450, 530, 349, 244,
				245, 246, 434, 467, 150, 130, 351, 448, 449, 226, 139, 451, 247, 248, 141, 142, 143, 249, 144, 256,
				482, 454, 251, 145, 252, 544, 399, 239, 253, 299, 353, 545, 146, 147, 457, 140, 395, 254, 427, 267,
				531, 458, 599, 536, 354, 148, 399, 255, 232, 533, 525, 149, 456, 151, 461, 537, 357, 538, 359, 599,
				361, 462, 595, 152, 153, 399, 299, 265, 154, 160, 399, 524, 257, 543, 156, 268, 472, 157, 158, 269,
				170, 132, 271, 272, 233, 474, 155, 131, 273, 161, 431, 295, 370, 366, 369, 263, 276, 364, 281, 475,
				470, 465, 282, 476, 479, 483, 283, 599, 541, 371, 284, 164, 285, 163, 471, 395, 540, 286, 166, 165,
				365, 477, 532, 167, 367, 469, 368, 432, 169, 289, 181, 195, 295, 395, 495, 595, 199, 299, 399, 499,
				599, 996, 997, 998, 999, 133
			};
			// 233 entries. This is the 240 table plus {83,68,78} and {83,83,68}, inserted directly
			// after {83,85,68} at indices 197 and 198. Every entry after them moves up by two; the
			// second {84,74}, for example, goes from 204 to 206.
			m_bytearrayPfdSvchkLkz_247Table_ISO8859_1 = new byte[][] {
				new byte[] { 65, 70, 71 }, new byte[] { 69, 84 }, new byte[] { 65, 76 }, new byte[] { 68, 90 }, new byte[] { 65, 74 },
				new byte[] { 65, 83 }, new byte[] { 65, 78, 68 }, new byte[] { 65, 71, 79 }, new byte[] { 65, 78, 71 }, new byte[] { 65, 78, 84 },
				new byte[] { 65, 81, 85 }, new byte[] { 82, 65 }, new byte[] { 65, 82, 77 }, new byte[] { 65, 83, 69 }, new byte[] { 69, 84, 72 },
				new byte[] { 65, 85, 83 }, new byte[] { 66, 83 }, new byte[] { 66, 82, 78 }, new byte[] { 66, 68 }, new byte[] { 66, 68, 83 },
				new byte[] { 66 }, new byte[] { 66, 72 }, new byte[] { 68, 89 }, new byte[] { 66, 69, 82 }, new byte[] { 66, 72, 84 },
				new byte[] { 66, 79, 76 }, new byte[] { 66, 73, 72 }, new byte[] { 82, 66 }, new byte[] { 66, 82 }, new byte[] { 66, 74 },
				new byte[] { 66, 82, 85 }, new byte[] { 66, 71 }, new byte[] { 72, 86 }, new byte[] { 82, 85 }, new byte[] { 82, 67, 72 },
				new byte[] { 84, 74 }, new byte[] { 67, 79, 73 }, new byte[] { 67, 82 }, new byte[] { 67, 73 }, new byte[] { 68, 75 },
				new byte[] { 68 }, new byte[] { 87, 68 }, new byte[] { 68, 79, 77 }, new byte[] { 68, 83, 67 }, new byte[] { 69, 67 },
				new byte[] { 69, 83 }, new byte[] { 69, 82, 73 }, new byte[] { 69, 83, 84 }, new byte[] { 70, 65, 76 }, new byte[] { 70, 82 },
				new byte[] { 70, 74, 73 }, new byte[] { 70, 73, 78 }, new byte[] { 70 }, new byte[] { 70, 71 }, new byte[] { 70, 80 },
				new byte[] { 71, 65, 66 }, new byte[] { 87, 65, 71 }, new byte[] { 71, 69, 79 }, new byte[] { 71, 72 }, new byte[] { 71, 73, 66 },
				new byte[] { 87, 71 }, new byte[] { 71, 82 }, new byte[] { 71, 82, 79 }, new byte[] { 71, 66 }, new byte[] { 71, 85, 65 },
				new byte[] { 71, 85, 77 }, new byte[] { 71, 67, 65 }, new byte[] { 82, 71 }, new byte[] { 71, 85, 66 }, new byte[] { 71, 85, 89 },
				new byte[] { 82, 72 }, new byte[] { 72, 67, 65 }, new byte[] { 72, 79, 75 }, new byte[] { 73, 78, 68 }, new byte[] { 82, 73 },
				new byte[] { 77, 65, 78 }, new byte[] { 73, 82, 81 }, new byte[] { 73, 82 }, new byte[] { 73, 82, 76 }, new byte[] { 73, 83 },
				new byte[] { 73, 76 }, new byte[] { 73 }, new byte[] { 74, 65 }, new byte[] { 74 }, new byte[] { 89, 69, 77 },
				new byte[] { 74, 79, 82 }, new byte[] { 89, 85 }, new byte[] { 75, 65, 73 }, new byte[] { 75 }, new byte[] { 67, 65, 77 },
				new byte[] { 67, 68, 78 }, new byte[] { 75, 65, 78 }, new byte[] { 67, 86 }, new byte[] { 75, 65, 83 }, new byte[] { 81, 65, 84 },
				new byte[] { 69, 65, 75 }, new byte[] { 75, 73, 83 }, new byte[] { 75, 73, 66 }, new byte[] { 67, 79 }, new byte[] { 75, 79, 77 },
				new byte[] { 82, 67, 66 }, new byte[] { 90, 82, 69 }, new byte[] { 75, 79, 82 }, new byte[] { 82, 79, 75 }, new byte[] { 75, 79, 83 },
				new byte[] { 72, 82 }, new byte[] { 67 }, new byte[] { 75, 87, 84 }, new byte[] { 76, 65, 79 }, new byte[] { 76, 83 },
				new byte[] { 76, 86 }, new byte[] { 82, 76 }, new byte[] { 76, 66 }, new byte[] { 76, 65, 82 }, new byte[] { 70, 76 },
				new byte[] { 76, 84 }, new byte[] { 76 }, new byte[] { 82, 77 }, new byte[] { 77, 75 }, new byte[] { 77, 87 },
				new byte[] { 77, 65, 76 }, new byte[] { 66, 73, 79 }, new byte[] { 82, 77, 77 }, new byte[] { 77 }, new byte[] { 77, 65 },
				new byte[] { 77, 65, 82 }, new byte[] { 77, 65, 84 }, new byte[] { 82, 73, 77 }, new byte[] { 77, 83 }, new byte[] { 77, 65, 89 },
				new byte[] { 77, 69, 88 }, new byte[] { 77, 73, 75 }, new byte[] { 77, 68 }, new byte[] { 77, 67 }, new byte[] { 77, 79, 78 },
				new byte[] { 77, 78, 69 }, new byte[] { 77, 79, 84 }, new byte[] { 77, 79, 90 }, new byte[] { 77, 89, 65 }, new byte[] { 83, 87, 65 },
				new byte[] { 78, 65, 85 }, new byte[] { 78, 69, 80 }, new byte[] { 78, 75, 65 }, new byte[] { 78, 90 }, new byte[] { 78, 73, 67 },
				new byte[] { 78, 76 }, new byte[] { 78, 76, 65 }, new byte[] { 82, 78 }, new byte[] { 87, 65, 78 }, new byte[] { 78, 73, 85 },
				new byte[] { 78, 77, 65 }, new byte[] { 78 }, new byte[] { 77, 65, 79 }, new byte[] { 65 }, new byte[] { 80, 75 },
				new byte[] { 80, 65, 76 }, new byte[] { 80, 65 }, new byte[] { 80, 78, 71 }, new byte[] { 80, 89 }, new byte[] { 80, 73, 78 },
				new byte[] { 80, 69 }, new byte[] { 82, 80 }, new byte[] { 80, 73, 84 }, new byte[] { 80, 76 }, new byte[] { 80 },
				new byte[] { 80, 82, 73 }, new byte[] { 82, 69, 85 }, new byte[] { 82, 87, 65 }, new byte[] { 82, 79 }, new byte[] { 82, 85, 83 },
				new byte[] { 80, 73, 69 }, new byte[] { 83, 79, 76 }, new byte[] { 90 }, new byte[] { 87, 83 }, new byte[] { 82, 83, 77 },
				new byte[] { 83, 84, 80 }, new byte[] { 83, 65, 85 }, new byte[] { 83 }, new byte[] { 67, 72 }, new byte[] { 83, 78 },
				new byte[] { 83, 82, 66 }, new byte[] { 83, 67, 71 }, new byte[] { 83, 89 }, new byte[] { 87, 65, 76 }, new byte[] { 90, 87 },
				new byte[] { 83, 71, 80 }, new byte[] { 83, 75 }, new byte[] { 83, 76, 79 }, new byte[] { 83, 80 }, new byte[] { 69 },
				new byte[] { 67, 76 }, new byte[] { 72, 69, 76 }, new byte[] { 83, 67, 78 }, new byte[] { 87, 76 }, new byte[] { 87, 86 },
				new byte[] { 90, 65 }, new byte[] { 83, 85, 68 }, new byte[] { 83, 68, 78 }, new byte[] { 83, 83, 68 }, new byte[] { 83, 77, 69 },
				new byte[] { 83, 68 }, new byte[] { 83, 89, 82 }, new byte[] { 84, 65, 68 }, new byte[] { 82, 67 }, new byte[] { 69, 65, 84 },
				new byte[] { 84 }, new byte[] { 84, 74 }, new byte[] { 79, 84, 73 }, new byte[] { 84, 71 }, new byte[] { 84, 79, 75 },
				new byte[] { 84, 79, 78 }, new byte[] { 84, 84 }, new byte[] { 67, 72, 68 }, new byte[] { 67, 90 }, new byte[] { 84, 78 },
				new byte[] { 84, 82 }, new byte[] { 84, 85, 82 }, new byte[] { 84, 85, 67 }, new byte[] { 84, 85, 86 }, new byte[] { 69, 65, 85 },
				new byte[] { 85, 65 }, new byte[] { 72 }, new byte[] { 82, 79, 85 }, new byte[] { 85, 83, 66 }, new byte[] { 86, 65, 78 },
				new byte[] { 86 }, new byte[] { 89, 86 }, new byte[] { 85, 65, 69 }, new byte[] { 85, 83, 65 }, new byte[] { 86, 78 },
				new byte[] { 66, 89 }, new byte[] { 82, 67, 65 }, new byte[] { 67, 89 }
			};
			// 248 values. These are the 240 keys with 277 and 278 inserted after 276, at indices
			// 197 and 198, so every later pair stays aligned: 479 now sits at 206, next to the
			// moved {84,74}. The 15-value tail is unchanged.
			m_iPfdSvchkLkz_247KeyTable = new int[] {
				423, 287, 121, 221, 399, 599, 123, 223, 395, 320, 274, 323, 422, 425, 225, 523, 324, 424, 460, 322,
				124, 330, 229, 395, 426, 326, 122, 227, 327, 395, 429, 125, 258, 291, 332, 479, 527, 334, 231, 126,
				0, 333, 335, 230, 336, 337, 224, 127, 395, 126, 526, 128, 129, 399, 599, 236, 237, 430, 238, 195,
				340, 134, 399, 168, 399, 599, 345, 261, 259, 328, 346, 347, 495, 436, 437, 195, 438, 439, 135, 136,
				441, 137, 355, 442, 421, 445, 138, 395, 446, 262, 348, 195, 242, 444, 447, 243, 450, 530, 349, 244,
				245, 246, 434, 467, 150, 130, 351, 448, 449, 226, 139, 451, 247, 248, 141, 142, 143, 249, 144, 256,
				482, 454, 251, 145, 252, 544, 399, 239, 253, 299, 353, 545, 146, 147, 457, 140, 395, 254, 427, 267,
				531, 458, 599, 536, 354, 148, 399, 255, 232, 533, 525, 149, 456, 151, 461, 537, 357, 538, 359, 599,
				361, 462, 595, 152, 153, 399, 299, 265, 154, 160, 399, 524, 257, 543, 156, 268, 472, 157, 158, 269,
				170, 132, 271, 272, 233, 474, 155, 131, 273, 161, 431, 295, 370, 366, 369, 263, 276, 277, 278, 364,
				281, 475, 470, 465, 282, 476, 479, 483, 283, 599, 541, 371, 284, 164, 285, 163, 471, 395, 540, 286,
				166, 165, 365, 477, 532, 167, 367, 469, 368, 432, 169, 289, 181, 195, 295, 395, 495, 595, 199, 299,
				399, 499, 599, 996, 997, 998, 999, 133
			};
			// 234 entries. This is the 247 table with {80,83,69} inserted directly after {80,75},
			// at index 160, and nothing else changed; later entries move up by one.
			m_bytearrayPfdSvchkLkz_250Table_ISO8859_1 = new byte[][] {
				new byte[] { 65, 70, 71 }, new byte[] { 69, 84 }, new byte[] { 65, 76 }, new byte[] { 68, 90 }, new byte[] { 65, 74 },
				new byte[] { 65, 83 }, new byte[] { 65, 78, 68 }, new byte[] { 65, 71, 79 }, new byte[] { 65, 78, 71 }, new byte[] { 65, 78, 84 },
				new byte[] { 65, 81, 85 }, new byte[] { 82, 65 }, new byte[] { 65, 82, 77 }, new byte[] { 65, 83, 69 }, new byte[] { 69, 84, 72 },
				new byte[] { 65, 85, 83 }, new byte[] { 66, 83 }, new byte[] { 66, 82, 78 }, new byte[] { 66, 68 }, new byte[] { 66, 68, 83 },
				new byte[] { 66 }, new byte[] { 66, 72 }, new byte[] { 68, 89 }, new byte[] { 66, 69, 82 }, new byte[] { 66, 72, 84 },
				new byte[] { 66, 79, 76 }, new byte[] { 66, 73, 72 }, new byte[] { 82, 66 }, new byte[] { 66, 82 }, new byte[] { 66, 74 },
				new byte[] { 66, 82, 85 }, new byte[] { 66, 71 }, new byte[] { 72, 86 }, new byte[] { 82, 85 }, new byte[] { 82, 67, 72 },
				new byte[] { 84, 74 }, new byte[] { 67, 79, 73 }, new byte[] { 67, 82 }, new byte[] { 67, 73 }, new byte[] { 68, 75 },
				new byte[] { 68 }, new byte[] { 87, 68 }, new byte[] { 68, 79, 77 }, new byte[] { 68, 83, 67 }, new byte[] { 69, 67 },
				new byte[] { 69, 83 }, new byte[] { 69, 82, 73 }, new byte[] { 69, 83, 84 }, new byte[] { 70, 65, 76 }, new byte[] { 70, 82 },
				new byte[] { 70, 74, 73 }, new byte[] { 70, 73, 78 }, new byte[] { 70 }, new byte[] { 70, 71 }, new byte[] { 70, 80 },
				new byte[] { 71, 65, 66 }, new byte[] { 87, 65, 71 }, new byte[] { 71, 69, 79 }, new byte[] { 71, 72 }, new byte[] { 71, 73, 66 },
				new byte[] { 87, 71 }, new byte[] { 71, 82 }, new byte[] { 71, 82, 79 }, new byte[] { 71, 66 }, new byte[] { 71, 85, 65 },
				new byte[] { 71, 85, 77 }, new byte[] { 71, 67, 65 }, new byte[] { 82, 71 }, new byte[] { 71, 85, 66 }, new byte[] { 71, 85, 89 },
				new byte[] { 82, 72 }, new byte[] { 72, 67, 65 }, new byte[] { 72, 79, 75 }, new byte[] { 73, 78, 68 }, new byte[] { 82, 73 },
				new byte[] { 77, 65, 78 }, new byte[] { 73, 82, 81 }, new byte[] { 73, 82 }, new byte[] { 73, 82, 76 }, new byte[] { 73, 83 },
				new byte[] { 73, 76 }, new byte[] { 73 }, new byte[] { 74, 65 }, new byte[] { 74 }, new byte[] { 89, 69, 77 },
				new byte[] { 74, 79, 82 }, new byte[] { 89, 85 }, new byte[] { 75, 65, 73 }, new byte[] { 75 }, new byte[] { 67, 65, 77 },
				new byte[] { 67, 68, 78 }, new byte[] { 75, 65, 78 }, new byte[] { 67, 86 }, new byte[] { 75, 65, 83 }, new byte[] { 81, 65, 84 },
				new byte[] { 69, 65, 75 }, new byte[] { 75, 73, 83 }, new byte[] { 75, 73, 66 }, new byte[] { 67, 79 }, new byte[] { 75, 79, 77 },
				new byte[] { 82, 67, 66 }, new byte[] { 90, 82, 69 }, new byte[] { 75, 79, 82 }, new byte[] { 82, 79, 75 }, new byte[] { 75, 79, 83 },
				new byte[] { 72, 82 }, new byte[] { 67 }, new byte[] { 75, 87, 84 }, new byte[] { 76, 65, 79 }, new byte[] { 76, 83 },
				new byte[] { 76, 86 }, new byte[] { 82, 76 }, new byte[] { 76, 66 }, new byte[] { 76, 65, 82 }, new byte[] { 70, 76 },
				new byte[] { 76, 84 }, new byte[] { 76 }, new byte[] { 82, 77 }, new byte[] { 77, 75 }, new byte[] { 77, 87 },
				new byte[] { 77, 65, 76 }, new byte[] { 66, 73, 79 }, new byte[] { 82, 77, 77 }, new byte[] { 77 }, new byte[] { 77, 65 },
				new byte[] { 77, 65, 82 }, new byte[] { 77, 65, 84 }, new byte[] { 82, 73, 77 }, new byte[] { 77, 83 }, new byte[] { 77, 65, 89 },
				new byte[] { 77, 69, 88 }, new byte[] { 77, 73, 75 }, new byte[] { 77, 68 }, new byte[] { 77, 67 }, new byte[] { 77, 79, 78 },
				new byte[] { 77, 78, 69 }, new byte[] { 77, 79, 84 }, new byte[] { 77, 79, 90 }, new byte[] { 77, 89, 65 }, new byte[] { 83, 87, 65 },
				new byte[] { 78, 65, 85 }, new byte[] { 78, 69, 80 }, new byte[] { 78, 75, 65 }, new byte[] { 78, 90 }, new byte[] { 78, 73, 67 },
				new byte[] { 78, 76 }, new byte[] { 78, 76, 65 }, new byte[] { 82, 78 }, new byte[] { 87, 65, 78 }, new byte[] { 78, 73, 85 },
				new byte[] { 78, 77, 65 }, new byte[] { 78 }, new byte[] { 77, 65, 79 }, new byte[] { 65 }, new byte[] { 80, 75 },
				new byte[] { 80, 83, 69 }, new byte[] { 80, 65, 76 }, new byte[] { 80, 65 }, new byte[] { 80, 78, 71 }, new byte[] { 80, 89 },
				new byte[] { 80, 73, 78 }, new byte[] { 80, 69 }, new byte[] { 82, 80 }, new byte[] { 80, 73, 84 }, new byte[] { 80, 76 },
				new byte[] { 80 }, new byte[] { 80, 82, 73 }, new byte[] { 82, 69, 85 }, new byte[] { 82, 87, 65 }, new byte[] { 82, 79 },
				new byte[] { 82, 85, 83 }, new byte[] { 80, 73, 69 }, new byte[] { 83, 79, 76 }, new byte[] { 90 }, new byte[] { 87, 83 },
				new byte[] { 82, 83, 77 }, new byte[] { 83, 84, 80 }, new byte[] { 83, 65, 85 }, new byte[] { 83 }, new byte[] { 67, 72 },
				new byte[] { 83, 78 }, new byte[] { 83, 82, 66 }, new byte[] { 83, 67, 71 }, new byte[] { 83, 89 }, new byte[] { 87, 65, 76 },
				new byte[] { 90, 87 }, new byte[] { 83, 71, 80 }, new byte[] { 83, 75 }, new byte[] { 83, 76, 79 }, new byte[] { 83, 80 },
				new byte[] { 69 }, new byte[] { 67, 76 }, new byte[] { 72, 69, 76 }, new byte[] { 83, 67, 78 }, new byte[] { 87, 76 },
				new byte[] { 87, 86 }, new byte[] { 90, 65 }, new byte[] { 83, 85, 68 }, new byte[] { 83, 68, 78 }, new byte[] { 83, 83, 68 },
				new byte[] { 83, 77, 69 }, new byte[] { 83, 68 }, new byte[] { 83, 89, 82 }, new byte[] { 84, 65, 68 }, new byte[] { 82, 67 },
				new byte[] { 69, 65, 84 }, new byte[] { 84 }, new byte[] { 84, 74 }, new byte[] { 79, 84, 73 }, new byte[] { 84, 71 },
				new byte[] { 84, 79, 75 }, new byte[] { 84, 79, 78 }, new byte[] { 84, 84 }, new byte[] { 67, 72, 68 }, new byte[] { 67, 90 },
				new byte[] { 84, 78 }, new byte[] { 84, 82 }, new byte[] { 84, 85, 82 }, new byte[] { 84, 85, 67 }, new byte[] { 84, 85, 86 },
				new byte[] { 69, 65, 85 }, new byte[] { 85, 65 }, new byte[] { 72 }, new byte[] { 82, 79, 85 }, new byte[] { 85, 83, 66 },
				new byte[] { 86, 65, 78 }, new byte[] { 86 }, new byte[] { 89, 86 }, new byte[] { 85, 65, 69 }, new byte[] { 85, 83, 65 },
				new byte[] { 86, 78 }, new byte[] { 66, 89 }, new byte[] { 82, 67, 65 }, new byte[] { 67, 89 }
			};
			// 252 values, 18 more than the 250 byte table. Compared with the 247 keys there are
			// four insertions: 536 between 527 and 334 (index 37), 536 between 232 and 533, 459
			// between 461 and 537, and 479 between 470 and 465. The 15-value tail from 195 to 133
			// is unchanged at the end.
			m_iPfdSvchkLkz_250KeyTable = new int[] {
				423, 287, 121, 221, 399, 599, 123, 223, 395, 320, 274, 323, 422, 425, 225, 523, 324, 424, 460, 322,
				124, 330, 229, 395, 426, 326, 122, 227, 327, 395, 429, 125, 258, 291, 332, 479, 527, 536, 334, 231,
				126, 0, 333, 335, 230, 336, 337, 224, 127, 395, 126, 526, 128, 129, 399, 599, 236, 237, 430, 238,
				195, 340, 134, 399, 168, 399, 599, 345, 261, 259, 328, 346, 347, 495, 436, 437, 195, 438, 439, 135,
				136, 441, 137, 355, 442, 421, 445, 138, 395, 446, 262, 348, 195, 242, 444, 447, 243, 450, 530, 349,
				244, 245, 246, 434, 467, 150, 130, 351, 448, 449, 226, 139, 451, 247, 248, 141, 142, 143, 249, 144,
				256, 482, 454, 251, 145, 252, 544, 399, 239, 253, 299, 353, 545, 146, 147, 457, 140, 395, 254, 427,
				267, 531, 458, 599, 536, 354, 148, 399, 255, 232, 536, 533, 525, 149, 456, 151, 461, 459, 537, 357,
				538, 359, 599, 361, 462, 595, 152, 153, 399, 299, 265, 154, 160, 399, 524, 257, 543, 156, 268, 472,
				157, 158, 269, 170, 132, 271, 272, 233, 474, 155, 131, 273, 161, 431, 295, 370, 366, 369, 263, 276,
				277, 278, 364, 281, 475, 470, 479, 465, 282, 476, 479, 483, 283, 599, 541, 371, 284, 164, 285, 163,
				471, 395, 540, 286, 166, 165, 365, 477, 532, 167, 367, 469, 368, 432, 169, 289, 181, 195, 295, 395,
				495, 595, 199, 299, 399, 499, 599, 996, 997, 998, 999, 133
			};
			// 235 entries. This is the 250 table with {72,79,75} at index 72 replaced by
			// {72,75,71}, {82,67} at index 204 replaced by {84,87,78}, and {77,65,67} appended at
			// index 234. Both replacements keep their positions and the addition is at the end, so
			// no earlier index changes.
			m_bytearrayPfdSvchkLkz_256Table_ISO8859_1 = new byte[][] {
				new byte[] { 65, 70, 71 }, new byte[] { 69, 84 }, new byte[] { 65, 76 }, new byte[] { 68, 90 }, new byte[] { 65, 74 },
				new byte[] { 65, 83 }, new byte[] { 65, 78, 68 }, new byte[] { 65, 71, 79 }, new byte[] { 65, 78, 71 }, new byte[] { 65, 78, 84 },
				new byte[] { 65, 81, 85 }, new byte[] { 82, 65 }, new byte[] { 65, 82, 77 }, new byte[] { 65, 83, 69 }, new byte[] { 69, 84, 72 },
				new byte[] { 65, 85, 83 }, new byte[] { 66, 83 }, new byte[] { 66, 82, 78 }, new byte[] { 66, 68 }, new byte[] { 66, 68, 83 },
				new byte[] { 66 }, new byte[] { 66, 72 }, new byte[] { 68, 89 }, new byte[] { 66, 69, 82 }, new byte[] { 66, 72, 84 },
				new byte[] { 66, 79, 76 }, new byte[] { 66, 73, 72 }, new byte[] { 82, 66 }, new byte[] { 66, 82 }, new byte[] { 66, 74 },
				new byte[] { 66, 82, 85 }, new byte[] { 66, 71 }, new byte[] { 72, 86 }, new byte[] { 82, 85 }, new byte[] { 82, 67, 72 },
				new byte[] { 84, 74 }, new byte[] { 67, 79, 73 }, new byte[] { 67, 82 }, new byte[] { 67, 73 }, new byte[] { 68, 75 },
				new byte[] { 68 }, new byte[] { 87, 68 }, new byte[] { 68, 79, 77 }, new byte[] { 68, 83, 67 }, new byte[] { 69, 67 },
				new byte[] { 69, 83 }, new byte[] { 69, 82, 73 }, new byte[] { 69, 83, 84 }, new byte[] { 70, 65, 76 }, new byte[] { 70, 82 },
				new byte[] { 70, 74, 73 }, new byte[] { 70, 73, 78 }, new byte[] { 70 }, new byte[] { 70, 71 }, new byte[] { 70, 80 },
				new byte[] { 71, 65, 66 }, new byte[] { 87, 65, 71 }, new byte[] { 71, 69, 79 }, new byte[] { 71, 72 }, new byte[] { 71, 73, 66 },
				new byte[] { 87, 71 }, new byte[] { 71, 82 }, new byte[] { 71, 82, 79 }, new byte[] { 71, 66 }, new byte[] { 71, 85, 65 },
				new byte[] { 71, 85, 77 }, new byte[] { 71, 67, 65 }, new byte[] { 82, 71 }, new byte[] { 71, 85, 66 }, new byte[] { 71, 85, 89 },
				new byte[] { 82, 72 }, new byte[] { 72, 67, 65 }, new byte[] { 72, 75, 71 }, new byte[] { 73, 78, 68 }, new byte[] { 82, 73 },
				new byte[] { 77, 65, 78 }, new byte[] { 73, 82, 81 }, new byte[] { 73, 82 }, new byte[] { 73, 82, 76 }, new byte[] { 73, 83 },
				new byte[] { 73, 76 }, new byte[] { 73 }, new byte[] { 74, 65 }, new byte[] { 74 }, new byte[] { 89, 69, 77 },
				new byte[] { 74, 79, 82 }, new byte[] { 89, 85 }, new byte[] { 75, 65, 73 }, new byte[] { 75 }, new byte[] { 67, 65, 77 },
				new byte[] { 67, 68, 78 }, new byte[] { 75, 65, 78 }, new byte[] { 67, 86 }, new byte[] { 75, 65, 83 }, new byte[] { 81, 65, 84 },
				new byte[] { 69, 65, 75 }, new byte[] { 75, 73, 83 }, new byte[] { 75, 73, 66 }, new byte[] { 67, 79 }, new byte[] { 75, 79, 77 },
				new byte[] { 82, 67, 66 }, new byte[] { 90, 82, 69 }, new byte[] { 75, 79, 82 }, new byte[] { 82, 79, 75 }, new byte[] { 75, 79, 83 },
				new byte[] { 72, 82 }, new byte[] { 67 }, new byte[] { 75, 87, 84 }, new byte[] { 76, 65, 79 }, new byte[] { 76, 83 },
				new byte[] { 76, 86 }, new byte[] { 82, 76 }, new byte[] { 76, 66 }, new byte[] { 76, 65, 82 }, new byte[] { 70, 76 },
				new byte[] { 76, 84 }, new byte[] { 76 }, new byte[] { 82, 77 }, new byte[] { 77, 75 }, new byte[] { 77, 87 },
				new byte[] { 77, 65, 76 }, new byte[] { 66, 73, 79 }, new byte[] { 82, 77, 77 }, new byte[] { 77 }, new byte[] { 77, 65 },
				new byte[] { 77, 65, 82 }, new byte[] { 77, 65, 84 }, new byte[] { 82, 73, 77 }, new byte[] { 77, 83 }, new byte[] { 77, 65, 89 },
				new byte[] { 77, 69, 88 }, new byte[] { 77, 73, 75 }, new byte[] { 77, 68 }, new byte[] { 77, 67 }, new byte[] { 77, 79, 78 },
				new byte[] { 77, 78, 69 }, new byte[] { 77, 79, 84 }, new byte[] { 77, 79, 90 }, new byte[] { 77, 89, 65 }, new byte[] { 83, 87, 65 },
				new byte[] { 78, 65, 85 }, new byte[] { 78, 69, 80 }, new byte[] { 78, 75, 65 }, new byte[] { 78, 90 }, new byte[] { 78, 73, 67 },
				new byte[] { 78, 76 }, new byte[] { 78, 76, 65 }, new byte[] { 82, 78 }, new byte[] { 87, 65, 78 }, new byte[] { 78, 73, 85 },
				new byte[] { 78, 77, 65 }, new byte[] { 78 }, new byte[] { 77, 65, 79 }, new byte[] { 65 }, new byte[] { 80, 75 },
				new byte[] { 80, 83, 69 }, new byte[] { 80, 65, 76 }, new byte[] { 80, 65 }, new byte[] { 80, 78, 71 }, new byte[] { 80, 89 },
				new byte[] { 80, 73, 78 }, new byte[] { 80, 69 }, new byte[] { 82, 80 }, new byte[] { 80, 73, 84 }, new byte[] { 80, 76 },
				new byte[] { 80 }, new byte[] { 80, 82, 73 }, new byte[] { 82, 69, 85 }, new byte[] { 82, 87, 65 }, new byte[] { 82, 79 },
				new byte[] { 82, 85, 83 }, new byte[] { 80, 73, 69 }, new byte[] { 83, 79, 76 }, new byte[] { 90 }, new byte[] { 87, 83 },
				new byte[] { 82, 83, 77 }, new byte[] { 83, 84, 80 }, new byte[] { 83, 65, 85 }, new byte[] { 83 }, new byte[] { 67, 72 },
				new byte[] { 83, 78 }, new byte[] { 83, 82, 66 }, new byte[] { 83, 67, 71 }, new byte[] { 83, 89 }, new byte[] { 87, 65, 76 },
				new byte[] { 90, 87 }, new byte[] { 83, 71, 80 }, new byte[] { 83, 75 }, new byte[] { 83, 76, 79 }, new byte[] { 83, 80 },
				new byte[] { 69 }, new byte[] { 67, 76 }, new byte[] { 72, 69, 76 }, new byte[] { 83, 67, 78 }, new byte[] { 87, 76 },
				new byte[] { 87, 86 }, new byte[] { 90, 65 }, new byte[] { 83, 85, 68 }, new byte[] { 83, 68, 78 }, new byte[] { 83, 83, 68 },
				new byte[] { 83, 77, 69 }, new byte[] { 83, 68 }, new byte[] { 83, 89, 82 }, new byte[] { 84, 65, 68 }, new byte[] { 84, 87, 78 },
				new byte[] { 69, 65, 84 }, new byte[] { 84 }, new byte[] { 84, 74 }, new byte[] { 79, 84, 73 }, new byte[] { 84, 71 },
				new byte[] { 84, 79, 75 }, new byte[] { 84, 79, 78 }, new byte[] { 84, 84 }, new byte[] { 67, 72, 68 }, new byte[] { 67, 90 },
				new byte[] { 84, 78 }, new byte[] { 84, 82 }, new byte[] { 84, 85, 82 }, new byte[] { 84, 85, 67 }, new byte[] { 84, 85, 86 },
				new byte[] { 69, 65, 85 }, new byte[] { 85, 65 }, new byte[] { 72 }, new byte[] { 82, 79, 85 }, new byte[] { 85, 83, 66 },
				new byte[] { 86, 65, 78 }, new byte[] { 86 }, new byte[] { 89, 86 }, new byte[] { 85, 65, 69 }, new byte[] { 85, 83, 65 },
				new byte[] { 86, 78 }, new byte[] { 66, 89 }, new byte[] { 82, 67, 65 }, new byte[] { 67, 89 }, new byte[] { 77, 65, 67 }
			};
			// 253 values. These are the 250 keys with 495 at index 73 changed to 411, and 412
			// appended after 133 as the last value, at index 252. All other values and positions
			// match the 250 keys.
			m_iPfdSvchkLkz_256KeyTable = new int[] {
				423, 287, 121, 221, 399, 599, 123, 223, 395, 320, 274, 323, 422, 425, 225, 523, 324, 424, 460, 322,
				124, 330, 229, 395, 426, 326, 122, 227, 327, 395, 429, 125, 258, 291, 332, 479, 527, 536, 334, 231,
				126, 0, 333, 335, 230, 336, 337, 224, 127, 395, 126, 526, 128, 129, 399, 599, 236, 237, 430, 238,
				195, 340, 134, 399, 168, 399, 599, 345, 261, 259, 328, 346, 347, 411, 436, 437, 195, 438, 439, 135,
				136, 441, 137, 355, 442, 421, 445, 138, 395, 446, 262, 348, 195, 242, 444, 447, 243, 450, 530, 349,
				244, 245, 246, 434, 467, 150, 130, 351, 448, 449, 226, 139, 451, 247, 248, 141, 142, 143, 249, 144,
				256, 482, 454, 251, 145, 252, 544, 399, 239, 253, 299, 353, 545, 146, 147, 457, 140, 395, 254, 427,
				267, 531, 458, 599, 536, 354, 148, 399, 255, 232, 536, 533, 525, 149, 456, 151, 461, 459, 537, 357,
				538, 359, 599, 361, 462, 595, 152, 153, 399, 299, 265, 154, 160, 399, 524, 257, 543, 156, 268, 472,
				157, 158, 269, 170, 132, 271, 272, 233, 474, 155, 131, 273, 161, 431, 295, 370, 366, 369, 263, 276,
				277, 278, 364, 281, 475, 470, 479, 465, 282, 476, 479, 483, 283, 599, 541, 371, 284, 164, 285, 163,
				471, 395, 540, 286, 166, 165, 365, 477, 532, 167, 367, 469, 368, 432, 169, 289, 181, 195, 295, 395,
				495, 595, 199, 299, 399, 499, 599, 996, 997, 998, 999, 133, 412
			};
			// 266 entries in an order of their own, not a small edit of the 256 table. Some
			// sequences repeat: {65,81} alone sits at indices 14, 22, 39, 48, 171 and 180, and
			// {69} at 46, 150, 217 and 218. A search that stops at its first match therefore
			// returns only the lowest of these indices.
			m_bytearrayPfdSvchkLkz_400Table_ISO8859_1 = new byte[][] {
				new byte[] { 65, 70, 71 }, new byte[] { 69, 84 }, new byte[] { 71, 66 }, new byte[] { 65, 88 }, new byte[] { 65, 76 },
				new byte[] { 68, 90 }, new byte[] { 65, 74 }, new byte[] { 65, 83 }, new byte[] { 65, 78, 68 }, new byte[] { 65, 71, 79 },
				new byte[] { 65, 78, 71 }, new byte[] { 65, 78, 84 }, new byte[] { 65, 81, 85 }, new byte[] { 82, 65 }, new byte[] { 65, 81 },
				new byte[] { 65, 82, 77 }, new byte[] { 65, 87 }, new byte[] { 72, 69, 76 }, new byte[] { 65, 83, 69 }, new byte[] { 65, 85 },
				new byte[] { 69, 84, 72 }, new byte[] { 65, 85, 83 }, new byte[] { 65, 81 }, new byte[] { 66, 83 }, new byte[] { 66, 82, 78 },
				new byte[] { 66, 68 }, new byte[] { 66, 68, 83 }, new byte[] { 66 }, new byte[] { 66, 72 }, new byte[] { 68, 89 },
				new byte[] { 66, 69, 82 }, new byte[] { 66, 72, 84 }, new byte[] { 66, 79, 76 }, new byte[] { 66, 81 }, new byte[] { 66, 73, 72 },
				new byte[] { 82, 66 }, new byte[] { 66, 86 }, new byte[] { 66, 82 }, new byte[] { 66, 74 }, new byte[] { 65, 81 },
				new byte[] { 73, 79 }, new byte[] { 66, 82, 85 }, new byte[] { 66, 71 }, new byte[] { 72, 86 }, new byte[] { 82, 85 },
				new byte[] { 67, 86 }, new byte[] { 69 }, new byte[] { 82, 67, 72 }, new byte[] { 65, 81 }, new byte[] { 84, 74 },
				new byte[] { 67, 80 }, new byte[] { 67, 79, 73 }, new byte[] { 67, 82 }, new byte[] { 67, 73 }, new byte[] { 67, 87 },
				new byte[] { 68, 75 }, new byte[] { 68 }, new byte[] { 87, 68 }, new byte[] { 68, 79, 77 }, new byte[] { 68, 83, 67 },
				new byte[] { 69, 67 }, new byte[] { 69, 83 }, new byte[] { 69, 82, 73 }, new byte[] { 69, 83, 84 }, new byte[] { 70, 65, 76 },
				new byte[] { 70, 82 }, new byte[] { 70, 74, 73 }, new byte[] { 70, 73, 78 }, new byte[] { 70 }, new byte[] { 84, 70 },
				new byte[] { 70, 71 }, new byte[] { 70, 80 }, new byte[] { 71, 65, 66 }, new byte[] { 87, 65, 71 }, new byte[] { 71, 69, 79 },
				new byte[] { 71, 72 }, new byte[] { 71, 73, 66 }, new byte[] { 87, 71 }, new byte[] { 71, 82 }, new byte[] { 71, 82, 79 },
				new byte[] { 71, 85, 65 }, new byte[] { 71, 85, 77 }, new byte[] { 71, 67, 65 }, new byte[] { 71, 71 }, new byte[] { 82, 71 },
				new byte[] { 71, 85, 66 }, new byte[] { 71, 85, 89 }, new byte[] { 82, 72 }, new byte[] { 72, 77 }, new byte[] { 72, 67, 65 },
				new byte[] { 72, 75, 71 }, new byte[] { 73, 78, 68 }, new byte[] { 82, 73 }, new byte[] { 77, 65, 78 }, new byte[] { 73, 82, 81 },
				new byte[] { 73, 82 }, new byte[] { 73, 82, 76 }, new byte[] { 73, 83 }, new byte[] { 73, 76 }, new byte[] { 73 },
				new byte[] { 74, 65 }, new byte[] { 74 }, new byte[] { 89, 69, 77 }, new byte[] { 74, 69 }, new byte[] { 74, 79, 82 },
				new byte[] { 75, 65, 73 }, new byte[] { 75 }, new byte[] { 67, 65, 77 }, new byte[] { 67, 68, 78 }, new byte[] { 75, 65, 83 },
				new byte[] { 81, 65, 84 }, new byte[] { 69, 65, 75 }, new byte[] { 75, 73, 83 }, new byte[] { 75, 73, 66 }, new byte[] { 85, 77 },
				new byte[] { 67, 67 }, new byte[] { 67, 79 }, new byte[] { 75, 79, 77 }, new byte[] { 82, 67, 66 }, new byte[] { 90, 82, 69 },
				new byte[] { 65, 85 }, new byte[] { 75, 79, 82 }, new byte[] { 82, 79, 75 }, new byte[] { 75, 79, 83 }, new byte[] { 72, 82 },
				new byte[] { 67 }, new byte[] { 75, 87, 84 }, new byte[] { 76, 65, 79 }, new byte[] { 76, 83 }, new byte[] { 76, 86 },
				new byte[] { 82, 76 }, new byte[] { 76, 66 }, new byte[] { 76, 65, 82 }, new byte[] { 70, 76 }, new byte[] { 76, 84 },
				new byte[] { 76 }, new byte[] { 77, 65, 67 }, new byte[] { 82, 77 }, new byte[] { 77, 87 }, new byte[] { 77, 65, 76 },
				new byte[] { 66, 73, 79 }, new byte[] { 82, 77, 77 }, new byte[] { 77 }, new byte[] { 77, 65 }, new byte[] { 77, 65, 82 },
				new byte[] { 77, 65, 84 }, new byte[] { 82, 73, 77 }, new byte[] { 77, 83 }, new byte[] { 77, 65, 89 }, new byte[] { 77, 75 },
				new byte[] { 69 }, new byte[] { 77, 69, 88 }, new byte[] { 77, 73, 75 }, new byte[] { 77, 68 }, new byte[] { 77, 67 },
				new byte[] { 77, 79, 78 }, new byte[] { 77, 78, 69 }, new byte[] { 77, 79, 84 }, new byte[] { 77, 79, 90 }, new byte[] { 77, 89, 65 },
				new byte[] { 83, 87, 65 }, new byte[] { 78, 65, 85 }, new byte[] { 85, 77 }, new byte[] { 78, 69, 80 }, new byte[] { 78, 75, 65 },
				new byte[] { 78, 90 }, new byte[] { 65, 81 }, new byte[] { 78, 73, 67 }, new byte[] { 78, 76 }, new byte[] { 82, 78 },
				new byte[] { 87, 65, 78 }, new byte[] { 78, 73, 85 }, new byte[] { 77, 80 }, new byte[] { 78, 70 }, new byte[] { 78 },
				new byte[] { 65, 81 }, new byte[] { 77, 65, 79 }, new byte[] { 65 }, new byte[] { 80, 75 }, new byte[] { 80, 83, 69 },
				new byte[] { 80, 65, 76 }, new byte[] { 80, 65 }, new byte[] { 80, 78, 71 }, new byte[] { 80, 89 }, new byte[] { 80, 69 },
				new byte[] { 82, 80 }, new byte[] { 80, 73, 84 }, new byte[] { 80, 76 }, new byte[] { 80 }, new byte[] { 80, 82, 73 },
				new byte[] { 82, 69, 85 }, new byte[] { 82, 87, 65 }, new byte[] { 82, 79 }, new byte[] { 82, 85, 83 }, new byte[] { 80, 73, 69 },
				new byte[] { 83, 79, 76 }, new byte[] { 90 }, new byte[] { 87, 83 }, new byte[] { 82, 83, 77 }, new byte[] { 83, 84, 80 },
				new byte[] { 83, 65, 85 }, new byte[] { 83 }, new byte[] { 67, 72 }, new byte[] { 83, 78 }, new byte[] { 83, 82, 66 },
				new byte[] { 83, 89 }, new byte[] { 87, 65, 76 }, new byte[] { 90, 87 }, new byte[] { 83, 71, 80 }, new byte[] { 83, 75 },
				new byte[] { 83, 76, 79 }, new byte[] { 83, 80 }, new byte[] { 69 }, new byte[] { 69 }, new byte[] { 67, 76 },
				new byte[] { 66, 76 }, new byte[] { 72, 69, 76 }, new byte[] { 83, 67, 78 }, new byte[] { 87, 76 }, new byte[] { 77, 70 },
				new byte[] { 83, 88 }, new byte[] { 87, 86 }, new byte[] { 90, 65 }, new byte[] { 83, 68, 78 }, new byte[] { 71, 83 },
				new byte[] { 83, 83, 68 }, new byte[] { 83, 77, 69 }, new byte[] { 83, 74 }, new byte[] { 83, 68 }, new byte[] { 83, 89, 82 },
				new byte[] { 84, 65, 68 }, new byte[] { 84, 87, 78 }, new byte[] { 69, 65, 84 }, new byte[] { 84 }, new byte[] { 84, 74 },
				new byte[] { 79, 84, 73 }, new byte[] { 84, 71 }, new byte[] { 84, 79, 75 }, new byte[] { 84, 79, 78 }, new byte[] { 84, 84 },
				new byte[] { 72, 69, 76 }, new byte[] { 67, 72, 68 }, new byte[] { 67, 90 }, new byte[] { 84, 78 }, new byte[] { 84, 82 },
				new byte[] { 84, 85, 82 }, new byte[] { 84, 85, 67 }, new byte[] { 84, 85, 86 }, new byte[] { 69, 65, 85 }, new byte[] { 85, 65 },
				new byte[] { 72 }, new byte[] { 82, 79, 85 }, new byte[] { 85, 83, 66 }, new byte[] { 86, 65, 78 }, new byte[] { 86 },
				new byte[] { 89, 86 }, new byte[] { 85, 65, 69 }, new byte[] { 85, 83, 65 }, new byte[] { 71, 66 }, new byte[] { 86, 78 },
				new byte[] { 87, 70 }, new byte[] { 67, 88 }, new byte[] { 66, 89 }, new byte[] { 69, 72 }, new byte[] { 82, 67, 65 },
				new byte[] { 67, 89 }
			};
			// 270 values, four more than the byte table. The array ends with 996, 997, 998 and 999
			// rather than the 133-terminated tail the other key tables share. Values repeat far
			// more than elsewhere, with 185, 129, 368 and 523 each appearing many times, so going
			// from a value back to byte sequences yields many candidates.
			m_iPfdSvchkLkz_400KeyTable = new int[] {
				423, 287, 185, 128, 121, 221, 368, 368, 123, 223, 185, 320, 274, 323, 323, 422, 148, 185, 425, 523,
				225, 523, 523, 324, 424, 460, 322, 124, 330, 229, 185, 426, 326, 148, 122, 227, 149, 327, 185, 185,
				185, 429, 125, 258, 291, 242, 161, 332, 332, 479, 129, 536, 334, 231, 148, 126, 0, 333, 335, 230,
				336, 337, 224, 127, 185, 126, 526, 128, 129, 129, 129, 129, 236, 237, 430, 238, 168, 340, 134, 126,
				129, 368, 345, 168, 261, 259, 328, 346, 523, 347, 411, 436, 437, 168, 438, 439, 135, 136, 441, 137,
				355, 442, 421, 168, 445, 185, 446, 262, 348, 444, 447, 243, 450, 530, 368, 523, 349, 244, 245, 246,
				523, 434, 467, 150, 130, 351, 448, 449, 226, 139, 451, 247, 248, 141, 142, 143, 412, 249, 256, 482,
				454, 251, 145, 252, 544, 129, 239, 253, 129, 144, 161, 353, 545, 146, 147, 457, 140, 185, 254, 427,
				267, 531, 368, 458, 129, 536, 536, 354, 148, 255, 232, 536, 368, 523, 149, 149, 456, 151, 461, 459,
				537, 357, 538, 359, 361, 462, 185, 152, 153, 368, 129, 265, 154, 160, 129, 524, 257, 543, 156, 268,
				472, 157, 158, 269, 170, 271, 272, 233, 474, 155, 131, 273, 161, 161, 431, 129, 185, 370, 366, 129,
				148, 369, 263, 277, 185, 278, 364, 149, 281, 475, 470, 465, 282, 476, 479, 483, 283, 536, 541, 371,
				185, 284, 164, 285, 163, 471, 185, 540, 286, 166, 165, 365, 477, 532, 167, 367, 469, 368, 168, 432,
				129, 523, 169, 252, 289, 181, 996, 997, 998, 999
			};
			// 37 entries, all two bytes long. Three sequences occur twice, {70,73} at indices 0
			// and 11, {80,84} at 2 and 25, and {70,82} at 12 and 16, which leaves 34 distinct
			// values. A membership test gives the same answer either way, but entry counts and
			// positions include the repeats.
			m_bytearrayPfdSvchkSepa_LkzTable_ISO8859_1 = new byte[][] {
				new byte[] { 70, 73 }, new byte[] { 65, 84 }, new byte[] { 80, 84 }, new byte[] { 66, 69 }, new byte[] { 66, 71 },
				new byte[] { 69, 83 }, new byte[] { 72, 82 }, new byte[] { 67, 89 }, new byte[] { 67, 90 }, new byte[] { 68, 75 },
				new byte[] { 69, 69 }, new byte[] { 70, 73 }, new byte[] { 70, 82 }, new byte[] { 68, 69 }, new byte[] { 71, 73 },
				new byte[] { 71, 82 }, new byte[] { 70, 82 }, new byte[] { 72, 85 }, new byte[] { 73, 83 }, new byte[] { 73, 69 },
				new byte[] { 73, 84 }, new byte[] { 76, 86 }, new byte[] { 76, 73 }, new byte[] { 76, 84 }, new byte[] { 76, 85 },
				new byte[] { 80, 84 }, new byte[] { 77, 84 }, new byte[] { 77, 67 }, new byte[] { 78, 76 }, new byte[] { 78, 79 },
				new byte[] { 80, 76 }, new byte[] { 82, 79 }, new byte[] { 83, 75 }, new byte[] { 83, 73 }, new byte[] { 83, 69 },
				new byte[] { 67, 72 }, new byte[] { 71, 66 }
			};
		}
	}
}
