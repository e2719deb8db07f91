/*
 * Supplies the fixed identifiers a C++ code generator writes into its output: class names, method
 * names, name prefixes and suffixes, and the names of runtime enumeration values. The static get
 * methods turn an integer or short code into one of those enumeration names through a fixed table
 * in which every unlisted code falls to a default, so none of them throws or returns null.
 */
namespace de.melsavan.pleditor.generator.codegen.cpp
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class CppSettings : global::java.lang.Object
	{
		public const string ABLAUF_RT_INFO_CLASS = "PlausiDescriptor.FlowInfo";
		public const string FEHLER_METHOD_PREFIX = "prb_";
		public const string TYPE_DESCRIPTOR = "TypeDescriptor";
		public const string FIELD_DESCRIPTOR = "FieldDescriptor";
		public const string TOPIC_BASE_CLASS = "Topic";
		/// <summary>
		/// The value already ends in an empty argument list, so it forms a complete call expression
		/// rather than a bare method name.
		/// </summary>
		public const string GET_RT_META_PLAUSI = "plausiDescriptor()";
		public const string MATERIAL_VAR_PREFIX = "__material_";
		public const string MATERIAL_TB_BASE_CLASS = "MaterialDescriptor";
		public const string METHOD_INIT = "init";
		public const string METHOD_GET_INSTANCE = "createNewInstance";
		public const string METHOD_GET_MAPPINGS = "getMappings";
		public const string METHOD_GET_PARENT = "getParent";
		public const string METHOD_GET_TYPE_DESCRIPTOR = "getTypeDescriptor";
		public const string METHOD_GET_MATERIAL_NAME = "getMaterialName";
		public const string METHOD_GET_MATERIAL_DSB_NAME = "getMaterialDSBName";
		public const string PLAUSI_BASE_CLASS = "Plausi";
		public const string PLAUSI_CLASS_PREFIX = "Plausi_";
		public const string PLAUSI_FEHLER_CLASS = "PlausiProblem";
		public const string PROGRAM_METHOD_PREFIX = "prg_";
		public const string ROOT_TB_ATTRIBUTE = "root";
		/// <summary>
		/// The trailing asterisk makes this a C++ pointer type, not a plain class name.
		/// </summary>
		public const string RUNTIME_CONTEXT_CLASS = "RuntimeContext*";
		/// <summary>
		/// The value ends with a dot, so a class name can be appended directly to form a qualified
		/// name.
		/// </summary>
		public const string RUNTIME_PACKAGE = "de.melsavan.pleditor.generator.runtime.";
		public const string VALUE_ITERATOR_CLASS = "ValueIterator";
		public const string ARRAY_VALUE_ITERATOR_CLASS = "ArrayValueIterator";
		/// <summary>
		/// Holds the same value as TOPIC_BASE_CLASS; changing one of them does not change the
		/// other.
		/// </summary>
		public const string TB_BASE_CLASS = "Topic";
		public const string TB_CLASS_PREFIX = "TB_";
		public const string TB_INSTANCE_POSTFIX = "_tbinstance";
		public const string RT_FIELD_TYPE_STRING = "fieldTypeString";
		public const string RT_FIELD_TYPE_BOOL = "fieldTypeBool";
		public const string RT_FIELD_TYPE_INTEGER = "fieldTypeInteger";
		public const string RT_FIELD_TYPE_REAL = "fieldTypeReal";
		public const string RT_FIELD_TYPE_DATE = "fieldTypeDate";
		public const string RT_FIELD_TYPE_CATEGORY = "fieldTypeCategory";
		public const string RT_FIELD_TYPE_STRUCTURE = "fieldTypeStructure";
		public const string RT_INTERVAL_TYPE_PLUS_PLUS = "intervalTypePlusPlus";
		public const string RT_INTERVAL_TYPE_PLUS_MINUS = "intervalTypePlusMinus";
		public const string RT_INTERVAL_TYPE_MINUS_PLUS = "intervalTypeMinusPlus";
		public const string RT_INTERVAL_TYPE_MINUS_MINUS = "intervalTypeMinusMinus";
		public const string RT_PROBLEM_TYPE_OK = "problemTypeOk";
		public const string RT_PROBLEM_TYPE_ERROR = "problemTypeError";
		public const string RT_PROBLEM_TYPE_WARN = "problemTypeWarning";
		public const string RT_PROBLEM_TYPE_REPLACE = "problemTypeReplacement";
		public const string RT_PROBLEM_INFO_TYPE_DEFAULT = "problemInfoTypeDefault";
		public const string RT_PROBLEM_INFO_TYPE_NO_VALUE = "problemInfoTypeNoValue";
		public const string RT_PROBLEM_INFO_TYPE_FIELD_TYPE = "problemInfoTypeFieldType";
		public const string RT_PROBLEM_INFO_TYPE_FIELD_LENGTH = "problemInfoTypeFieldLength";
		public const string RT_PROBLEM_INFO_TYPE_FIELD_VALUE_SPACE = "problemInfoTypeValueSpace";
		public const string RT_OPERATOR_TYPE_EQUAL = "operatorTypeEqual";
		public const string RT_OPERATOR_TYPE_LESS = "operatorTypeLess";
		public const string RT_OPERATOR_TYPE_LESS_OR_EQUAL = "operatorTypeLessOrEqual";
		public const string RT_OPERATOR_TYPE_GREATER = "operatorTypeGreater";
		public const string RT_OPERATOR_TYPE_GREATER_OR_EQUAL = "operatorTypeGreaterOrEqual";
		public const string RT_OPERATOR_TYPE_NOT_EQUAL = "operatorTypeNotEqual";
		/// <summary>
		/// Each comparison of Math.Sign with zero is an equality test against 3, 2 and 1 in turn: 3
		/// gives PlusMinus, 2 gives MinusPlus, 1 gives MinusMinus, and anything else, such as 0 or
		/// 4, gives PlusPlus. The result is a literal equal to the matching RT_INTERVAL constant,
		/// not a reference to it, so editing that constant leaves this output unchanged.
		/// </summary>
		public static string getRuntimeIntervalType(int i)
		{
			return (global::System.Math.Sign(i - 3) != 0) ? ((global::System.Math.Sign(i - 2) != 0) ? ((global::System.Math.Sign(i - 1) != 0) ? "intervalTypePlusPlus" : "intervalTypeMinusMinus") : "intervalTypeMinusPlus") : "intervalTypePlusMinus";
		}

		/// <summary>
		/// Widens the short to int before matching; 1, 2 and 3 map to error, warning and
		/// replacement, and every other value, including 0 and negatives, reports OK.
		/// </summary>
		public static string getRuntimeProblemType(short i)
		{
			switch ((int)i)
			{
				case 1:
					return "problemTypeError";
				case 2:
					return "problemTypeWarning";
				case 3:
					return "problemTypeReplacement";
				default:
					return "problemTypeOk";
			}
		}

		/// <summary>
		/// Unlike the other mappers this one returns the RT_FIELD_TYPE constants themselves. Codes
		/// 3 and 4 both yield the date type, and any code outside 1 to 7, for example 0 or 8, is
		/// treated as a structure.
		/// </summary>
		public static string getRuntimeFieldType(int i)
		{
			switch (i)
			{
				case 2:
					return RT_FIELD_TYPE_STRING;
				case 7:
					return RT_FIELD_TYPE_BOOL;
				case 5:
					return RT_FIELD_TYPE_INTEGER;
				case 1:
					return RT_FIELD_TYPE_REAL;
				case 3:
				case 4:
					return RT_FIELD_TYPE_DATE;
				case 6:
					return RT_FIELD_TYPE_CATEGORY;
				default:
					return RT_FIELD_TYPE_STRUCTURE;
			}
		}

		/// <summary>
		/// Codes 2 to 6 select the ordering and inequality operators; any other code, 1 included,
		/// falls to equality.
		/// </summary>
		public static string getRuntimeOperatorType(int i)
		{
			switch (i)
			{
				case 2:
					return "operatorTypeLess";
				case 5:
					return "operatorTypeLessOrEqual";
				case 3:
					return "operatorTypeGreater";
				case 6:
					return "operatorTypeGreaterOrEqual";
				case 4:
					return "operatorTypeNotEqual";
				default:
					return "operatorTypeEqual";
			}
		}

		/// <summary>
		/// Codes 1 to 4 name a specific problem kind; everything else, including 0 and negatives,
		/// maps to the default info type.
		/// </summary>
		public static string getRuntimeProblemInfoType(int i)
		{
			switch (i)
			{
				case 1:
					return "problemInfoTypeNoValue";
				case 2:
					return "problemInfoTypeFieldType";
				case 3:
					return "problemInfoTypeFieldLength";
				case 4:
					return "problemInfoTypeValueSpace";
				default:
					return "problemInfoTypeDefault";
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(48)]
		public CppSettings()
		{
		}
	}
}
