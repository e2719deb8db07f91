/*
 * Provides fixed boxed java.lang.Character values for punctuation, symbols, dashes and several
 * accented capital letters, plus one string that joins 37 of those characters. The static
 * constructor fills the internal backing fields, and both the upper-case getters and the alias
 * properties read those fields when called. The readonly constants get their values from field
 * initializers, which run before the static constructor body and do not depend on it. The only
 * instance constructor is private, so callers use static members only. Several names often resolve
 * to the same backing field, so changing one field changes every name that reads it.
 */
using System;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.utils
{
	/// <summary>
	/// The type is sealed and has only a private constructor, so it cannot be subclassed or created
	/// from outside. It acts as a holder of static values.
	/// </summary>
	sealed public class Sonderzeichen : java.lang.Object
	{
		// The same characters under the names other callers use: German names and other spellings.
		public static java.lang.Character LEERZEICHEN => space;
		/// <summary>
		/// This name differs from LEERZEICHEN only in letter case. C# treats them as two separate
		/// members, so renaming or removing one leaves the other in place.
		/// </summary>
		public static java.lang.Character leerzeichen => space;
		public static java.lang.Character AUSRUFEZEICHEN => exclamationMark;
		public static java.lang.Character DOPPELTE_ANFUEHRUNGSZEICHEN => quotationMark;
		/// <summary>
		/// DOUBLE_QUOTE and DOPPELTE_ANFUEHRUNGSZEICHEN both return quotationMark. That is the
		/// third character, index 2, of allSpecialCharacters.
		/// </summary>
		public static java.lang.Character DOUBLE_QUOTE => quotationMark;
		public static java.lang.Character RAUTE => numberSign;
		public static java.lang.Character DOLLAR => dollarSign;
		public static java.lang.Character PROZENT => percentSign;
		public static java.lang.Character KAUFMAENNISCHES_UND => ampersand;
		public static java.lang.Character APOSTROPH => apostrophe;
		public static java.lang.Character KLAMMER_AUF => leftParenthesis;
		public static java.lang.Character KLAMMER_ZU => rightParenthesis;
		public static java.lang.Character PLUS => plusSign;
		/// <summary>
		/// PLUS and ADDITION_SIGN both resolve to plusSign, the same field that PLUS_SIGN returns.
		/// </summary>
		public static java.lang.Character ADDITION_SIGN => plusSign;
		public static java.lang.Character KOMMA => comma;
		public static java.lang.Character BINDESTRICH => hyphenMinus;
		public static java.lang.Character bindestrich => hyphenMinus;
		/// <summary>
		/// BINDESTRICH, bindestrich and MINUS all return hyphenMinus, U+002D. That is a different
		/// char from the U+2010 in BINDESTRICH_NARROW, so a comparison against one never matches
		/// the other.
		/// </summary>
		public static java.lang.Character MINUS => hyphenMinus;
		public static java.lang.Character PUNKT => fullStop;
		/// <summary>
		/// DOT and PUNKT both return fullStop, U+002E.
		/// </summary>
		public static java.lang.Character DOT => fullStop;
		public static java.lang.Character SCHRAEGSTRICH => solidus;
		/// <summary>
		/// SLASH and SCHRAEGSTRICH return solidus, U+002F. That is not the U+2044 fraction slash
		/// held by BRUCHSTRICH.
		/// </summary>
		public static java.lang.Character SLASH => solidus;
		/// <summary>
		/// DOPPEL_PUNKT returns colon, which is the same char that ID_ZEICHEN_4 holds in its own
		/// field.
		/// </summary>
		public static java.lang.Character DOPPEL_PUNKT => colon;
		public static java.lang.Character LESS => lessThanSign;
		public static java.lang.Character EQUALS => equalsSign;
		public static java.lang.Character GREATER => greaterThanSign;
		public static java.lang.Character QUESTIONMARK => questionMark;
		public static java.lang.Character AT => commercialAt;
		public static java.lang.Character BACKSLASH => reverseSolidus;
		/// <summary>
		/// ESCAPE returns the backslash, the same field BACKSLASH reads. It does not return a
		/// control character.
		/// </summary>
		public static java.lang.Character ESCAPE => reverseSolidus;
		public static java.lang.Character CARET => circumflexAccent;
		/// <summary>
		/// UNTERSTRICH returns lowLine, which is the same char that ID_ZEICHEN_2 holds separately.
		/// </summary>
		public static java.lang.Character UNTERSTRICH => lowLine;
		// Characters allowed beside letters and digits in names, addresses and record ids.
		public static readonly java.lang.Character BINDESTRICH_NARROW = java.lang.Character.valueOf('\u2010'); // hyphen
		/// <summary>
		/// BINDESTRICH_WIDE and DASH are two different code points, U+2013 and U+2014. A check that
		/// accepts dash-like input has to name each one it wants.
		/// </summary>
		public static readonly java.lang.Character BINDESTRICH_WIDE = java.lang.Character.valueOf('\u2013'); // en dash
		public static readonly java.lang.Character DASH = java.lang.Character.valueOf('\u2014'); // em dash
		/// <summary>
		/// The fraction slash, U+2044, is a different char from solidus, U+002F. An input holding
		/// one does not equal the other.
		/// </summary>
		public static readonly java.lang.Character BRUCHSTRICH = java.lang.Character.valueOf('\u2044'); // fraction slash
		public static readonly java.lang.Character DEGREE_SIGN = java.lang.Character.valueOf('\u00B0'); // degree sign
		/// <summary>
		/// Only the capital forms of the three umlauts are defined here. UMLAUT_SZ, U+00DF, is the
		/// one lower-case letter in this group.
		/// </summary>
		public static readonly java.lang.Character UMLAUT_AE = java.lang.Character.valueOf('\u00C4'); // A umlaut
		public static readonly java.lang.Character UMLAUT_OE = java.lang.Character.valueOf('\u00D6'); // O umlaut
		public static readonly java.lang.Character UMLAUT_UE = java.lang.Character.valueOf('\u00DC'); // U umlaut
		public static readonly java.lang.Character UMLAUT_SZ = java.lang.Character.valueOf('\u00DF'); // sharp s
		/// <summary>
		/// U+00D3 and U+00DA carry an acute accent, and U+0160 and U+0158 carry a caron. These four
		/// fields and YPSILON are all capital letters.
		/// </summary>
		public static readonly java.lang.Character UMLAUT_O = java.lang.Character.valueOf('\u00D3'); // O acute
		public static readonly java.lang.Character UMLAUT_U = java.lang.Character.valueOf('\u00DA'); // U acute
		public static readonly java.lang.Character UMLAUT_S = java.lang.Character.valueOf('\u0160'); // S caron
		public static readonly java.lang.Character UMLAUT_R = java.lang.Character.valueOf('\u0158'); // R caron
		public static readonly java.lang.Character YPSILON = java.lang.Character.valueOf('\u00DD'); // Y acute
		/// <summary>
		/// L_SLASH and D_SLASH are capital letters with a stroke, U+0141 and U+0110. They have no
		/// lower-case partners in this class.
		/// </summary>
		public static readonly java.lang.Character L_SLASH = java.lang.Character.valueOf('\u0141'); // L with stroke
		public static readonly java.lang.Character D_SLASH = java.lang.Character.valueOf('\u0110'); // D with stroke
		/// <summary>
		/// ID_ZEICHEN_1 to ID_ZEICHEN_4 hold the same chars as hyphenMinus, lowLine, fullStop and
		/// colon. They are separate readonly fields set by their own initializers, so they stay
		/// fixed even if those internal fields were assigned again.
		/// </summary>
		public static readonly java.lang.Character ID_ZEICHEN_1 = java.lang.Character.valueOf('-'); // hyphen-minus
		public static readonly java.lang.Character ID_ZEICHEN_2 = java.lang.Character.valueOf('_'); // low line
		public static readonly java.lang.Character ID_ZEICHEN_3 = java.lang.Character.valueOf('.'); // full stop
		public static readonly java.lang.Character ID_ZEICHEN_4 = java.lang.Character.valueOf(':'); // colon

		/// <summary>
		/// The backing fields are internal static and not readonly. Code in the same assembly can
		/// assign them, which changes what the matching getter and aliases return.
		/// allSpecialCharacters still keeps the string built once at type initialization.
		/// </summary>
		internal static java.lang.Character space;
		internal static java.lang.Character exclamationMark;
		internal static java.lang.Character quotationMark;
		internal static java.lang.Character numberSign;
		internal static java.lang.Character dollarSign;
		internal static java.lang.Character percentSign;
		internal static java.lang.Character ampersand;
		internal static java.lang.Character apostrophe;
		internal static java.lang.Character leftParenthesis;
		internal static java.lang.Character rightParenthesis;
		/// <summary>
		/// asterisk, semicolon, the square and curly brackets, graveAccent, verticalLine, tilde,
		/// control and the last three signs have upper-case getters below. They have no alias
		/// properties above.
		/// </summary>
		internal static java.lang.Character asterisk;
		internal static java.lang.Character plusSign;
		internal static java.lang.Character comma;
		internal static java.lang.Character hyphenMinus;
		internal static java.lang.Character fullStop;
		internal static java.lang.Character solidus;
		internal static java.lang.Character colon;
		internal static java.lang.Character semicolon;
		internal static java.lang.Character lessThanSign;
		internal static java.lang.Character equalsSign;
		internal static java.lang.Character greaterThanSign;
		internal static java.lang.Character questionMark;
		internal static java.lang.Character commercialAt;
		internal static java.lang.Character leftSquareBracket;
		internal static java.lang.Character reverseSolidus;
		internal static java.lang.Character rightSquareBracket;
		internal static java.lang.Character circumflexAccent;
		internal static java.lang.Character lowLine;
		internal static java.lang.Character graveAccent;
		internal static java.lang.Character leftCurlyBracket;
		internal static java.lang.Character verticalLine;
		internal static java.lang.Character rightCurlyBracket;
		internal static java.lang.Character tilde;
		/// <summary>
		/// control holds U+007F, the ASCII delete character. It is not a printable sign, yet it is
		/// still part of allSpecialCharacters.
		/// </summary>
		internal static java.lang.Character control;
		internal static java.lang.Character sectionSign;
		internal static java.lang.Character multiplicationSign;
		internal static java.lang.Character divisionSign;
		/// <summary>
		/// This string is built once, by the static constructor, from the 37 backing fields
		/// assigned before it. It is not rebuilt when any of those fields changes.
		/// </summary>
		internal static string allSpecialCharacters;
		
		/// <summary>
		/// The static constructor runs once, before the first access to any static member. It
		/// assigns every backing field before the final concatenation, so that expression reads
		/// only fields that are already set.
		/// </summary>
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 155, 140, 140, 
	140, 140, 140, 140, 140, 140, 
	140, 140, 140, 140, 140, 140, 
	140, 140, 140, 140, 140, 140, 
	140, 140, 140, 140, 140, 140, 
	140, 140, 140, 140, 140, 140, 
	140, 140, 143, 143, 175, 127, 
	9, 127, 39, 127, 59, 127, 
	29, 127, 29, 255, 29, 59, 
	234, 159, 174})]
		static Sonderzeichen()
		{
			// The assignments follow ascending code order: U+0020 to U+002F, then U+003A to
			// U+0040, U+005B to U+0060 and U+007B to U+007E. Together these cover the printable
			// ASCII range minus letters and digits.
			space = java.lang.Character.valueOf(' ');
			exclamationMark = java.lang.Character.valueOf('!');
			quotationMark = java.lang.Character.valueOf('"');
			numberSign = java.lang.Character.valueOf('#');
			dollarSign = java.lang.Character.valueOf('$');
			percentSign = java.lang.Character.valueOf('%');
			ampersand = java.lang.Character.valueOf('&');
			apostrophe = java.lang.Character.valueOf('\'');
			leftParenthesis = java.lang.Character.valueOf('(');
			rightParenthesis = java.lang.Character.valueOf(')');
			asterisk = java.lang.Character.valueOf('*');
			plusSign = java.lang.Character.valueOf('+');
			comma = java.lang.Character.valueOf(',');
			hyphenMinus = java.lang.Character.valueOf('-');
			fullStop = java.lang.Character.valueOf('.');
			solidus = java.lang.Character.valueOf('/');
			colon = java.lang.Character.valueOf(':');
			semicolon = java.lang.Character.valueOf(';');
			lessThanSign = java.lang.Character.valueOf('<');
			equalsSign = java.lang.Character.valueOf('=');
			greaterThanSign = java.lang.Character.valueOf('>');
			questionMark = java.lang.Character.valueOf('?');
			commercialAt = java.lang.Character.valueOf('@');
			leftSquareBracket = java.lang.Character.valueOf('[');
			reverseSolidus = java.lang.Character.valueOf('\\');
			rightSquareBracket = java.lang.Character.valueOf(']');
			circumflexAccent = java.lang.Character.valueOf('^');
			lowLine = java.lang.Character.valueOf('_');
			graveAccent = java.lang.Character.valueOf('`');
			leftCurlyBracket = java.lang.Character.valueOf('{');
			verticalLine = java.lang.Character.valueOf('|');
			rightCurlyBracket = java.lang.Character.valueOf('}');
			tilde = java.lang.Character.valueOf('~');
			// control, U+007F, comes after the printable ASCII run and before the three Latin-1
			// signs that follow.
			control = java.lang.Character.valueOf('\u007F');
			sectionSign = java.lang.Character.valueOf('\u00A7');
			multiplicationSign = java.lang.Character.valueOf('\u00D7');
			divisionSign = java.lang.Character.valueOf('\u00F7');
			// The chain starts with space.toString(), so the first operand is a string and each
			// following + is string concatenation using the Character's text. Worked positions:
			// space is at index 0, the hyphen at 13, '/' at 15, ':' at 16, '@' at 22, '[' at 23,
			// '`' at 28, '{' at 29, '~' at 32, U+007F at 33, and the section, multiplication and
			// division signs at 34 to 36. Letters and digits never occur in the result.
			allSpecialCharacters = space.toString() + exclamationMark + quotationMark + numberSign + dollarSign + percentSign + ampersand + apostrophe + leftParenthesis + rightParenthesis + asterisk + plusSign + comma + hyphenMinus + fullStop + solidus + colon + semicolon + lessThanSign + equalsSign + greaterThanSign + questionMark + commercialAt + leftSquareBracket + reverseSolidus + rightSquareBracket + circumflexAccent + lowLine + graveAccent + leftCurlyBracket + verticalLine + rightCurlyBracket + tilde + control + sectionSign + multiplicationSign + divisionSign;
		}
		
		/// <summary>
		/// This is the only instance constructor and it is private with an empty body, so no
		/// instance can be created from outside the class. NoInlining keeps it as a real method
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 150, 136})]
		private Sonderzeichen()
		{
		}
		/// <summary>
		/// SPACE and every getter after it return one backing field through its fully qualified
		/// name. The Modifiers attribute declares each property public static final for Java-side
		/// callers, and HideFromJava on the getter keeps that accessor itself out of their view.
		/// </summary>
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character SPACE
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// This returns the same field as LEERZEICHEN and leerzeichen, the space U+0020 at
				// index 0 of allSpecialCharacters.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.space;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character EXCLAMATION_MARK
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// This returns the same field as AUSRUFEZEICHEN. The char sits at index 1 of
				// allSpecialCharacters.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.exclamationMark;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character QUOTATION_MARK
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.quotationMark;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character NUMBER_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.numberSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character DOLLAR_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.dollarSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character PERCENT_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.percentSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character AMPERSAND
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.ampersand;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character APOSTROPHE
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// This returns the same field as APOSTROPH. The constructor writes it as an
				// escaped char literal, so the field holds a single apostrophe.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.apostrophe;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character LEFT_PARENTHESIS
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.leftParenthesis;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character RIGHT_PARENTHESIS
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.rightParenthesis;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character ASTERISK
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// The asterisk has no alias, so this getter is its only public name.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.asterisk;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character PLUS_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.plusSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character COMMA
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.comma;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character HYPHEN_MINUS
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// This is the same field as BINDESTRICH, bindestrich and MINUS. It also holds the
				// same char as ID_ZEICHEN_1, though that is a separate field.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.hyphenMinus;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character FULL_STOP
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.fullStop;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character SOLIDUS
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.solidus;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character COLON
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// This is the same field as DOPPEL_PUNKT. The char sits at index 16 of
				// allSpecialCharacters.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.colon;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character SEMICOLON
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// The semicolon has no alias and sits at index 17 of allSpecialCharacters.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.semicolon;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character LESS_THAN_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.lessThanSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character EQUALS_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.equalsSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character GREATER_THAN_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.greaterThanSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character QUESTION_MARK
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.questionMark;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character COMMERCIAL_AT
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.commercialAt;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character LEFT_SQUARE_BRACKET
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.leftSquareBracket;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character REVERSE_SOLIDUS
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// The constructor writes the escaped literal '\\', so this field holds one
				// backslash. BACKSLASH and ESCAPE read the same field.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.reverseSolidus;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character RIGHT_SQUARE_BRACKET
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.rightSquareBracket;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character CIRCUMFLEX_ACCENT
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.circumflexAccent;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character LOW_LINE
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.lowLine;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character GRAVE_ACCENT
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// The grave accent, U+0060, has no alias. It ends the run from '[' to '`' at
				// indices 23 to 28 of allSpecialCharacters.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.graveAccent;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character LEFT_CURLY_BRACKET
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.leftCurlyBracket;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character VERTICAL_LINE
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.verticalLine;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character RIGHT_CURLY_BRACKET
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.rightCurlyBracket;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character TILDE
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.tilde;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character CONTROL
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// This returns U+007F, which is at index 33 of allSpecialCharacters. It is the
				// only non-printable char in that string.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.control;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character SECTION_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// The section sign, U+00A7, lies outside ASCII and is at index 34 of
				// allSpecialCharacters.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.sectionSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character MULTIPLICATION_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// This returns U+00D7, a sign of its own and not the letter x. It is at index 35
				// of allSpecialCharacters.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.multiplicationSign;
			}
			
		}
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static java.lang.Character DIVISION_SIGN
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				// This returns U+00F7, the last char of allSpecialCharacters, at index 36.
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.divisionSign;
			}
			
		}
		/// <summary>
		/// This returns the string built once by the static constructor and does not recompute it
		/// from the fields. It lists the 37 chars exactly as they were at type initialization.
		/// </summary>
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		public static string ALL_SPECIAL_CHARACTERS
		{
			[IKVM.Attributes.HideFromJava]
			get
			{
				return de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen.allSpecialCharacters;
			}
			
		}
	}
}
