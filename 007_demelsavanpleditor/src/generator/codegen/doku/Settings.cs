/*
 * Holds fixed strings for the documentation output: XML version and encoding strings, a namespace
 * declaration, element names under the doc prefix, unprefixed attribute names and German rule
 * keywords. Three label arrays are filled by the static constructor, and getCurrentDate formats
 * the current time. DokugenUtil indexes FELD_TYP with a 1-based type number, so the order of that
 * array is part of its contract.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.codegen.doku
{
	using java = global::java;
	[Modifiers(Modifiers.Super)]
	internal class Settings : java.lang.Object
	{
		/// <summary>
		/// Three entries, valid indices 0 to 2, assigned in the static constructor before any code
		/// can read the field.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final), Signature("[Ljava/lang/String;")]
		public static string[] FEHLERTEXTE;

		/// <summary>
		/// Six entries, valid indices 0 to 5, read by DokugenUtil as getTyp() - 1; inserting or
		/// reordering entries changes which label each stored type number shows.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final), Signature("[Ljava/lang/String;")]
		public static string[] FELD_TYP;

		/// <summary>
		/// These are const, so C# copies their values into each calling assembly at build time:
		/// changing one requires rebuilding the callers, and reading one does not run the static
		/// constructor.
		/// </summary>
		public const string XML_VER = "1.0";

		/// <summary>
		/// ISO-8859-1 covers the umlauts used in the German labels of this class, such as the ü in
		/// "Prüfhinweis"; characters outside Latin-1 cannot be written in it.
		/// </summary>
		public const string ENCODING = "ISO-8859-1";

		/// <summary>
		/// Binds the doc prefix that the prefixed constants below start with, so the prefix here
		/// and in those values must change together.
		/// </summary>
		public const string XMLNS = "xmlns:doc=\"http://www.doc-schema.example/pl-editor\"";

		/// <summary>
		/// From HEAD through ALL_TESTS each value is a doc-prefixed element name; XML names are
		/// case-sensitive, so whatever reads the output must match each value exactly.
		/// </summary>
		public const string HEAD = "doc:head";

		public const string CONTEXT = "doc:context";

		public const string DOCUMENTATION = "doc:documentation";

		public const string SUMMARY = "doc:summary";

		public const string USER = "doc:user";

		public const string COUNT = "doc:count";

		public const string DATA_TYPE = "doc:dataType";

		public const string FLOW_INDEX = "doc:flowIndex";

		public const string INDEX = "doc:index";

		public const string GLOBAL_INDEX = "doc:globalIndex";

		public const string STATUS = "doc:status";

		public const string REFERENCES = "doc:references";

		public const string FLOW_DOC = "doc:flowDoc";

		public const string FLOW = "doc:flow";

		public const string FLOWS = "doc:flows";

		public const string ALL_FLOWS = "doc:allFlows";

		public const string FLOW_NAME = "doc:flowName";

		public const string INVOKED_FLOWS = "doc:invokedFlows";

		public const string NON_COMPILABLE_FLOWS = "doc:nonCompilableFlows";

		public const string CLASSI_ANNOTATIONS = "doc:classificationAnnotations";

		public const string CLASSIFICATION_DOC = "doc:classificationDoc";

		public const string CLASSIFICATION = "doc:classification";

		public const string CLASSIFICATIONS = "doc:classifications";

		public const string CLASSI_ELEMENTS = "doc:classificationElements";

		public const string CLASSI_TEXT_SHORT = "doc:classificationTextShort";

		public const string CLASSI_TEXT = "doc:classificationText";

		public const string DSB_DOC = "doc:dataSetTypeDoc";

		public const string DSB_ANNOTATIONS = "doc:dataSetTypeAnnotations";

		public const string DSBS = "doc:dataSetTypes";

		public const string RECORD_LENGTH = "doc:recordLength";

		public const string RECORD_FORMAT = "doc:recordFormat";

		/// <summary>
		/// Unlike the camel-case names around it, this value and ERROR_WEIGHT contain a hyphen; the
		/// hyphen is part of the name.
		/// </summary>
		public const string SINGLE_FIELDS = "doc:single-fields";

		public const string DATA_RECORDS = "doc:dataRecords";

		public const string IDENT_FIELD = "doc:identField";

		public const string PREFIX = "doc:prefix";

		public const string RECORD_NAME = "doc:recordName";

		public const string RECORD_KEY = "doc:recordKey";

		public const string ANNOTATION = "doc:annotation";

		public const string BZR = "doc:BZR";

		public const string CHECK_TYPE = "doc:checkType";

		public const string CODE = "doc:code";

		public const string CONDITION = "doc:condition";

		public const string CORR_DESCR = "doc:correctionDescription";

		public const string DATE = "doc:date";

		public const string DESCRIPTION = "doc:description";

		public const string ELEMENT = "doc:element";

		public const string EMPTY_ALLOWED = "doc:emptyAllowed";

		public const string ERROR_WEIGHT = "doc:error-weight";

		public const string ERROR_TEXT_LONG = "doc:errorTextLong";

		public const string ERROR_TEXT_SHORT = "doc:errorTextShort";

		public const string EVAS = "doc:EVAS";

		public const string LENGTH = "doc:length";

		public const string NAME = "doc:name";

		public const string NOT_IN_BASE_PACKAGE = "doc:notInBasePackage";

		public const string OBJ_PACKAGE = "doc:objectPackage";

		public const string OFFSET = "doc:offset";

		public const string QUESTION = "doc:question";

		public const string SURVEY_NAME = "doc:surveyName";

		public const string SCOPE_NAME = "doc:scopeName";

		public const string SPEC = "doc:spec";

		public const string STATEMENT = "doc:statement";

		public const string MELSAVAN_LEVEL = "doc:melsavanLevel";

		public const string DISPLAY_NAME = "doc:displayName";

		public const string UP_TO = "doc:upTo";

		public const string VALUES = "doc:values";

		public const string SURVEY = "doc:survey";

		public const string SURVEY_DOC = "doc:surveyDoc";

		public const string FIELD_DOC = "doc:fieldDoc";

		public const string ALL_FIELDS = "doc:allFields";

		public const string FIELDS = "doc:fields";

		public const string LOCKED_FIELDS = "doc:lockedFields";

		public const string DERIVED_FIELDS = "doc:derivedFields";

		public const string NOT_IN_DSB_FIELDS = "doc:notInDSBFields";

		public const string EMPTY_FIELDS = "doc:emptyFields";

		public const string NOT_REFERENCED_FIELDS = "doc:notReferencedFields";

		public const string REFERENCED_FIELD = "doc:referencedField";

		public const string REFERENCING_FIELD = "doc:referencingField";

		public const string REFERENCING_FIELDS = "doc:referencingFields";

		public const string WITH_ANNOTATION_FIELDS = "doc:withAnnotationFields";

		public const string NOT_IN_FLOW_FIELDS = "doc:notInFlowFields";

		public const string ANNOTATION_DOC = "doc:annotationDoc";

		public const string ANNOTATIONS = "doc:annotations";

		public const string ALL_ANNOTATIONS = "doc:allAnnotations";

		public const string STAT_VAR_ANNOTATIONS = "doc:statisticVariableAnnotations";

		public const string TOPIC_ANNOTATIONS = "doc:topicAnnotations";

		public const string FIELD_ANNOTATIONS = "doc:fieldAnnotations";

		public const string CHECK_ANNOTATIONS = "doc:checkAnnotations";

		public const string FLOW_ANNOTATIONS = "doc:flowAnnotations";

		public const string FUNCTION_ANNOTATIONS = "doc:functionAnnotations";

		public const string MAPPING_ANNOTATIONS = "doc:mappingAnnotations";

		public const string MATERIAL_ANNOTATIONS = "doc:materialAnnotations";

		public const string TEST_ANNOTATIONS = "doc:testAnnotations";

		public const string ACCESSING_VARS = "doc:accessingVariables";

		public const string ALL_VARIABLES = "doc:allVariables";

		public const string NEVER_CHECKED_VARS = "doc:neverCheckedVariables";

		public const string NO_CHECK_VARS = "doc:noCheckVariables";

		public const string WITH_CHECK_VARS = "doc:withCheckVariables";

		public const string NOT_REFERENCED_VARS = "doc:notReferencedVariables";

		public const string NOT_IN_DSB_VARS = "doc:notInDSBVariables";

		/// <summary>
		/// This value, NO_ERR_TEXT_VARS and NO_QUESTION_CHECKS begin with an upper-case letter
		/// after the prefix, unlike their neighbours; the case is part of the name.
		/// </summary>
		public const string NO_DISPLAY_TEXT_VARS = "doc:VariablesWithoutDisplayText";

		public const string NO_ERR_TEXT_VARS = "doc:VariablesWithoutErrorTexts";

		public const string LOCKED_VARS = "doc:lockedVariables";

		public const string REF_STAT_VAR = "doc:referencedStatisticVariable";

		public const string STAT_VAR_TYPE = "doc:statisticVariableType";

		public const string STAT_VAR_DOC = "doc:statisticVariableDoc";

		public const string STAT_VARS = "doc:statisticVariables";

		public const string VARIABLES = "doc:variables";

		public const string WITH_ANNOTATION_VARS = "doc:withAnnotationVariables";

		public const string NON_COMPILABLE_VARS = "doc:nonCompilableVariables";

		public const string CHECK_DOC = "doc:checkDoc";

		public const string CHECK_SPEC_DOC = "doc:checkSpecificationDoc";

		public const string CHECK_ORDER_DOC = "doc:checkOrderDoc";

		public const string CHECKS = "doc:checks";

		public const string ALL_CHECKS = "doc:allChecks";

		public const string AUTOMATIC_VERIFICATION_CHECKS = "doc:automaticVerificationChecks";

		public const string ERROR_CHECKS = "doc:errorChecks";

		public const string LOCKED_CHECKS = "doc:lockedChecks";

		public const string MANUAL_VERIFICATION_CHECKS = "doc:manualVerificationChecks";

		public const string NO_CHECK_CHECKS = "doc:noCheckChecks";

		public const string NO_CORR_OR_ERR_TEXT_CHECKS = "doc:noCorrectionOrErrorTextChecks";

		public const string NO_QUESTION_CHECKS = "doc:NoQuestionChecks";

		public const string NOT_REFERENCED_CHECKS = "doc:notReferencedChecks";

		public const string WARNING_CHECKS = "doc:warningChecks";

		public const string WITH_ANNOTATION_CHECKS = "doc:withAnnotationChecks";

		public const string NON_COMPILABLE_CHECKS = "doc:nonCompilableChecks";

		public const string TOPICS = "doc:topics";

		public const string TOPIC = "doc:topic";

		public const string TOPICS_WITHOUT_CHECKS = "doc:topicsWithoutChecks";

		public const string REFERENCING_TOPICS = "doc:referencingTopics";

		public const string FUNCTIONS = "doc:functions";

		public const string TESTS = "doc:tests";

		public const string ALL_FUNCTIONS = "doc:allFunctions";

		public const string ALL_TESTS = "doc:allTests";

		/// <summary>
		/// From CHECK_ATTR through VARIABLE_ATTR the values carry no doc prefix, unlike the element
		/// names around them; SINGLE_FIELD_ATTR is the only one with a hyphen.
		/// </summary>
		public const string CHECK_ATTR = "check";

		public const string CLASSIFICATION_ATTR = "classification";

		public const string CLASSI_ELEMENT_ATTR = "classificationElement";

		public const string DSB_ATTR = "dataSetType";

		public const string DATA_RECORD_ATTR = "dataRecord";

		public const string FIELD_ATTR = "field";

		public const string FLOW_ATTR = "flow";

		public const string FUNCTION_ATTR = "function";

		public const string INIT_VALUE_ATTR = "initValue";

		public const string MAPPING_ATTR = "mapping";

		public const string MATERIAL_ATTR = "material";

		public const string SINGLE_FIELD_ATTR = "single-field";

		public const string STAT_VAR_ATTR = "statisticVariable";

		public const string TEST_ATTR = "test";

		public const string TOPIC_ATTR = "topic";

		public const string VARIABLE_ATTR = "variable";

		/// <summary>
		/// The doc-prefixed names resume here for four list elements after the unprefixed block.
		/// </summary>
		public const string ELEMENTS = "doc:elements";

		public const string INIT_VALUES = "doc:initValues";

		public const string MAPPINGS = "doc:mappings";

		public const string MATERIALS = "doc:materials";

		/// <summary>
		/// These four are plain German text fragments rather than element names; the trailing colon
		/// belongs to ERHEBUNG, so anything appended follows it with no space.
		/// </summary>
		public const string ERHEBUNG = "Erhebung:";

		public const string IF = "WENN";

		public const string THEN = "DANN";

		/// <summary>
		/// Starts with a line break and contains another, so appending it after a condition puts
		/// FEHLER and ENDE on lines of their own, with no line break after ENDE.
		/// </summary>
		public const string PRUEFUNG_POSTFIX_KODE = "\nFEHLER\nENDE";

		/// <summary>
		/// Two entries, valid indices 0 and 1, assigned in the static constructor like the other
		/// two arrays.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final), Signature("[Ljava/lang/String;")]
		public static string[] FREIGABESTATUS;

		/// <summary>
		/// Runs once, before the first instance is created or any non-const static member is used,
		/// and assigns the three arrays; reading a const does not trigger it.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			197,
			104,
			104,
			104,
			230,
			61,
			229,
			69,
			104,
			120,
			22,
			229,
			75
		})]
		static Settings()
		{
			// Indices 0 and 1 both call for manual correction and differ in the quoted severity;
			// index 2 is the machine-correction case.
			Settings.FEHLERTEXTE = new string[]
			{
				"Fehler - manuelle Korrektur (\"Mussfehler\")",
				"Prüfhinweis - manuelle Korrektur (\"Kannfehler\")",
				"Fehler - maschinelle Korrektur"
			};
			Settings.FELD_TYP = new string[]
			{
				"Kommazahl",
				"Zeichenkette",
				"Datum",
				"Zeit",
				"Ganzzahl",
				"Kategorie"
			};
			Settings.FREIGABESTATUS = new string[]
			{
				"Gesperrt",
				"Freigegeben"
			};
		}

		[LineNumberTable(119), MethodImpl(MethodImplOptions.NoInlining)]
		public Settings()
		{
		}

		/// <summary>
		/// A new SimpleDateFormat is built on each call, so no formatter state is shared between
		/// calls; the result uses the default time zone of the running process.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160,
			220,
			166,
			52,
			161,
			136
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public static string getCurrentDate()
		{
			java.util.Date date = new java.util.Date();
			// The quoted '-' is literal text between two spaces; HH counts 0 to 23, dd and MM are
			// two digits and yyyy four. Locale.GERMANY would only affect text fields, and this
			// all-numeric pattern has none.
			java.text.SimpleDateFormat simpleDateFormat = new java.text.SimpleDateFormat("dd.MM.yyyy '-' HH:mm", java.util.Locale.GERMANY);
			return simpleDateFormat.format(date);
		}
	}
}
