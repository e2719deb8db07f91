/*
 * Holds shared names and mappings for Java code generation. Most constants are source-code
 * fragments: class names, package names, method names and identifier prefixes that are joined into
 * generated Java text. Two static arrays give per-index type names and segment limits, and two
 * switch methods translate an integer type code into either the text of a PlausiFehler constant or
 * a runtime integer.
 */
using System;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.codegen.java
{
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class Settings : global::java.lang.Object
    {
        /// <summary>
        /// Nested class name, written in dotted form as it appears in generated source.
        /// </summary>
        public const string ABLAUF_RT_INFO_CLASS = "PlausiDescriptor.FlowInfo";
        public const string DEFAULT_DATE_FORMAT = "TT.MM.JJJJ";
        public const string FEHLER_METHOD_PREFIX = "fehler_";
        public const string FIELD_DESCRIPTOR = "FeldDeskriptor";
        public const string FIELD_DESCRIPTOR_IFC = "FeldDeskriptorInterface";
        public const string GET_RT_META_PLAUSI = "plausiDescriptor()";
        public const string MATERIAL_VAR_PREFIX = "__material_";
        public const string MATERIAL_REF_PREFIX = "__material_ref_";
        public const string MATERIAL_TB_BASE_CLASS = "MaterialThemenbereich";
        public const string MATERIAL_TB_PREFIX = "Material";
        public const string METHOD_SET_INIT_VALUES = "setInitValues";
        public const string METHOD_GET_INSTANCE = "getInstance";
        public const string METHOD_GET_MAPPINGS = "getMappings";
        public const string METHOD_GET_VORGAENGER = "getVorgaenger";
        public const string METHOD_GET_FELD_DESKRIPTOR = "getFeldDeskriptor";
        public const string METHOD_GET_MATERIAL_NAME = "getMaterialName";
        public const string METHOD_GET_MATERIAL_DSB_NAME = "getMaterialDSBName";
        public const string PLAUSI_BASE_CLASS = "BasePlausi";
        public const string PLAUSI_CLASS_PREFIX = "Plausi_";
        public const string PLAUSI_FEHLER_CLASS = "PlausiFehler";
        public const string PLAUSI_KONTEXT_CLASS = "PlausiKontext";
        public const string PLAUSI_PACKAGE = "de.melsavan.plausi.generated";
        public const string PROGRAM_METHOD_PREFIX = "prg_";
        public const string ROOT_TB_ATTRIBUTE = "themenbereich";
        public const string RUNTIME_CONTEXT_CLASS = "PlausiRuntimeContext";
        /// <summary>
        /// Ends with a dot so a class name can be appended directly, such as RUNTIME_PACKAGE +
        /// RUNTIME_CONTEXT_CLASS giving
        /// "de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext"; PLAUSI_PACKAGE has no
        /// trailing dot.
        /// </summary>
        public const string RUNTIME_PACKAGE = "de.melsavan.pleditor.generator.runtime.";
        public const string RUNTIME_ITERATOR_CLASS = "PlausiRuntimeIterator";
        public const string PLAUSI_BASE_PACKAGE = "de.melsavan.pleditor.generator.runtime.plausi.";
        public const string SATZ_INTERFACE_CLASS = "SatzInterface";
        public const string TB_BASE_CLASS = "TopicField";
        public const string TB_CLASS_PREFIX = "TB_";
        public const string TB_INSTANCE_POSTFIX = "_tbinstance";
        public const string VALUE_FACTORY_CLASS = "ValueFactory";
        public const string VAR_INIT_METHOD_PREFIX = "init__var__";
        public const string VALUE_FACTORY_INSTANCE = "ValueFactory.instance()";
        /// <summary>
        /// Ends with an open parenthesis; the caller appends the argument text and the closing
        /// parenthesis.
        /// </summary>
        public const string INVOKE_VALUE_FOR = "ValueFactory.instance().valueFor(";
        public const string TEST_PLAUSI_CONTEXT_CLASS = "TestPlausiKontext";
        public const string TEST_PLAUSI_PACKAGE = "de.melsavan.pleditor.generator.test.runtime.";
        public const string TEST_PLAUSI_VAR_NAME_START = "___runtimetest_start";
        public const string TEST_PLAUSI_VAR_NAME_PROGRAMID = "___runtimetest_programID";
        public const string TEST_PLAUSI_VAR_NAME_FREQUENCE = "___runtimetest_frequence";
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static string[] NATIVE_TYPES;
        public const string PLAUSI_SEGMENT_CLASS_SUFFIX = "_Segment";
        /// <summary>
        /// Element kinds numbered 0 to 7, matching the eight entries in
        /// DEFAULT_MAX_ELEMENTS_IN_SEGMENT.
        /// </summary>
        public const int ELEMENT_TYPE_LITERAL = 0;
        public const int ELEMENT_TYPE_CLASSIFICATION = 1;
        public const int ELEMENT_TYPE_MAPPING = 2;
        public const int ELEMENT_TYPE_ERROR_CREATION = 3;
        public const int ELEMENT_TYPE_ERROR_ID = 4;
        public const int ELEMENT_TYPE_FIELD = 5;
        public const int ELEMENT_TYPE_STATEMENT = 6;
        public const int ELEMENT_TYPE_RANGE = 7;
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static int[] DEFAULT_MAX_ELEMENTS_IN_SEGMENT;
        /// <summary>
        /// Fills both arrays when the class is first used; the arrays are public and not read-only,
        /// so their contents can still be changed at runtime.
        /// </summary>
        static Settings()
        {
            NATIVE_TYPES = new string[] { "error_unkown_type", "Double", "String", "String", "String", "String", "String", "Boolean" };
            DEFAULT_MAX_ELEMENTS_IN_SEGMENT = new int[] { 1000, 500, 1000, 500, 1000, 1000, 1000, 500 };
        }
        [global::IKVM.Attributes.LineNumberTable(106)]
        public Settings() : base()
        {
        }
        /// <summary>
        /// Returns the text of a PlausiFehler type constant for insertion into generated code.
        /// Codes 3 and 4 both map to TYP_DATUM; code 7 and any code not listed return null.
        /// </summary>
        public static string rtTypForILTypeConstant(int iLType)
        {
            switch (iLType)
            {
                case 5: return "PlausiFehler.TYP_GANZZAHL";
                case 1: return "PlausiFehler.TYP_KOMMAZAHL";
                case 2: return "PlausiFehler.TYP_ZEICHENKETTE";
                case 3: //fall through
                case 4: return "PlausiFehler.TYP_DATUM";
                case 6: return "PlausiFehler.TYP_KATEGORIE";
                default: return null;
            }
        }
        /// <summary>
        /// Maps the same type codes to integers. Unlike the text version, 3 and 4 get separate
        /// values (5 and 6), and 7 maps to 4. For example 6 gives 8 here and
        /// "PlausiFehler.TYP_KATEGORIE" above. Any unlisted code returns -1.
        /// </summary>
        public static int rtTypeForILType(int iLType)
        {
            switch (iLType)
            {
                case 5: return 0;
                case 1: return 2;
                case 2: return 3;
                case 7: return 4;
                case 3: return 5;
                case 4: return 6;
                case 6: return 8;
                default: return -1;
            }
        }
    }
}
