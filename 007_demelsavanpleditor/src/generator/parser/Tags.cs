/*
 * Collects the string constants used for element names, attribute names and attribute values,
 * together with three static helpers. printTag builds a prefixed name. kodierePunkten replaces
 * each dot with the DESCRIPT_FULL_STOP marker, and dekodierePunkten turns each marker back into a
 * dot. Several constants share a value, so a comparison against one of them also matches text
 * written for the other. The class holds no state, so nothing depends on call order.
 */
#pragma warning disable 1591
namespace de.melsavan.pleditor.generator.parser
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::java.text;
	using global::java.util;

	internal class Tags : object
	{
		/// <summary>
		/// printTag does not read this value; it writes only the prefix.
		/// </summary>
		public const string EDT_NAMESPACE = "http://www.almetix.de/pl-editor";

		/// <summary>
		/// printTag writes this prefix text with a colon as its own literal and does not read this
		/// constant, so changing one does not change the other.
		/// </summary>
		public const string PREFIX_SHORT = "edt";

		public const string PLAUSIBILISIERUNG = "plausibility";

		public const string PLSPEZIFIKATIONEN = "specifications";

		public const string MATERIALNAME = "materialname";

		public const string AUSPRAEGUNGSGRUPPE = "classification";

		/// <summary>
		/// THEMENBEREICH has the same value as WERT_TOPIC, and MERKMAL the same as
		/// WERT_STATISTIC_VARIABLE, so the constants in each pair match the same text.
		/// </summary>
		public const string THEMENBEREICH = "topic";

		public const string MERKMAL = "statisticVariable";

		public const string DATEIBESCHREIBUNG = "fileDefinition";

		public const string PLMATERIAL = "materialDefinition";

		public const string WERTEBEREICH = "values";

		public const string FRAGE = "question";

		/// <summary>
		/// Same value as ANZEIGENAME, so both constants name the same element.
		/// </summary>
		public const string BEZEICHNUNG = "displayName";

		public const string BESCHREIBUNG = "explanation";

		public const string FEHLERKURZ = "errorShort";

		public const string FEHLERLANG = "errorLong";

		public const string KORREKTUR = "correctionDescription";

		public const string ELEMENT = "classificationElement";

		public const string KODE = "classificationCode";

		public const string WERT = "classificationValue";

		/// <summary>
		/// FELD, WERT_BINDINGTYPE_FIELD and WERT_FIELD all hold the same text.
		/// </summary>
		public const string FELD = "field";

		public const string PRUEFUNG = "check";

		public const string ABLAUF = "flow";

		/// <summary>
		/// INITWERT and PARAMETER hold the same text, so a match on either one accepts both kinds
		/// of element.
		/// </summary>
		public const string INITWERT = "parameter";

		public const string VARIABLE = "variable";

		public const string FUNKTION = "function";

		public const string PARAMETER = "parameter";

		public const string CODE = "code";

		public const string ANZEIGENAME = "displayName";

		public const string MATERIAL_LINK = "materialLink";

		public const string FILE_REFERENCE = "fileReference";

		public const string CLASSIFICATION_TEXT = "classificationText";

		public const string CLASSIFICATION_TEXT_SHORT = "classificationTextShort";

		public const string MAPPING = "mapping";

		public const string BINDING = "binding";

		public const string SOURCE_RULE = "sourceRule";

		public const string TARGET_RULE = "targetRule";

		public const string SOURCE_FIELD = "sourceField";

		public const string TARGET_FIELD = "targetField";

		public const string RECORD_FIELD = "recordField";

		public const string RAW_DATA_SET = "rawDataSet";

		public const string RAW_SET = "rawSet";

		public const string RAW_FIELD_GROUP = "rawFieldGroup";

		public const string RAW_FIELD = "rawField";

		public const string ATTR_TB_NAME = "tb-name";

		public const string ATTR_DSB_NAME = "dsb-name";

		public const string ATTR_MAPPING_NAME = "mapping-name";

		public const string ATTR_TB_ID = "tb-id";

		public const string ATTR_DSB_ID = "dsb-id";

		public const string ATTR_MAPPING_ID = "mapping-id";

		public const string ATTR_LENGTH = "length";

		public const string ATTR_DIMENSIONS = "dimensions";

		public const string ATTR_NAME = "name";

		public const string ATTR_RETURNTYPE = "returntype";

		public const string ATTR_DEFINITION = "definition";

		/// <summary>
		/// ATTR_BINDING_TYPE holds the same attribute name, so both refer to one attribute.
		/// </summary>
		public const string ATTR_TYPE = "type";

		public const string ATTR_NR = "nr";

		public const string ATTR_MASK = "mask";

		public const string ATTR_EMPTY_ALLOWED = "empty_allowed";

		public const string ATTR_RESIST_ALLOWED = "resist_allowed";

		public const string ATTR_UNCNOWN_ALLOWED = "uncnown_allowed";

		/// <summary>
		/// ATTR_ID equals WERT_REFS_ID, and ATTR_NAME equals WERT_REFS_NAME.
		/// </summary>
		public const string ATTR_ID = "id";

		public const string ATTR_CODE_TYP = "code-type";

		public const string ATTR_VALUE_TYP = "value-type";

		public const string ATTR_CLASS = "class";

		public const string ATTR_CLASS_ID = "class-id";

		public const string ATTR_METHOD_ID = "method-id";

		public const string ATTR_CORRECTION_ID = "correction-id";

		public const string ATTR_ERROR_WEIGHT = "error-weight";

		public const string ATTR_CORE_ERROR_WEIGHT = "core-error-weight";

		public const string ATTR_CORE_FLOW = "core-flow";

		public const string ATTR_CORE_FLOW_ID = "core-flow-id";

		public const string ATTR_PERSISTENT = "persistent";

		public const string ATTR_SOURCE = "source";

		public const string ATTR_SOURCE_ID = "source-id";

		public const string ATTR_TARGET = "target";

		public const string ATTR_TARGET_ID = "target-id";

		public const string ATTR_CLASSIFICATION_CLASS = "classifikation-class";

		public const string ATTR_CLASSIFICATION_CLASS_ID = "classifikation-class-id";

		public const string ATTR_LINK_NAME = "link-name";

		public const string ATTR_MATERIAL_DEFINITION_NAME = "materialDefinition-name";

		public const string ATTR_MATERIAL_DEFINITION_ID = "materialDefinition-id";

		public const string ATTR_FILE_DEFINITION_NAME = "fileDefinition-name";

		public const string ATTR_MATERIAL_LINK_NAME = "materialLink-name";

		public const string ATTR_MISSING_VALUES_CLASS = "missing-values-class";

		public const string ATTR_MISSING_VALUES_CLASS_ID = "missing-values-class-id";

		public const string ATTR_STATISTIC_VARIABLE_TYPE = "statistic-variable-type";

		public const string ATTR_MULTI_AUSWAHL = "multi-auswahl";

		public const string ATTR_REF_FIELD = "ref-field";

		public const string ATTR_REF_FIELD_INDEX = "ref-field-index";

		public const string ATTR_REF_FIELD_ID = "ref-field-id";

		public const string ATTR_REFS = "refs";

		public const string ATTR_STATE = "state";

		public const string ATTR_BINDING_TYPE = "type";

		public const string ATTR_RAW_SET_NAME = "raw-set-name";

		public const string ATTR_RAW_MAPPING_NAME = "raw-mapping-name";

		public const string ATTR_SURVEY_ID = "survey-id";

		public const string ATTR_VERSION = "version";

		public const string ATTR_PL_FLOWS = "pl-flows";

		public const string ATTR_PL_FLOWS_IDS = "pl-flows-ids";

		public const string ATTR_IDEV_FLOWS = "idev-flows";

		public const string ATTR_IDEV_FLOWS_IDS = "idev-flows-ids";

		public const string ATTR_CORE_TB_NAME = "core-tb-name";

		public const string ATTR_CORE_TB_ID = "core-tb-id";

		public const string ATTR_IDEV_TB_NAME = "idev-tb-name";

		public const string ATTR_IDEV_TB_ID = "idev-tb-id";

		public const string ATTR_CORE_RAW_MAPPING_NAME = "core-raw-mapping-name";

		public const string ATTR_CORE_RAW_MAPPING_ID = "core-raw-mapping-id";

		public const string ATTR_IDEV_RAW_MAPPING_NAME = "idev-raw-mapping-name";

		public const string ATTR_IDEV_RAW_MAPPING_ID = "idev-raw-mapping-id";

		public const string ATTR_RAW_MAPPING_ID = "raw-mapping-id";

		public const string ATTR_CORE_IDEV_DSB_NAME = "core-idev-dsb-name";

		public const string ATTR_CORE_IDEV_DSB_ID = "core-idev-dsb-id";

		public const string ATTR_RAW_SET_ID = "raw-set-id";

		public const string WERT_BINDINGTYPE_STRUCT = "struct";

		public const string WERT_BINDINGTYPE_FIELD = "field";

		public const string WERT_BINDINGTYPE_MAIN = "main";

		public const string WERT_BINDINGTYPE_STATISTICCONTEXT_FIELD = "statisticcontext-field";

		public const string WERT_BINDINGTYPE_STATISTICCONTEXT_STRUCT = "statisticcontext-struct";

		public const string WERT_STATE_LOCKED = "locked";

		public const string WERT_STATE_APPROVED = "approved";

		public const string WERT_RECORD_TYPE_SYMBOL = "#";

		public const string WERT_REFS_ID = "id";

		public const string WERT_REFS_NAME = "name";

		public const string WERT_PROCEDURE = "procedure";

		public const string WERT_FUNKTION = "funktion";

		public const string WERT_TEST = "test";

		public const string WERT_INTEGER = "integer";

		public const string WERT_REAL = "real";

		public const string WERT_STRING = "string";

		public const string WERT_DATE = "date";

		public const string WERT_TIME = "time";

		public const string WERT_KATEGORIE = "category";

		public const string WERT_TOPIC = "topic";

		public const string WERT_STATISTIC_VARIABLE = "statisticVariable";

		public const string WERT_MANDATORY = "mandatory";

		public const string WERT_OPTIONAL = "optional";

		public const string WERT_IMPUTATION = "imputation";

		public const string WERT_INTERN = "intern";

		public const string WERT_EXTERN = "extern";

		/// <summary>
		/// The truth values are the one-character strings "1" and "0". Text such as "true" or
		/// "false" matches neither constant.
		/// </summary>
		public const string WERT_TRUE = "1";

		public const string WERT_FALSE = "0";

		public const string WERT_NORMAL = "normal";

		public const string WERT_VIRTUAL = "virtual";

		public const string WERT_FIELD = "field";

		public const string WERT_FIELD_ORDER = "field-order";

		public const string WERT_HELP_FIELD = "help-field";

		public const string WERT_HELP_FIELD_ORDER = "help-field-order";

		public const string WERT_DERIVED_FIELD = "derived-field";

		public const string WERT_DERIVED_FIELD_ORDER = "derived-field-order";

		/// <summary>
		/// Marker that kodierePunkten writes in place of each '.' and dekodierePunkten turns back
		/// into '.'. Its Length is used to skip past each match while decoding.
		/// </summary>
		public const string DESCRIPT_FULL_STOP = "_u_2E__";

		/// <summary>
		/// Returns an empty string for null input, not null. It repeatedly finds the first marker,
		/// copies the text before it plus a dot, and continues after the marker. For example, "a" +
		/// marker + "b" + marker gives "a.b." after two rounds and an empty remainder. A marker
		/// that was already in the text before encoding also comes back as a dot.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string dekodierePunkten(string text)
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			if (text != null)
			{
				int i;
				// Ordinal search compares characters exactly, independent of the current culture.
				while ((i = text.IndexOf(DESCRIPT_FULL_STOP, global::System.StringComparison.Ordinal)) != -1)
				{
					buffer.append(text.Substring(0, i));
					buffer.append(".");
					// Drops the consumed part, so the next IndexOf starts after this marker and
					// matches never overlap.
					text = text.Substring(i + DESCRIPT_FULL_STOP.Length);
				}
				// Appends whatever follows the last marker, or the whole text if no marker was
				// found.
				buffer.append(text);
			}
			return buffer.toString();
		}

		/// <summary>
		/// All members are constants or static, so an instance carries nothing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Tags()
		{
		}

		/// <summary>
		/// Prepends "edt:" to the given name. For example, printTag(FELD) gives "edt:field". A null
		/// tag is appended by StringBuffer as the text "null".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string printTag(string tag)
		{
			return new global::java.lang.StringBuffer("edt:").append(tag).toString();
		}

		/// <summary>
		/// Walks the text one character at a time, writing the marker for each '.' and copying
		/// every other character unchanged. For example, "a.b" becomes "a" + marker + "b". A null
		/// text gives an empty string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string kodierePunkten(string text)
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			if (text != null)
			{
				char[] zeichen = text.ToCharArray();
				for (int i = 0; i < zeichen.Length; i++)
				{
					if (zeichen[i] == '.')
					{
						buffer.append(DESCRIPT_FULL_STOP);
					}
					else
					{
						// append(char) adds the character itself, not its numeric code.
						buffer.append(zeichen[i]);
					}
				}
			}
			return buffer.toString();
		}
	}
}
#pragma warning restore 1591
