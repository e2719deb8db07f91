/*
 * Exposes one int, one int array and many byte arrays, all held in static fields of the partial
 * class Misc, as get-only static properties whose getters return their field directly. The IKVM
 * attributes on each property make Java code see the value as a public static final field, while
 * C# code reads it as an ordinary property. Nothing is computed or changed here: each getter only
 * reads its field, so the values are whatever the fields hold once Misc's static initialization
 * has run. Misc derives from java.lang.Object, and C# requires every partial declaration of the
 * class that names a base to name this same one.
 */
using IKVM.Attributes;

namespace de.ralvavik.svcheck
{
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// Modifiers records the Java flags IKVM reports for the member it marks. Public, Static
		/// and Final together present m_iDays to Java as a public static final field, so Java code
		/// reads it as a field and not through a method call.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static int[] m_iDays
		{
			// HideFromJava on the getter keeps the accessor method out of the Java view, so Java
			// sees only the field form set by the Modifiers attribute above.
			[HideFromJava]
			get
			{
				// Returns the same int[] object that DaysInMonth refers to, since the getter makes
				// no copy. An element written through m_iDays is therefore seen through
				// DaysInMonth and by every other reader. Final, and the lack of a setter, only
				// stop the reference from being reassigned through this property.
				return DaysInMonth;
			}
		}

		/// <summary>
		/// Unlike the array properties, this one has an int type, so each read hands the caller a
		/// copy of the value.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static int PFD_SVCHK_EEL_UVT_IK_COUNT
		{
			[HideFromJava]
			get
			{
				// Because int is a value type, nothing a caller does with the returned number can
				// change EelIkEntryCount.
				return EelIkEntryCount;
			}
		}

		/// <summary>
		/// The byte[] properties from here to the end all follow one pattern. Each is get-only,
		/// carries the same two attributes and returns its backing field's array reference
		/// unchanged.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray00
		{
			[HideFromJava]
			get
			{
				// The only link between a property name and its field is this return statement,
				// because the names do not encode the field. A rename on either side must keep the
				// pair matched.
				return ak;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray02
		{
			[HideFromJava]
			get
			{
				return al;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray0000
		{
			[HideFromJava]
			get
			{
				return am;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray00000
		{
			[HideFromJava]
			get
			{
				return an;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray00000____
		{
			[HideFromJava]
			get
			{
				return ao;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray00000000
		{
			[HideFromJava]
			get
			{
				return ap;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray000000000
		{
			[HideFromJava]
			get
			{
				return aq;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray0000000000
		{
			[HideFromJava]
			get
			{
				return ar;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray00000000000
		{
			[HideFromJava]
			get
			{
				// The backing fields mostly advance through two-letter names in declaration order,
				// but not always by one step: this getter returns at right after ar. Check the
				// field in each getter rather than inferring it from the neighbouring properties.
				return at;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray000000000000
		{
			[HideFromJava]
			get
			{
				return au;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray00000000000000
		{
			[HideFromJava]
			get
			{
				return av;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray00000000000000000000
		{
			[HideFromJava]
			get
			{
				// Digit counts in these property names do not follow declaration order. This
				// twenty-zero name returns aw, and the six-zero name below it returns ax.
				return aw;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray000000
		{
			[HideFromJava]
			get
			{
				// This shorter name comes after the longer ones and still takes the next field,
				// ax. Name length says nothing about which array is returned.
				return ax;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray098
		{
			[HideFromJava]
			get
			{
				return ay;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray___
		{
			[HideFromJava]
			get
			{
				return az;
			}
		}

		/// <summary>
		/// m_bytearray106, 107 and 108 return ba, bb and bc in step. This is one of the stretches
		/// where name order and field order agree.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray106
		{
			[HideFromJava]
			get
			{
				return ba;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray107
		{
			[HideFromJava]
			get
			{
				return bb;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray108
		{
			[HideFromJava]
			get
			{
				return bc;
			}
		}

		/// <summary>
		/// Digits joined by underscores, as in 3_0_0 and 3_1_0, are only part of the property name.
		/// The getter itself does no parsing or formatting.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray3_0_0___
		{
			[HideFromJava]
			get
			{
				return bd;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray3_1_0___
		{
			[HideFromJava]
			get
			{
				return be;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray1_0_0___
		{
			[HideFromJava]
			get
			{
				return bf;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray1_1_0___
		{
			[HideFromJava]
			get
			{
				return bg;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray980
		{
			[HideFromJava]
			get
			{
				return bh;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray996
		{
			[HideFromJava]
			get
			{
				return bi;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray85417____
		{
			[HideFromJava]
			get
			{
				return bj;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray85427____
		{
			[HideFromJava]
			get
			{
				return bk;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray99147
		{
			[HideFromJava]
			get
			{
				return bl;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray17625773
		{
			[HideFromJava]
			get
			{
				return bm;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray28180427
		{
			[HideFromJava]
			get
			{
				return bn;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray4_5_022___
		{
			[HideFromJava]
			get
			{
				return bo;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray4_5_023___
		{
			[HideFromJava]
			get
			{
				return bp;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray66666666
		{
			[HideFromJava]
			get
			{
				return bq;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray77777777
		{
			[HideFromJava]
			get
			{
				return br;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray88888888
		{
			[HideFromJava]
			get
			{
				return bs;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearray99999999
		{
			[HideFromJava]
			get
			{
				// Here the getter returns ValueBt, a field with a longer name, in a run otherwise
				// made of two-letter fields. The contract is the same: it returns that field's
				// array reference with no copy.
				return ValueBt;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayA07
		{
			[HideFromJava]
			get
			{
				return bu;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayA08
		{
			[HideFromJava]
			get
			{
				return bv;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayA09
		{
			[HideFromJava]
			get
			{
				return bw;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayB04
		{
			[HideFromJava]
			get
			{
				return bx;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayB06
		{
			[HideFromJava]
			get
			{
				// This getter jumps from bx to bz. m_bytearrayB04 and m_bytearrayB06 are therefore
				// not backed by neighbouring fields.
				return bz;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayALG__
		{
			[HideFromJava]
			get
			{
				// From m_bytearrayALG__ on, the names use letter groups, but what each property
				// returns is still decided only by the field named in its getter.
				return ca;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayANMEL
		{
			[HideFromJava]
			get
			{
				return cb;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAAGER
		{
			[HideFromJava]
			get
			{
				return cc;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGAAG
		{
			[HideFromJava]
			get
			{
				return cd;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGBVB
		{
			[HideFromJava]
			get
			{
				return ce;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGBVD
		{
			[HideFromJava]
			get
			{
				return cf;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGBPF
		{
			[HideFromJava]
			get
			{
				return cg;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGBPL
		{
			[HideFromJava]
			get
			{
				return ch;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGDAZ
		{
			[HideFromJava]
			get
			{
				return ci;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGDEU
		{
			[HideFromJava]
			get
			{
				return cj;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGEEL
		{
			[HideFromJava]
			get
			{
				return ck;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGELE
		{
			[HideFromJava]
			get
			{
				return cl;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGENR
		{
			[HideFromJava]
			get
			{
				return cm;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGTBA
		{
			[HideFromJava]
			get
			{
				return cn;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBATAG
		{
			[HideFromJava]
			get
			{
				// m_bytearrayBATAG sits among the AG names and returns co, the next field in turn.
				// In C#, the order of declaration here does not affect what any getter returns.
				return co;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayAGTRV
		{
			[HideFromJava]
			get
			{
				return cp;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBATRV
		{
			[HideFromJava]
			get
			{
				return cq;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBDTKV
		{
			[HideFromJava]
			get
			{
				return cr;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBEMEL
		{
			[HideFromJava]
			get
			{
				return cs;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBFTDS
		{
			[HideFromJava]
			get
			{
				return ct;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBFTSO
		{
			[HideFromJava]
			get
			{
				return cu;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBFTUE
		{
			[HideFromJava]
			get
			{
				return cv;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBGMEL
		{
			[HideFromJava]
			get
			{
				return cw;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBTR
		{
			[HideFromJava]
			get
			{
				return cx;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBVAGB
		{
			[HideFromJava]
			get
			{
				return cy;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBVAGD
		{
			[HideFromJava]
			get
			{
				return cz;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBVBEI
		{
			[HideFromJava]
			get
			{
				return da;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayRVBEA
		{
			[HideFromJava]
			get
			{
				return db;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayGML57
		{
			[HideFromJava]
			get
			{
				return dc;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBESCH
		{
			[HideFromJava]
			get
			{
				return dd;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBW02
		{
			[HideFromJava]
			get
			{
				// This getter returns df straight after dd from m_bytearrayBESCH. m_bytearrayBW02
				// and the property above are not backed by neighbouring fields.
				return df;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBW03
		{
			[HideFromJava]
			get
			{
				return dg;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBWBNV
		{
			[HideFromJava]
			get
			{
				return dh;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBWNAC
		{
			[HideFromJava]
			get
			{
				return di;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBWTRV
		{
			[HideFromJava]
			get
			{
				return dj;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayBZTRV
		{
			[HideFromJava]
			get
			{
				return dk;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayC01
		{
			[HideFromJava]
			get
			{
				return dl;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAA
		{
			[HideFromJava]
			get
			{
				return dm;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAB
		{
			[HideFromJava]
			get
			{
				return dn;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAE
		{
			[HideFromJava]
			get
			{
				// m_bytearrayDBAE returns dp, the field right after dn, so the DB group also does
				// not move through the fields one step at a time.
				return dp;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAG
		{
			[HideFromJava]
			get
			{
				return dq;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAL
		{
			[HideFromJava]
			get
			{
				// This property is backed by RecordTagDr, another longer-named field placed among
				// the two-letter ones. It behaves the same way: the reference is returned as is.
				return RecordTagDr;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAT
		{
			[HideFromJava]
			get
			{
				return ds;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAP
		{
			[HideFromJava]
			get
			{
				return dt;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBVF
		{
			[HideFromJava]
			get
			{
				return du;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBOS
		{
			[HideFromJava]
			get
			{
				return dv;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBOA
		{
			[HideFromJava]
			get
			{
				return dw;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBWS
		{
			[HideFromJava]
			get
			{
				return dx;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBWA
		{
			[HideFromJava]
			get
			{
				return dy;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAN
		{
			[HideFromJava]
			get
			{
				// Here the backing field is RecordTagDz. As with RecordTagDr and ValueBt, the
				// property adds no wrapping or check around the array.
				return RecordTagDz;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAS
		{
			[HideFromJava]
			get
			{
				return ea;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAU
		{
			[HideFromJava]
			get
			{
				return eb;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAV
		{
			[HideFromJava]
			get
			{
				return ec;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAW
		{
			[HideFromJava]
			get
			{
				return ed;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBAZ
		{
			[HideFromJava]
			get
			{
				return ee;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBBE
		{
			[HideFromJava]
			get
			{
				return ef;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBBF
		{
			[HideFromJava]
			get
			{
				return eg;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBBG
		{
			[HideFromJava]
			get
			{
				return eh;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBBM
		{
			[HideFromJava]
			get
			{
				return ei;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBBT
		{
			[HideFromJava]
			get
			{
				return ej;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBBV
		{
			[HideFromJava]
			get
			{
				return ek;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBEE
		{
			[HideFromJava]
			get
			{
				// The DBE and DBF names are not kept in alphabetical order: DBFU comes before
				// DBEZ. Their fields, en, eo and ep, still advance in step.
				return el;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBEN
		{
			[HideFromJava]
			get
			{
				return em;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBEU
		{
			[HideFromJava]
			get
			{
				return en;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBFU
		{
			[HideFromJava]
			get
			{
				return eo;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBEZ
		{
			[HideFromJava]
			get
			{
				return ep;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBFE
		{
			[HideFromJava]
			get
			{
				return eq;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBFR
		{
			[HideFromJava]
			get
			{
				return er;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBFZ
		{
			[HideFromJava]
			get
			{
				return es;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBGA
		{
			[HideFromJava]
			get
			{
				return et;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBGB
		{
			[HideFromJava]
			get
			{
				return eu;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBGZ
		{
			[HideFromJava]
			get
			{
				return ev;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBHA
		{
			[HideFromJava]
			get
			{
				return ew;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBHB
		{
			[HideFromJava]
			get
			{
				return ex;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBHN
		{
			[HideFromJava]
			get
			{
				return ey;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBHE
		{
			[HideFromJava]
			get
			{
				return ez;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBID
		{
			[HideFromJava]
			get
			{
				return fa;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBKA
		{
			[HideFromJava]
			get
			{
				return fb;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBPA
		{
			[HideFromJava]
			get
			{
				return fc;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBKE
		{
			[HideFromJava]
			get
			{
				return fd;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBKG
		{
			[HideFromJava]
			get
			{
				return fe;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBKN
		{
			[HideFromJava]
			get
			{
				return ff;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBKU
		{
			[HideFromJava]
			get
			{
				return fg;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBKS
		{
			[HideFromJava]
			get
			{
				return fh;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBKV
		{
			[HideFromJava]
			get
			{
				return fi;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBKZ
		{
			[HideFromJava]
			get
			{
				return fj;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static byte[] m_bytearrayDBLT
		{
			[HideFromJava]
			get
			{
				// This is the last exposed array. A new one needs both attributes as well, or Java
				// will not see it in the same static final field form as the others.
				return fk;
			}
		}
	}

}
