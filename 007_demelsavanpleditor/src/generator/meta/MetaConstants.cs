/*
 * Shared short codes and rule-text fragments for the generator's metadata: approval states, field
 * reference kinds, check kinds, characteristic field kinds, and fixed text that frames generated
 * property and check rules.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using Serializable = java.io.Serializable;
	using Vector = java.util.Vector;
	
	internal class MetaConstants:java.lang.Object
	{
		public MetaConstants():base()
		{
		}
		public const short STATE_APPROVED = 1;
		public const short STATE_LOCKED = 0;
		
		
		public const short FIELDREFTYPE_STATISTIC_VARIABLE = 0x2;
		public const short FIELDREFTYP_TOPIC = 0x1;
		
		public const short PRUEFUNGTYPE_MANDATORY = 1;
		public const short PRUEFUNGTYPE_OPTIONAL = 2;
		public const short PRUEFUNGTYPE_IMPUTATION = 3;
		
		/// <summary>
		/// Each base field kind has an odd code, and its _ORDER partner is the next even number,
		/// for example field 1 and field order 2.
		/// </summary>
		public const short MERKMALFIELDTYPE_FIELD = 1;
		public const short MERKMALFIELDTYPE_FIELD_ORDER = 2;
		public const short MERKMALFIELDTYPE_HELP_FIELD = 3;
		public const short MERKMALFIELDTYPE_HELP_FIELD_ORDER = 4;
		public const short MERKMALFIELDTYPE_DERIVED_FIELD = 5;
		public const short MERKMALFIELDTYPE_DERIVED_FIELD_ORDER = 6;
		
		/// <summary>
		/// Each fragment starts or ends with a line break, so text placed between a prefix and the
		/// part that follows lands on lines of its own.
		/// </summary>
		public const System.String EIGENSCHAFT_PREFIX_KODE = "WENN\n";
		public const System.String EIGENSCHAFT_POSTFIX_KODE = "\nDANN RUECKGABE WAHR SONST RUECKGABE FALSCH ENDE";
		public const System.String PRUEFUNG_PREFIX_KODE = "WENN\n";
		public const System.String PRUEFUNG_INFIX_KODE = "\nDANN";
		public const System.String PRUEFUNG_POSTFIX_KODE = "\nFEHLER\nENDE";
	}
}
