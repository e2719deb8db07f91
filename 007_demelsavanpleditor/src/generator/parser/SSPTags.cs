/*
 * Collects the element names, attribute names and attribute values of the SSP XML vocabulary as
 * string constants, and maps internal field type codes to base types. Parsers compare incoming tag
 * names against these constants, as AddressParser does with equalsIgnoreCase. printTag builds the
 * prefixed form of a name. The only instance state is the base_type map, filled once in the
 * private constructor. getInstance creates that instance lazily on its first call and returns it
 * afterwards, and getBaseTypeFor reads from it.
 */
using System;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.parser
{
	[Modifiers(Modifiers.Super, true)]
	internal class SSPTags:java.lang.Object
	{
		
		/// <summary>
		/// Compared with the uri that SAX reports for each element. AddressParser needs this value
		/// to match apart from letter case, so a document in another namespace, or in none, never
		/// opens an address.
		/// </summary>
		public const System.String SSP_NAMESPACE = "http://www.destatis.de/schema/datml-ssp/1.0";
		
		/// <summary>
		/// Short prefix for the namespace. printTag writes the same prefix as a literal rather than
		/// reading this constant, so the two must be changed together.
		/// </summary>
		public const System.String PREFIX_SHORT = "ssp";
		
		
		/// <summary>
		/// Element local names follow, up to COMMENT. Parsers match them case-insensitively against
		/// the SAX local name. Being const, each value is copied into calling code at compile time,
		/// so changing one needs a rebuild of every caller.
		/// </summary>
		public const System.String CONTEXT = "context";
		
		public const System.String SURVEY = "survey";
		
		public const System.String ID = "id";
		
		public const System.String SURVEYID = "surveyID";
		
		public const System.String SURVEYNAME = "surveyName";
		
		public const System.String SURVEYVERSION = "surveyVersion";
		
		public const System.String SURVEYDESCRIPTION = "surveyDescription";
		
		public const System.String REFERENCEPERIOD = "referencePeriod";
		
		public const System.String REFERENCEAREA = "referenceArea";
		
		public const System.String REFERENCESUBJECT = "referenceSubject";
		
		public const System.String PERIODICITY = "periodicity";
		
		public const System.String LEGALBASIS = "legalBasis";
		
		public const System.String DATETIME = "dateTime";
		
		public const System.String EMAIL = "eMail";
		
		public const System.String PROPERTIES = "properties";
		
		public const System.String AUTHOR = "author";
		
		public const System.String FULLNAME = "fullName";
		
		public const System.String DATE = "date";
		
		public const System.String YEARS = "years";
		
		public const System.String MONTHS = "months";
		
		public const System.String DAY = "day";
		
		public const System.String YEAR = "year";
		
		public const System.String MONTH = "month";
		
		public const System.String DAYS = "days";
		
		public const System.String TIME = "time";
		
		public const System.String HOURS = "hours";
		
		public const System.String MINUTES = "minutes";
		
		public const System.String SECONDS = "seconds";
		
		public const System.String FRACTION_SECONDS = "fractionSeconds";
		
		public const System.String TIME_ZONE_NAME = "timeZoneName";
		
		public const System.String TIME_ZONE_OFFSET = "timeZoneOffset";
		
		public const System.String VERSION = "version";
		
		public const System.String ANNOTATION = "annotation";
		
		public const System.String ABOUT = "about";
		
		public const System.String DESCRIPTION = "description";
		
		public const System.String ABSTRACT = "abstract";
		
		public const System.String COPYRIGHT = "copyright";
		
		public const System.String SALUTATION = "salutation";
		
		public const System.String PERSONALTITLE = "personalTitle";
		
		public const System.String FIRSTNAME = "firstName";
		
		public const System.String LASTNAME = "lastName";
		
		public const System.String ORGANIZATION = "organization";
		
		public const System.String CONTACT = "contact";
		
		public const System.String PERSON = "person";
		
		public const System.String CONTACT_PERSON = "contactPerson";
		
		public const System.String STATUS = "status";
		
		public const System.String USAGE = "usage";
		
		public const System.String CURRENT_STATE = "currentState";
		
		public const System.String PERSISTENCE = "persistence";
		
		public const System.String APPLICATION = "application";
		
		public const System.String NAME = "name";
		
		public const System.String ENVIRONMENT = "environment";
		
		public const System.String OBJECT_CONTEXT = "objectContext";
		
		public const System.String THIS = "this";
		
		public const System.String OBJECT_ID = "objectID";
		
		public const System.String OBJECT_NAME = "objectName";
		
		public const System.String OBJECT_VERSION = "objectVersion";
		
		public const System.String OBJECT_PAKAGE = "objectPakage";
		
		public const System.String OBJECT_PACKAGE = "objectPackage";
		
		public const System.String OBJECT_CLASS = "objectClass";
		
		public const System.String OBJECT_REFERENCE = "objectReference";
		
		/// <summary>
		/// An opening tag with this local name calls enable() in AddressParser, and the closing tag
		/// calls disableAndNotify().
		/// </summary>
		public const System.String ADDRESS = "address";
		
		public const System.String STREET = "street";
		
		public const System.String STREET_NUMBER = "streetNumber";
		
		public const System.String PO_BOX = "poBox";
		
		public const System.String POST_CODE = "postCode";
		
		public const System.String CITY = "city";
		
		public const System.String DISTRICT = "district";
		
		public const System.String REGION = "region";
		
		public const System.String COUNTRY = "country";
		
		public const System.String FAX = "fax";
		
		public const System.String PHONE = "phone";
		
		public const System.String URL = "url";
		
		public const System.String HALF_OF_YEAR = "halfOfYear";
		
		public const System.String QUARTER_OF_YEAR = "quarterOfYear";
		
		public const System.String WEEK_OF_YEAR = "weekOfYear";
		
		public const System.String DAY_OF_WEEK = "dayOfWeek";
		
		public const System.String DAY_OF_YEAR = "dayOfYear";
		
		public const System.String START_DATE = "startDate";
		
		public const System.String END_DATE = "endDate";
		
		public const System.String UTC_TIME = "UTCTime";
		
		public const System.String DATA_SET_TYPE = "dataSetType";
		
		public const System.String RECORD_TYPE = "recordType";
		
		public const System.String FIELD_TYPE = "fieldType";
		
		public const System.String LOCATION = "location";
		
		public const System.String GENERIC_DATA_TYPE = "genericDataType";
		
		public const System.String APPLICATION_DATA_TYPE = "applicationDataType";
		
		public const System.String VALUE_SPACE = "valueSpace";
		
		public const System.String ENUMERATION = "enumeration";
		
		public const System.String ENUM_VALUE = "enumValue";
		
		public const System.String GROUP_TYPE = "groupType";
		
		public const System.String MINIMUM_VALUE = "minimumValue";
		
		public const System.String MAXIMUM_VALUE = "maximumValue";
		
		public const System.String RECORD_HEADER_TYPE = "recordHeaderType";
		
		public const System.String CLUSTERED_RECORD_TYPE = "clusteredRecordType";
		
		public const System.String RECORD_IDENTIFIER = "recordIdentifier";
		
		public const System.String RECORD_IDENTIFIERS = "recordIdentifiers";
		
		public const System.String ENCODING = "encoding";
		
		public const System.String RECORD_SELECTORS = "recordSelectors";
		
		public const System.String RECORD_SELECTOR = "recordSelector";
		
		public const System.String VARIABLE_GROUP_TYPE = "variableGroupType";
		
		public const System.String TEXT = "text";
		
		public const System.String COMMENT = "comment";
		
		/// <summary>
		/// Puts the literal prefix and a colon in front of the tag, so printTag(ADDRESS) gives
		/// ssp:address. A null tag is appended by StringBuffer as the text null.
		/// </summary>
		[LineNumberTable(481)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.String printTag(System.String tag)
		{
			return new java.lang.StringBuffer("ssp:").append(tag).toString();
		}
		
		
		/// <summary>
		/// Attribute names follow. Several have the same text as element names, such as ATTR_ID and
		/// ID, which are both id, and ATTR_NAME and NAME, which are both name.
		/// </summary>
		public const System.String ATTR_ID = "id";
		
		
		public const System.String ATTR_CLASS = "class";
		
		public const System.String ATTR_NAME = "name";
		
		public const System.String ATTR_TYPE = "type";
		
		public const System.String ATTR_BYTES = "bytes";
		
		/// <summary>
		/// Base type texts are private, so outside code reaches them only as results of
		/// getBaseTypeFor.
		/// </summary>
		private const System.String BASE_TYPE_BYTE = "byte";
		
		private const System.String BASE_TYPE_UNSIGNED_BYTE = "unsignedByte";
		
		private const System.String BASE_TYPE_CHAR = "char";
		
		private const System.String BASE_TYPE_UNSIGNED_CHAR = "unsignedChar";
		
		private const System.String BASE_TYPE_SIGNED_DECIMAL = "signedDecimal";
		
		private const System.String BASE_TYPE_UNSIGNED_DECIMAL = "unsignedDecimal";
		
		private const System.String BASE_TYPE_PACKED_DECIMAL = "packedDecimal";
		
		private const System.String BASE_TYPE_INTEGER = "integer";
		
		private const System.String BASE_TYPE_FLOAT = "float";
		
		private const System.String BASE_TYPE_BINARY_FLOAT = "binaryFloat";
		
		private const System.String BASE_TYPE_DOUBLE = "double";
		
		public const System.String ATTR_OFFSET = "offset";
		
		public const System.String ATTR_BASE_TYPE = "base-type";
		
		public const System.String ATTR_ENCODING = "encoding";
		
		public const System.String ATTR_TYPE_DECLARATION = "type-declaration";
		
		public const System.String ATTR_OCCURRENCE = "occurrence";
		
		public const System.String ATTR_TOTAL_DIGITS = "total-digits";
		
		public const System.String ATTR_FRACTION_DIGITS = "fraction-digits";
		
		public const System.String ATTR_EXCESS_ALLOWED = "excess-allowed";
		
		public const System.String ATTR_NAME_PREFIX = "name-prefix";
		
		public const System.String ATTR_NAME_HEADPREFIX = "name-headprefix";
		
		public const System.String ATTR_LENGTH = "length";

		
		/// <summary>
		/// A complete attribute name that binds the prefix, made of xmlns plus PREFIX_SHORT. Unlike
		/// the other ATTR_ names, it already carries a prefix.
		/// </summary>
		public const System.String ATTR_XMLNS = "xmlns:ssp";
		
		public const System.String ATTR_ABSOLUTE_OFFSET = "absolute-offset";
		
		public const System.String ATTR_WHITE_SPACE = "white-space";
		
		public const System.String ATTR_ZERO_EQUIVALENT = "zero-equivalent";
		
		public const System.String ATTR_ZERO_EQUIVALENT_CHARACTER = "zero-equivalent-character";
		
		public const System.String ATTR_MINIMUM_OCCURENCE = "minimum-occurence";
		
		public const System.String ATTR_MAXIMUM_OCCURENCE = "maximum-occurence";

		public const System.String ATTR_RECORD_SELECTOR = "record-selector";
		
		public const System.String ATTR_RECORD_SELECTOR_ID = "record-selector-id";
		
		public const System.String ATTR_UTC_VECTOR = "record-selector";
		
		public const System.String ATTR_VERSION = "version";
		
		public const System.String ATTR_REFERENCE_TYPE = "reference-type";
		
		/// <summary>
		/// Texts that attribute values are compared with, as opposed to names of attributes or
		/// elements.
		/// </summary>
		public const System.String WERT_TYPE_STRUCTUR = "structur";
		
		public const System.String WERT_TYPE_GROUP = "group";
		
		public const System.String WERT_TYPE_INFINITE_GROUP = "infinite-group";
		
		public const System.String WERT_SINGLE_FIELD = "single-field";
		
		public const System.String WERT_COMMENTAR = "commentar";
		
		public const System.String WERT_DEFAULT = "default";
		
		public const System.String WERT_AHEAD = "ahead";
		
		public const System.String WERT_BEHIND = "behind";
		
		public const System.String WERT_UNDEFINED = "undefined";
		
		public const System.String WERT_BIDIRECTIONAL = "bidirectional";
		
		public const System.String WERT_SOURCE = "source";
		
		public const System.String WERT_TARGET = "target";
		
		/// <summary>
		/// Values grouped under the WHITE_SPACE_ prefix, which matches the text of
		/// ATTR_WHITE_SPACE.
		/// </summary>
		public const System.String WHITE_SPACE_FORBIDDEN = "forbidden";
		
		public const System.String WHITE_SPACE_ALLOWED = "allowed";
		
		public const System.String WHITE_SPACE_ALLOWED_WITHIN = "allowed-within";
		
		public const System.String WHITE_SPACE_ALLOWED_BEFORE = "allowed-before";
		
		public const System.String WHITE_SPACE_ALLOWED_AFTER = "allowed-after";
		
		public const System.String WHITE_SPACE_NONE = "none";
		
		public const System.String WHITE_SPACE_BLANK_BEFORE = "blank-before";
		
		public const System.String WHITE_SPACE_CHARACTER_BEFORE = "character-before";
		
        /// <summary>
        /// Private, so the only way to get an instance is getInstance. Fills base_type with nine
        /// entries: INDEX maps to integer and the other eight codes map to char. A code not put
        /// here, such as INT, has no entry.
        /// </summary>
        [LineNumberTable(new byte[] { 161, 89, 168, 107, 118, 118, 118, 118, 118, 118, 118, 118, 139 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SSPTags()
        {
            {
                this.base_type = new java.util.HashMap();
                base_type.put(TYP_INTERN_FIX, BASE_TYPE_CHAR);
                base_type.put(TYP_INTERN_NOV, BASE_TYPE_CHAR);
                base_type.put(TYP_INTERN_NMV, BASE_TYPE_CHAR);
                base_type.put(TYP_INTERN_GLD, BASE_TYPE_CHAR);
                base_type.put(TYP_INTERN_GEP, BASE_TYPE_CHAR);
                base_type.put(TYP_INTERN_INDEX, BASE_TYPE_INTEGER);
                base_type.put(TYP_INTERN_ALN, BASE_TYPE_CHAR);
                base_type.put(TYP_INTERN_ASC, BASE_TYPE_CHAR);
                base_type.put(TYP_INTERN_NAS, BASE_TYPE_CHAR);
            }
        }

		/// <summary>
		/// Holds the single instance once it is created. It stays null until the first call to
		/// getInstance.
		/// </summary>
		private static SSPTags tags = null;
		
		/// <summary>
		/// Creates the instance on the first call and returns that same object on every later call,
		/// so the map is built only once.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 198, 130, 162 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static SSPTags getInstance()
		{
			if (SSPTags.tags != null)
			{
				
				return SSPTags.tags;
			}
			else
			{
				
				SSPTags.tags = new SSPTags();
				return SSPTags.tags;
			}
		}

		/// <summary>
		/// Raw HashMap from internal type code to base type text. Its keys are case-sensitive,
		/// unlike the tag matching in the parsers.
		/// </summary>
		private java.util.HashMap base_type;

		// Werte Dokument
		public const System.String TECHNICAL_PROPERTIES = "technicalProperties";
		/// <summary>
		/// More element names, matched case-insensitively like those above.
		/// </summary>
		public const System.String USE_PROPERTIES = "useProperties";
		public const System.String ASPNAME = "aspName";
		public const System.String CURRENT_NAME = "currentName";
		public const System.String INDEX = "index";
		public const System.String STATE = "state";
		public const System.String FILETYPE = "fileType";
		public const System.String DATATYPE = "dataType";
		public const System.String JOBDESCRIPTION = "jobDescription";
		public const System.String SORT = "sort";
		public const System.String INTERNAL_STATE = "internalState";
		public const System.String FIELDTYPS = "fieldTyps";
		public const System.String RECORD_FORMAT = "recordFormat";
		
		// TYP-Werte
		private const System.String TYP_INTERN_FIX = "FIX";
		/// <summary>
		/// Internal type codes used as keys of base_type. They are private, so callers pass the
		/// code text itself to getBaseTypeFor.
		/// </summary>
		private const System.String TYP_INTERN_NOV = "NOV";
		private const System.String TYP_INTERN_NMV = "NMV";
		private const System.String TYP_INTERN_GLD = "GLD";
		private const System.String TYP_INTERN_GEP = "GEP";
		private const System.String TYP_INTERN_INDEX = "INDEX";
		private const System.String TYP_INTERN_ALN = "ALN";
		private const System.String TYP_INTERN_ASC = "ASC";
		private const System.String TYP_INTERN_NAS = "NAS";
		private const System.String TYP_INTERN_INT = "INT";
		
		/// <summary>
		/// Looks the code up in base_type by exact, case-sensitive key. FIX gives char and INDEX
		/// gives integer, while fix, INT or a null argument give null, because HashMap returns null
		/// for an absent key.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 195, 130, 169 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual System.String getBaseTypeFor(System.String encoding)
		{
			return (System.String) base_type.get(encoding);
		}
	}
}
