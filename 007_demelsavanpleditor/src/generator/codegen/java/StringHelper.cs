/*
 * Turns text into pieces of generated Java source: string contents escaped for use between double
 * quotes, and identifiers with German umlauts and sharp s spelled out in ASCII, with listed words
 * wrapped so they cannot clash. Both methods are static, return null for null input and build
 * their result character by character in a StringBuffer. The word set is filled once by the static
 * constructor and shared by every call. GetValueStrategy passes every field name it prints through
 * getEscapedName.
 */
namespace de.melsavan.pleditor.generator.codegen.java
{
	using IKVM.Attributes;

	[Modifiers(Modifiers.Super, true)]
	internal class StringHelper : global::java.lang.Object
	{
		/// <summary>
		/// A name is wrapped only when its whole umlaut-replaced form equals an entry, compared
		/// case-sensitively, so "For" or "format" stays as it is.
		/// </summary>
		internal static global::java.util.HashSet keywords;

		[LineNumberTable(new byte[] {21, 131, 162, 134, 103, 135, 191, 15, 108, 130, 108, 130, 108, 130, 108, 130, 130, 234, 45, 236, 87})]
		public static string getEscapedStringValue(string value)
		{
			// Null passes through as null rather than becoming empty text.
			if (value == null)
			{
				return null;
			}
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			char[] array = global::java.lang.String.instancehelper_toCharArray(value);
			foreach (char ch in array)
			{
				switch (ch)
				{
				// Tab, newline, double quote and backslash become backslash escapes so the result
				// can sit between double quotes; for example the text a"b followed by CR and LF
				// becomes a\"b\n.
				case '\t':
					buffer.append("\\t");
					break;
				case '\n':
					buffer.append("\\n");
					break;
				// Carriage returns are dropped, so a CR LF line break ends up as a single \n
				// escape.
				case '\r':
					break;
				case '"':
					buffer.append("\\\"");
					break;
				case '\\':
					buffer.append("\\\\");
					break;
				// Every other character, including non-ASCII ones, is copied unchanged.
				default:
					buffer.append(ch);
					break;
				}
			}
			return buffer.toString();
		}

		[LineNumberTable(new byte[] {62, 131, 162, 134, 103, 135, 191, 67, 108, 133, 108, 130, 108, 130, 108, 130, 108, 130, 108, 130, 108, 130, 234, 38, 236, 94, 146, 127, 6, 110, 168})]
		public static string getEscapedName(string name)
		{
			if (name == null)
			{
				return null;
			}
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			char[] array = global::java.lang.String.instancehelper_toCharArray(name);
			foreach (char ch in array)
			{
				// Each umlaut and sharp s becomes its two-letter ASCII spelling plus two
				// underscores; for example Größe becomes Groe__sz__e.
				switch (ch)
				{
				case 'Ä':
					buffer.append("Ae__");
					break;
				case 'Ö':
					buffer.append("Oe__");
					break;
				case 'Ü':
					buffer.append("Ue__");
					break;
				case 'ß':
					buffer.append("sz__");
					break;
				case 'ä':
					buffer.append("ae__");
					break;
				case 'ö':
					buffer.append("oe__");
					break;
				case 'ü':
					buffer.append("ue__");
					break;
				// Letters, digits and all other characters not listed above are copied as they
				// are.
				default:
					buffer.append(ch);
					break;
				}
			}
			// The keyword test runs on the replaced text, so the check sees the final spelling;
			// for example for becomes __rs__for__rs__.
			if (keywords.contains(buffer.toString()))
			{
				string escaped = (new global::java.lang.StringBuffer()).append("__rs__").append(buffer.toString()).append("__rs__").toString();
				// The buffer is cleared and refilled so the single return below serves both the
				// wrapped and the unwrapped case.
				buffer.delete(0, buffer.length());
				buffer.append(escaped);
			}
			return buffer.toString();
		}

		[LineNumberTable(new byte[] {0, 127, 47, 127, 59, 127, 68, 127, 68, 127, 68, 127, 50, 127, 50, 127, 59, 127, 68, 127, 59, 127, 59, 230, 53, 239, 75})]
		static StringHelper()
		{
			// Built once when the class is first used, so every getEscapedName call sees the
			// complete set; a name equal to any entry is wrapped even if Java itself does not
			// reserve it.
			keywords = new global::java.util.HashSet(global::java.util.Arrays.asList(new string[]
            {
                "bitand",
                "for",
                "package",
                "float",
                "const_cast",
                "decltype",
                "break",
                "byte",
                "false",
                "boolean",
                "import",
                "volatile",
                "else",
                "template",
                "typeof",
                "final",
                "static",
                "or",
                "thread_local",
                "not",
                "native",
                "wchar_t",
                "auto",
                "try",
                "virtual",
                "const",
                "finally",
                "goto",
                "switch",
                "private",
                "short",
                "typeid",
                "union",
                "compl",
                "inline",
                "delete",
                "constexpr",
                "do",
                "null",
                "cons",
                "signed",
                "return",
                "void",
                "true",
                "or_eq",
                "typedef",
                "unsigned",
                "const",
                "int",
                "operator",
                "noexcept",
                "register",
                "new",
                "debugger",
                "implements",
                "assert",
                "public",
                "externtodo",
                "char16_t",
                "char",
                "asm",
                "dynamic_cast",
                "static_assert",
                "long",
                "function",
                "namespace",
                "using1",
                "synchronized",
                "extends",
                "int",
                "transient",
                "throws",
                "not_eq",
                "class",
                "enum",
                "double",
                "and",
                "reinterpret_cast",
                "nullptr",
                "default",
                "static_cast",
                "xor_eq",
                "instanceof",
                "sizeof",
                "case",
                "this",
                "friend",
                "var",
                "catch",
                "while",
                "super",
                "throw",
                "protected",
                "struct",
                "if",
                "strictfp",
                "abstract",
                "char32_t",
                "with",
                "alignof",
                "export",
                "xor",
                "bitor",
                "interface",
                "in",
                "and_eq",
                "continue",
                "typename",
                "mutable",
                "explicittodo",
                "bool"
            }));
		}

		/// <summary>
		/// All members are static; this constructor does nothing.
		/// </summary>
		[LineNumberTable(47)]
		public StringHelper()
		{
		}
	}
}
