/*
 * Provides static byte-array properties on the partial class Misc and declares the small nested
 * types that hold results and errors for Misc. Each property getter returns the table member it
 * names and does no work of its own. The nested Return_ classes are plain holders whose fields
 * start at zero or null, except for a few byte and int arrays that their constructors allocate at
 * fixed sizes. PfdMaxErrorException is a checked exception in the Java sense. ErrorRecord groups a
 * charset code, flags, a count and nine error slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
namespace de.ralvavik.svcheck
{
	public partial class Misc : global::java.lang.Object
	{
		/// <summary>
		/// The Modifiers attribute records Java access flags for the IKVM runtime, so Java callers
		/// see this member as public static final. Every byte-array property in this file, down to
		/// m_bytearrayrvBEA, follows the same pattern.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearraySIMEL
		{
			// HideFromJava keeps the getter method itself out of the Java-visible surface, leaving
			// only the member that the Modifiers attribute describes.
			[HideFromJava]
			get
			{
				// The getter makes no copy and does no check; the caller receives whatever
				// SimelTable yields.
				return SimelTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearraySUD
		{
			[HideFromJava]
			get
			{
				return SudTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearraySUMEL
		{
			[HideFromJava]
			get
			{
				return SumelTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearraySOTBF
		{
			[HideFromJava]
			get
			{
				return SotbfTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearraySVEEL
		{
			[HideFromJava]
			get
			{
				return SveelTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayUETBF
		{
			[HideFromJava]
			get
			{
				return UetbfTable;
			}
		}

		/// <summary>
		/// Unlike the other properties, the public name and the member it returns,
		/// ReservedNameBytes, do not share a stem, so searching for one name will not find the
		/// other.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayUnbekannt
		{
			[HideFromJava]
			get
			{
				return ReservedNameBytes;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayURMEL
		{
			[HideFromJava]
			get
			{
				return UrmelTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayUVTWL
		{
			[HideFromJava]
			get
			{
				return UvtwlTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayVOSZ
		{
			[HideFromJava]
			get
			{
				return VoszTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayWLTKV
		{
			[HideFromJava]
			get
			{
				return WltkvTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayWLTRV
		{
			[HideFromJava]
			get
			{
				return WltrvTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayWLTUV
		{
			[HideFromJava]
			get
			{
				return WltuvTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayYU
		{
			[HideFromJava]
			get
			{
				return YuTable;
			}
		}

		/// <summary>
		/// This is a separate property from m_bytearrayYU: the trailing underscore selects
		/// YuAltTable rather than YuTable, so a caller that mixes up the two gets the other table.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayYU_
		{
			[HideFromJava]
			get
			{
				return YuAltTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayZAHLS
		{
			[HideFromJava]
			get
			{
				return ZahlsTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayZFTRV
		{
			[HideFromJava]
			get
			{
				return ZftrvTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayZSELE
		{
			[HideFromJava]
			get
			{
				return ZseleTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayZSENR
		{
			[HideFromJava]
			get
			{
				return ZsenrTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayZSTRV
		{
			[HideFromJava]
			get
			{
				return ZstrvTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayRVTZS
		{
			[HideFromJava]
			get
			{
				return RvtzsTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayUNUVL
		{
			[HideFromJava]
			get
			{
				return UnuvlTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayUNUVS
		{
			[HideFromJava]
			get
			{
				return UnuvsTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayUVELN
		{
			[HideFromJava]
			get
			{
				return UvelnTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayUVSDD
		{
			[HideFromJava]
			get
			{
				return UvsddTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayUVTUN
		{
			[HideFromJava]
			get
			{
				return UvtunTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDXRR
		{
			[HideFromJava]
			get
			{
				return DxrrTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDXAR
		{
			[HideFromJava]
			get
			{
				return DxarTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDXEB
		{
			[HideFromJava]
			get
			{
				return DxebTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayA1A
		{
			[HideFromJava]
			get
			{
				return A1aTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayARV
		{
			[HideFromJava]
			get
			{
				return ArvTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayA1S
		{
			[HideFromJava]
			get
			{
				return A1sTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayRVA
		{
			[HideFromJava]
			get
			{
				return RvaTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDXAA
		{
			[HideFromJava]
			get
			{
				return DxaaTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDXAV
		{
			[HideFromJava]
			get
			{
				return DxavTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDXAB
		{
			[HideFromJava]
			get
			{
				return DxabTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDXA1
		{
			[HideFromJava]
			get
			{
				return Dxa1Table;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayVOSX
		{
			[HideFromJava]
			get
			{
				return VosxTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDXKO
		{
			[HideFromJava]
			get
			{
				return DxkoTable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayNCSX
		{
			[HideFromJava]
			get
			{
				return NcsxTable;
			}
		}

		/// <summary>
		/// The lower-case rv prefix is part of the public name, so both Java and C# callers must
		/// spell it exactly this way. Its value comes from RvbeaTable.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayrvBEA
		{
			[HideFromJava]
			get
			{
				return RvbeaTable;
			}
		}

		/// <summary>
		/// Deriving from java.lang.Exception makes this a checked exception for Java callers. The
		/// Serializable attribute also lets .NET serialize it, alongside the Java serialVersionUID.
		/// </summary>
		[Serializable]
		public class PfdMaxErrorException : global::java.lang.Exception
		{
			/// <summary>
			/// This is the fixed Java serialization version tag. Under Java serialization rules,
			/// changing it makes previously serialized instances incompatible.
			/// </summary>
			private const long serialVersionUID = 1L;

			[LineNumberTable(new byte[] { 159, 163, 100, 104 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal PfdMaxErrorException()
			{
			}

			/// <summary>
			/// .NET calls this constructor during deserialization. It is hidden from Java and hands
			/// both arguments straight to the base class.
			/// </summary>
			[HideFromJava]
			protected PfdMaxErrorException(SerializationInfo P_0, StreamingContext P_1)
				: base(P_0, P_1)
			{
			}
		}

		/// <summary>
		/// All fields are internal, so only code in this assembly can read or fill an ErrorRecord.
		/// </summary>
		public class ErrorRecord : global::java.lang.Object
		{
			internal int m_iCharset;

			internal int m_iFlags;

			internal int m_iErrorCount;

			/// <summary>
			/// The constructor allocates this array with nine slots, and nothing in this class
			/// reassigns it, so indexes 0 to 8 are valid on a fresh record.
			/// </summary>
			internal int[] m_iError;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 208, 34, 81, 232, 69 })]
			public ErrorRecord()
			{
				m_iError = new int[9];
			}
		}

		/// <summary>
		/// Holds a year, month and day. The fields start at 0, so these fields alone cannot tell an
		/// unset date from a value of zero.
		/// </summary>
		public class Return_parse_date : global::java.lang.Object
		{
			public int m_iYear;

			public int m_iMonth;

			public int m_iDay;

			[LineNumberTable(8886)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_parse_date()
			{
			}
		}

		/// <summary>
		/// Holds an error count, a data length, a string array and a double sum. The array stays
		/// null until a caller assigns it.
		/// </summary>
		public class Return_pfd_svchk_bnw : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iDataLength;

			public string[] m_strarrayDbfe;

			public double m_dSum;

			[LineNumberTable(8851)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_bnw()
			{
			}
		}

		/// <summary>
		/// Has the same shape as the preceding holder, except that the int m_iKENNZBAU takes the
		/// place of the double sum.
		/// </summary>
		public class Return_pfd_svchk_dsan : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iDataLength;

			public string[] m_strarrayDbfe;

			public int m_iKENNZBAU;

			[LineNumberTable(8859)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_dsan()
			{
			}
		}

		/// <summary>
		/// Carries only the three fields shared with the _bnw and _dsan holders: error count, data
		/// length and the string array.
		/// </summary>
		public class Return_pfd_svchk_ds_ncsz : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iDataLength;

			public string[] m_strarrayDbfe;

			[LineNumberTable(8820)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_ds_ncsz()
			{
			}
		}

		/// <summary>
		/// Pairs two int values, both of which start at 0 until a caller sets them.
		/// </summary>
		public class Return_pfd_svchk_get_verarbdate : global::java.lang.Object
		{
			public int m_iVerarbDate;

			public int m_iVerarbTime;

			[LineNumberTable(8867)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_get_verarbdate()
			{
			}
		}

		/// <summary>
		/// The version parts are shorts, so each is limited to the range -32768 to 32767.
		/// m_strSpecialBuildBuffer starts as null.
		/// </summary>
		public class Return_pfd_svchk_get_version : global::java.lang.Object
		{
			public short m_nMajor;

			public short m_nMinor;

			public short m_nBuild;

			public string m_strSpecialBuildBuffer;

			[LineNumberTable(8803)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_get_version()
			{
			}
		}

		/// <summary>
		/// Holds three int results that stay at 0 until they are filled.
		/// </summary>
		public class Return_pfd_svchk_ldkz : global::java.lang.Object
		{
			public int m_iReturn;

			public int m_iLength;

			public int m_iAddressType;

			[LineNumberTable(8879)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_ldkz()
			{
			}
		}

		/// <summary>
		/// Holds two int results that start at 0.
		/// </summary>
		public class Return_pfd_svchk_mnrbv : global::java.lang.Object
		{
			public int m_iReturn;

			public int m_iBVN;

			[LineNumberTable(8893)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_mnrbv()
			{
			}
		}

		/// <summary>
		/// Unlike most holders here, its fields are internal, so only code in this assembly can
		/// read or set them.
		/// </summary>
		public class Return_pfd_svchk_sasc_ldkz : global::java.lang.Object
		{
			internal int m_iReturn;

			internal byte[] m_bytearraryLdkz;

			internal int m_iLength;

			internal int m_iSasc;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 208, 34, 104, 168 })]
			public Return_pfd_svchk_sasc_ldkz()
			{
				// The array is allocated here with exactly three bytes, so a fresh holder can be
				// filled in place without first checking the array for null.
				m_bytearraryLdkz = new byte[3];
			}
		}

		/// <summary>
		/// Amounts are stored as long fields that start at 0. Alongside them sit several int fields
		/// and two byte arrays of fixed size.
		/// </summary>
		public class Return_pfd_svchk_sokabau_ds : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iDataLength;

			public string[] m_strarrayDbfe;

			public long m_lBruttoLohnGewANBEMEL;

			public long m_lBeitragAngestellteBEMEL;

			public long m_lTagesBeitrAngestellteBEMEL;

			public long m_lBruttoEntgeltBGMEL;

			public long m_lRestanspruchsBetragRAMEL;

			public long m_lGutschriftSIMEL;

			public long m_lEntnahmeSIMEL;

			public long m_lBeitragspflBruttoLohnURMEL;

			public long m_lUrlaubsverguetungURMEL;

			public byte[] m_bytearrayRZAB;

			public int m_iBKN;

			public int m_iED;

			public byte[] m_bytearrayWkz;

			public int m_iAbrJahr;

			public int m_iAbrMon;

			[LineNumberTable(new byte[] { 208, 34, 9, 232, 80, 173 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_sokabau_ds()
			{
				// Both arrays get their sizes here, 9 bytes and 4 bytes. All other fields keep
				// their defaults of 0 or null.
				m_bytearrayRZAB = new byte[9];
				m_bytearrayWkz = new byte[4];
			}
		}

		public class Return_pfd_svchk_svnr : global::java.lang.Object
		{
			public int m_iReturn;

			public int m_iGebDat;

			[LineNumberTable(8873)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_svnr()
			{
			}
		}

		/// <summary>
		/// Like ErrorRecord, the fields are internal and both ints start at 0.
		/// </summary>
		public class Return_pfd_svchk_uv_db_uvbetrnr : global::java.lang.Object
		{
			internal int m_iFound;

			internal int m_iFremdGT;

			[LineNumberTable(8907)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_uv_db_uvbetrnr()
			{
			}
		}

		public class Return_pfd_svchk_vosz : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iDataLength;

			public int m_iVFMM;

			public string[] m_strarrayDbfe;

			/// <summary>
			/// This array is not allocated in the constructor, unlike the arrays in the sokabau
			/// holder, so it stays null until assigned.
			/// </summary>
			public byte[] m_bytearrayVoszData;

			[LineNumberTable(8811)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Return_pfd_svchk_vosz()
			{
			}
		}
	}
}
