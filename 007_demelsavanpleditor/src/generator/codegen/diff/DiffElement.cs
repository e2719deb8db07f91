/*
 * Describes each kind of metadata element that the diff can compare. Each DiffElement bundles a
 * long and a short display name, an icon, the difference-type codes for added, removed and
 * changed, the diff function to call, and a sort rank. The static constructor first loads the
 * icons, then creates one shared adapter per diff function, then builds the sixteen public
 * DiffElement entries that reference them. The private constructor means only code inside this
 * class can create more entries. getDiffElement maps a MetaElement to its entry by runtime type,
 * and callers then read the codes, icon, names and diff function through the getters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using java.util;
using javax.swing;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	/// <summary>
	/// Entries are immutable. Every instance field is assigned once in the private constructor and
	/// only read afterwards.
	/// </summary>
	[Modifiers(Modifiers.Final | Modifiers.Super, true)]
	internal sealed class DiffElement : global::java.lang.Object
	{
		/// <summary>
		/// Unchecked exception that getDiffElement throws when an element matches none of its type
		/// checks. It carries no message.
		/// </summary>
		[Serializable]
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		internal class ElementNotSupportedException : global::java.lang.RuntimeException
		{
			/// <summary>
			/// Fixed serial version for Java serialization. Changing it makes instances serialized
			/// under the old value unreadable.
			/// </summary>
			private const long serialVersionUID = -7902244713744006071L;

			/// <summary>
			/// Delegates to the private no-argument constructor. The argument is never read, and
			/// getDiffElement passes null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(85)]
			internal ElementNotSupportedException(DiffElement.ElementNotSupportedException ignored) : this()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(85)]
			private ElementNotSupportedException()
			{
			}

			/// <summary>
			/// Deserialization constructor for .NET serialization. HideFromJava keeps it out of the
			/// Java-visible API.
			/// </summary>
			[HideFromJava]
			protected ElementNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		}

		/// <summary>
		/// Identifies DiffElement as the caller when getClassLiteral resolves the class by name.
		/// </summary>
		private sealed class DiffElementCallerId : CallerID
		{
			internal DiffElementCallerId()
			{
			}
		}

		/// <summary>
		/// Contract for the adapters such as InitwertDiffFunction. An implementation takes two
		/// elements of one kind plus the diff config and returns the list of differences between
		/// them.
		/// </summary>
		[Modifiers(Modifiers.Abstract | Modifiers.Interface, true), InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Abstract | Modifiers.Interface)]
		internal interface DiffFunctionPointer
		{
			global::java.util.List diff(MetaElement left, MetaElement right, DiffConfig config);
		}

		/// <summary>
		/// Difference-type codes. Each kind of element gets an added, changed and removed triple,
		/// and the values 0 to 46 are each used exactly once across all the constants.
		/// </summary>
		public const int DT_ABLAUF_ADDED = 2;
		public const int DT_ABLAUF_CHANGED = 3;
		public const int DT_ABLAUF_REMOVED = 4;

		public const int DT_ELEMENT_TYPE_CHANGED = 1;

		public const int DT_FUNKTION_ADDED = 5;
		public const int DT_FUNKTION_CHANGED = 6;
		public const int DT_FUNKTION_REMOVED = 7;

		public const int DT_INITWERT_ADDED = 8;
		public const int DT_INITWERT_CHANGED = 9;
		public const int DT_INITWERT_REMOVED = 10;

		public const int DT_MERKMAL_ADDED = 11;
		public const int DT_MERKMAL_CHANGED = 12;
		public const int DT_MERKMAL_REMOVED = 13;

		public const int DT_MERKMAL_STRUCTURE_CHANGED = 30;

		public const int DT_PLAUSI_DIFFERS = 23;

		public const int DT_PRUEFUNG_ADDED = 14;
		public const int DT_PRUEFUNG_CHANGED = 15;
		public const int DT_PRUEFUNG_REMOVED = 16;

		public const int DT_TBFELD_ADDED = 17;
		public const int DT_TBFELD_CHANGED = 18;
		public const int DT_TBFELD_REMOVED = 19;

		public const int DT_TBFELD_STRUCTURE_CHANGED = 31;

		public const int DT_THEMENBEREICH_ADDED = 20;
		public const int DT_THEMENBEREICH_CHANGED = 21;
		public const int DT_THEMENBEREICH_REMOVED = 22;

		public const int DT_UNKNOWN = 0;

		public const int DT_VARIABLE_ADDED = 24;
		public const int DT_VARIABLE_CHANGED = 25;
		public const int DT_VARIABLE_REMOVED = 26;

		public const int DT_PLMATERIAL_ADDED = 27;
		public const int DT_PLMATERIAL_CHANGED = 28;
		public const int DT_PLMATERIAL_REMOVED = 29;

		public const int DT_MATERIALREFERENZ_ADDED = 32;
		public const int DT_MATERIALREFERENZ_CHANGED = 33;
		public const int DT_MATERIALREFERENZ_REMOVED = 34;

		public const int DT_AUSPRAEGUNGSGRUPPE_ADDED = 35;
		public const int DT_AUSPRAEGUNGSGRUPPE_CHANGED = 36;
		public const int DT_AUSPRAEGUNGSGRUPPE_REMOVED = 37;

		public const int DT_AUSPRAEGUNG_ADDED = 38;
		public const int DT_AUSPRAEGUNG_CHANGED = 39;
		public const int DT_AUSPRAEGUNG_REMOVED = 40;

		public const int DT_PARAMETER_ADDED = 41;
		public const int DT_PARAMETER_CHANGED = 42;
		public const int DT_PARAMETER_REMOVED = 43;

		public const int DT_EIGENSCHAFT_ADDED = 44;
		public const int DT_EIGENSCHAFT_CHANGED = 45;
		public const int DT_EIGENSCHAFT_REMOVED = 46;
		/// <summary>
		/// Icons are loaded in the static constructor. ICON_PLAUSI stays null, so PLAUSIBILISIERUNG
		/// has no icon.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_ABLAUF;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_FUNCTION;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_EIGENSCHAFT;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_INIT_WERT;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_MERKMAL;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_PLAUSI;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_PRUEFUNG;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_TB_FELD;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_TB_FELD_STR;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_THEMENBEREICH;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_PLMATERIAL;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_VARIABLE;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_AUSPRAEGUNGSGRUPPE;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_AUSPRAEGUNG;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Icon ICON_PARAMETER;
		/// <summary>
		/// The static constructor passes the sort ranks as literal numbers matching these
		/// constants, for example 6 for ABLAUF and 14 for EIGENSCHAFT. A rank must therefore be
		/// edited in that constructor call for getSortRank to change.
		/// </summary>
		private const int RANK_ABLAUF = 6;
		private const int RANK_FUNCTION = 5;
		private const int RANK_INIT_WERT = 7;
		private const int RANK_MERKMAL = 3;
		private const int RANK_PRUEFUNG = 4;
		private const int RANK_TBFELD = 2;
		private const int RANK_THEMENBEREICH = 1;
		private const int RANK_VARIABLE = 8;
		private const int RANK_PLMATERIAL = 9;
		private const int RANK_MATERIALREFERENZ = 10;
		private const int RANK_AUSPRAEGUNGSGRUPPE = 11;
		private const int RANK_AUSPRAEGUNG = 12;
		private const int RANK_PARAMETER = 13;
		private const int RANK_EIGENSCHAFT = 14;
		/// <summary>
		/// One stateless adapter per kind, shared by the entries. EIGENSCHAFT and FUNCTION both use
		/// DFP_FUNCTION, and TB_FELD and TB_FELD_STR both use DFP_TBFELD.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_ABLAUF;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_FUNCTION;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_INIT_WERT;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_MERKMAL;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_PRUEFUNG;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_TBFELD;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_THEMENBEREICH;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_PLMATERIAL;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_VARIABLE;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_MATERIALREFERENZ;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_AUSPRAEGUNGSGRUPPE;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_AUSPRAEGUNG;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DiffElement.DiffFunctionPointer DFP_PARAMETER;
		/// <summary>
		/// Public entries, each assigned once in the static constructor. Callers can compare them
		/// by reference, because getDiffElement only ever returns one of these instances.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement ABLAUF;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement FUNCTION;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement EIGENSCHAFT;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement INIT_WERT;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement MERKMAL;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement PLAUSIBILISIERUNG;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement PRUEFUNG;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement TB_FELD;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement TB_FELD_STR;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement THEMENBEREICH;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement VARIABLE;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement MATERIALREFERENZ;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement PL_MATERIAL;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement AUSPRAEGUNGSGRUPPE;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement AUSPRAEGUNG;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static DiffElement PARAMETER;
		/// <summary>
		/// The diff function used for this kind of element. It is null only for PLAUSIBILISIERUNG.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private DiffElement.DiffFunctionPointer diffFunction;
		/// <summary>
		/// The added, removed and changed codes are DT_ constants, or -1 for PLAUSIBILISIERUNG.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int dtAdded;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int dtChanged;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int dtRemoved;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Icon icon;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string longName;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string shortName;
		/// <summary>
		/// Ordering key returned by getSortRank. TB_FELD and TB_FELD_STR share rank 2, while every
		/// other rank occurs once.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int sortRank;
		/// <summary>
		/// Cache filled on the first call to getClassLiteral.
		/// </summary>
		internal static global::java.lang.Class classLiteral;
		/// <summary>
		/// Created lazily by getCallerId.
		/// </summary>
		private static CallerID callerId;

		/// <summary>
		/// Returns the shared entry for an element by testing its runtime type in a fixed order,
		/// and the first matching branch wins. That order matters if one element matches more than
		/// one of the tested types. For example, a MetaCustomFunktion with function type 1 yields
		/// EIGENSCHAFT, and one with any other type yields FUNCTION. An element of an untested type
		/// raises ElementNotSupportedException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 134, 99, 171, 130, 104, 102, 109,
			114, 102, 101, 134, 109, 102, 109, 102,
			109, 102, 109, 110, 102, 101, 134, 109,
			102, 109, 102, 109, 102, 109, 102, 106,
			102, 106, 102, 106, 102, 106, 102, 130,
			172
		})]
		public static DiffElement getDiffElement(MetaElement element)
		{
			// Null is rejected first. Otherwise every type test would be false and null would
			// surface as ElementNotSupportedException instead.
			if (element == null)
				throw new NullPointerException();
			DiffElement result;
			if (element is MetaCustomThemenbereich)
			{
				result = THEMENBEREICH;
			}
			else if (element is MetaCustomTBFeld)
			{
				// A TB field whose getKlasse() is a MetaThemenbereich maps to TB_FELD_STR, which
				// differs from TB_FELD only in its icon. Any other value, including null because
				// the type test is false for null, maps to TB_FELD.
				if (((MetaCustomTBFeld)element).getKlasse() is MetaThemenbereich)
					result = TB_FELD_STR;
				else
					result = TB_FELD;
			}
			else if (element is MetaCustomMerkmal)
			{
				result = MERKMAL;
			}
			else if (element is MetaCustomPruefung)
			{
				result = PRUEFUNG;
			}
			else if (element is MetaCustomAblauf)
			{
				result = ABLAUF;
			}
			else if (element is MetaCustomFunktion)
			{
				// Both results use DFP_FUNCTION but differ in codes (44 to 46 versus 5 to 7), icon
				// and rank (14 versus 5).
				if (((MetaCustomFunktion)element).getFunctionType() == 1)
					result = EIGENSCHAFT;
				else
					result = FUNCTION;
			}
			else if (element is MetaCustomInitwert)
			{
				result = INIT_WERT;
			}
			else if (element is MetaCustomPlausibilisierung)
			{
				// The result has a null diff function, -1 for all three codes and a null icon, so
				// callers must handle these before using them.
				result = PLAUSIBILISIERUNG;
			}
			else if (element is MetaCustomVariable)
			{
				result = VARIABLE;
			}
			else if (element is MetaPLMaterial)
			{
				result = PL_MATERIAL;
			}
			else if (element is MetaTBMaterialReferenz)
			{
				result = MATERIALREFERENZ;
			}
			else if (element is MetaAuspraegungsgruppe)
			{
				result = AUSPRAEGUNGSGRUPPE;
			}
			else if (element is MetaPLAuspraegung)
			{
				result = AUSPRAEGUNG;
			}
			else if (element is MetaPLParameter)
			{
				result = PARAMETER;
			}
			else
			{
				// Reached for any MetaElement type not tested above.
				throw new DiffElement.ElementNotSupportedException(null);
			}
			return result;
		}

		/// <summary>
		/// Codes come straight from the constructor. For PLAUSIBILISIERUNG all three getters return
		/// -1.
		/// </summary>
		public int getDtRemoved()
		{
			return dtRemoved;
		}

		public int getDtAdded()
		{
			return dtAdded;
		}

		public int getDtChanged()
		{
			return dtChanged;
		}

		/// <summary>
		/// Returns null for PLAUSIBILISIERUNG. For every other entry it returns the shared adapter
		/// whose diff casts both sides to one fixed class.
		/// </summary>
		public DiffElement.DiffFunctionPointer getDiffFunction()
		{
			return diffFunction;
		}

		public string getLongName()
		{
			return longName;
		}

		/// <summary>
		/// Stores the values unchanged. The parameter order is added, removed, changed, which
		/// differs from the added, changed, removed order of the constants. For example, MERKMAL
		/// passes 11, 13, 12, giving dtAdded 11, dtRemoved 13 and dtChanged 12, which match
		/// DT_MERKMAL_ADDED, DT_MERKMAL_REMOVED and DT_MERKMAL_CHANGED.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			162, 220, 232, 72, 103, 103, 103, 104,
			104, 104, 104, 104
		})]
		private DiffElement(string longName, string shortName, Icon icon, int dtAdded, int dtRemoved, int dtChanged, DiffElement.DiffFunctionPointer diffFunction, int sortRank)
		{
			this.longName = longName;
			this.shortName = shortName;
			this.icon = icon;
			this.dtAdded = dtAdded;
			this.dtRemoved = dtRemoved;
			this.dtChanged = dtChanged;
			this.diffFunction = diffFunction;
			this.sortRank = sortRank;
		}

		/// <summary>
		/// Resolves the Class for DiffElement by name on first use and caches it in classLiteral,
		/// so the many icon loads in the static constructor resolve it only once.
		/// </summary>
		private static global::java.lang.Class getClassLiteral()
		{
			global::java.lang.Class cls = classLiteral;
			if (cls == null)
			{
				try
				{
					cls = global::java.lang.Class.forName("de.melsavan.pleditor.generator.codegen.diff.DiffElement", getCallerId());
				}
				catch (ClassNotFoundException ex)
				{
					// A failed lookup is rethrown as NoClassDefFoundError carrying the original
					// message.
					ClassNotFoundException mapped = ByteCodeHelper.MapException<ClassNotFoundException>(ex, ByteCodeHelper.MapFlags.NOJAVAEXCEPTIONS);
					throw new global::java.lang.NoClassDefFoundError(Throwable.instancehelper_getMessage(mapped));
				}
				classLiteral = cls;
			}
			return cls;
		}

		/// <summary>
		/// Initialization order matters. Each DiffElement copies the icon and adapter references at
		/// construction, so the icons and DFP_ fields must be assigned before the entries that use
		/// them, or those entries would keep null.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 119, 191, 67, 191, 71, 191, 76,
			191, 76, 191, 76, 166, 191, 76, 191,
			76, 191, 76, 191, 76, 191, 76, 191,
			76, 191, 76, 191, 76, 255, 76, 109,
			234, 85, 234, 85, 234, 85, 234, 85,
			234, 85, 234, 85, 234, 85, 234, 85,
			234, 85, 234, 85, 234, 85, 234, 85,
			234, 85, 234, 85, 234, 85, 101, 101,
			101, 97, 97, 97, 101, 225, 57, 234,
			74, 101, 101, 101, 97, 97, 97, 101,
			225, 57, 234, 74, 101, 101, 101, 98,
			98, 98, 101, 226, 57, 234, 74, 101,
			101, 101, 97, 98, 98, 101, 225, 57,
			234, 74, 101, 101, 101, 98, 98, 98,
			101, 225, 57, 234, 74, 101, 101, 101,
			97, 97, 97, 97, 225, 57, 234, 74,
			101, 101, 101, 98, 98, 98, 101, 225,
			57, 234, 74, 101, 101, 101, 98, 98,
			98, 101, 225, 57, 234, 74, 101, 101,
			101, 98, 98, 98, 101, 225, 57, 234,
			74, 101, 101, 101, 98, 98, 98, 101,
			225, 57, 234, 74, 101, 101, 101, 98,
			98, 98, 101, 225, 57, 234, 74, 101,
			101, 101, 98, 98, 98, 101, 225, 57,
			234, 73, 101, 101, 101, 98, 98, 98,
			101, 226, 57, 234, 74, 101, 101, 101,
			98, 98, 98, 101, 226, 57, 234, 74,
			101, 101, 101, 98, 98, 98, 101, 226,
			57, 234, 74, 101, 101, 101, 98, 98,
			98, 101, 226, 57, 234, 74, 101, 101,
			101, 98, 98, 98, 101, 226, 57, 234,
			71
		})]
		static DiffElement()
		{
			// Absolute resource paths are resolved from the root of the class path, not relative
			// to this class's package.
			ICON_ABLAUF = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/ablauf.gif"));
			ICON_FUNCTION = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/funktion.gif"));
			ICON_EIGENSCHAFT = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/eigenschaft.gif"));
			ICON_INIT_WERT = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/initwert.gif"));
			ICON_MERKMAL = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/merkmal.gif"));
			ICON_PLAUSI = null;
			ICON_PRUEFUNG = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/pruefung.gif"));
			ICON_TB_FELD = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/tbfeld.gif"));
			ICON_TB_FELD_STR = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/subthemenbereich.gif"));
			ICON_THEMENBEREICH = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/themenbereich.gif"));
			ICON_PLMATERIAL = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/material.gif"));
			ICON_VARIABLE = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/plvar.gif"));
			ICON_AUSPRAEGUNGSGRUPPE = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/auspraegungsgruppe.gif"));
			ICON_AUSPRAEGUNG = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/auspraegung.gif"));
			ICON_PARAMETER = new ImageIcon(getClassLiteral().getResource("/de/melsavan/pleditor/generator/images/param.gif"));
			// Each adapter is created once here and shared by every entry that names it.
			DFP_ABLAUF = new AblaufDiffFunction();
			DFP_FUNCTION = new FunktionDiffFunction();
			DFP_INIT_WERT = new InitwertDiffFunction();
			DFP_MERKMAL = new MerkmalDiffFunction();
			DFP_PRUEFUNG = new PruefungDiffFunction();
			DFP_TBFELD = new TBFeldDiffFunction();
			DFP_THEMENBEREICH = new ThemenbereichDiffFunction();
			DFP_PLMATERIAL = new PLMaterialDiffFunction();
			DFP_VARIABLE = new VariableDiffFunction();
			DFP_MATERIALREFERENZ = new TBMaterialReferenzDiffFunction();
			DFP_AUSPRAEGUNGSGRUPPE = new AuspraegungsgruppeDiffFunction();
			DFP_AUSPRAEGUNG = new PLAuspraegungDiffFunction();
			DFP_PARAMETER = new ParameterDiffFunction();
			// Arguments follow the constructor's order: long name, short name, icon, added,
			// removed and changed codes, diff function, sort rank.
			ABLAUF = new DiffElement("Ablauf", "Ablf", ICON_ABLAUF, 2, 4, 3, DFP_ABLAUF, 6);
			FUNCTION = new DiffElement("Funktion", "Funk", ICON_FUNCTION, 5, 7, 6, DFP_FUNCTION, 5);
			// EIGENSCHAFT reuses DFP_FUNCTION, so it diffs like FUNCTION but reports its own codes
			// 44, 46 and 45.
			EIGENSCHAFT = new DiffElement("Eigenschaft", "Eig", ICON_EIGENSCHAFT, 44, 46, 45, DFP_FUNCTION, 14);
			INIT_WERT = new DiffElement("InitWert", "Init", ICON_INIT_WERT, 8, 10, 9, DFP_INIT_WERT, 7);
			MERKMAL = new DiffElement("Merkmal", "Merk", ICON_MERKMAL, 11, 13, 12, DFP_MERKMAL, 3);
			// PLAUSIBILISIERUNG gets no diff function, -1 for every code and rank 0.
			PLAUSIBILISIERUNG = new DiffElement("Plausibilisierung", "Plausi", ICON_PLAUSI, -1, -1, -1, null, 0);
			PRUEFUNG = new DiffElement("Pruefung", "Pruf", ICON_PRUEFUNG, 14, 16, 15, DFP_PRUEFUNG, 4);
			TB_FELD = new DiffElement("TBFeld", "Feld", ICON_TB_FELD, 17, 19, 18, DFP_TBFELD, 2);
			// TB_FELD_STR has the same names, codes, diff function and rank as TB_FELD. Only the
			// icon differs.
			TB_FELD_STR = new DiffElement("TBFeld", "Feld", ICON_TB_FELD_STR, 17, 19, 18, DFP_TBFELD, 2);
			THEMENBEREICH = new DiffElement("Themenbereich", "TB", ICON_THEMENBEREICH, 20, 22, 21, DFP_THEMENBEREICH, 1);
			VARIABLE = new DiffElement("Variable", "Var", ICON_VARIABLE, 24, 26, 25, DFP_VARIABLE, 8);
			// MATERIALREFERENZ shows the same icon as PL_MATERIAL but has its own codes and rank.
			MATERIALREFERENZ = new DiffElement("Materialreferenz", "MatRef", ICON_PLMATERIAL, 32, 34, 33, DFP_MATERIALREFERENZ, 10);
			PL_MATERIAL = new DiffElement("PLMaterial", "Mat", ICON_PLMATERIAL, 27, 29, 28, DFP_PLMATERIAL, 9);
			AUSPRAEGUNGSGRUPPE = new DiffElement("Ausprägungsgruppe", "Apg", ICON_AUSPRAEGUNGSGRUPPE, 35, 37, 36, DFP_AUSPRAEGUNGSGRUPPE, 11);
			AUSPRAEGUNG = new DiffElement("Ausprägung", "Auspr", ICON_AUSPRAEGUNG, 38, 40, 39, DFP_AUSPRAEGUNG, 12);
			PARAMETER = new DiffElement("Parameter", "Param", ICON_PARAMETER, 41, 43, 42, DFP_PARAMETER, 13);
		}

		/// <summary>
		/// Returns null for PLAUSIBILISIERUNG.
		/// </summary>
		public Icon getIcon()
		{
			return icon;
		}

		/// <summary>
		/// Values run from 0 for PLAUSIBILISIERUNG to 14 for EIGENSCHAFT.
		/// </summary>
		public int getSortRank()
		{
			return sortRank;
		}

		public string getShortName()
		{
			return shortName;
		}

		/// <summary>
		/// Creates the caller identity on first use and returns the same instance afterwards.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new DiffElement.DiffElementCallerId();
			}
			return callerId;
		}
	}
}
