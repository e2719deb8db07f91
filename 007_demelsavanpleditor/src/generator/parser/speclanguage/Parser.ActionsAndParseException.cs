/*
 * Gives grammar actions typed access to the parser through static helpers, and collects parse
 * messages in an exception that can print them. ParserActions takes untyped arguments and casts
 * them to PLSymbol or Parser, so actions can read symbol positions and values, build new symbols,
 * set element locations and read or change state kept on one parser instance.
 * SpecLangParseException keeps an ordered list of AbstractMessage objects. The list can be filled
 * one message at a time or copied from another exception. It can be read back as an iterator or an
 * array, or rendered as plain text or HTML.
 */
namespace de.melsavan.pleditor.generator.parser.speclanguage
{
#pragma warning disable 1591

	// The glue between the grammar actions and the parser's symbols and tree, as direct calls on
	// PLSymbol and Parser.
	internal partial class ParserActions
	{
		/// <summary>
		/// Returns the java.lang.Class object for Parser through IKVM's ClassLiteral. This is for
		/// callers that work with Java class objects rather than .NET types.
		/// </summary>
		internal static global::java.lang.Class GetParserClass()
		{
			return global::ikvm.@internal.ClassLiteral<Parser>.Value;
		}

		internal static global::java.lang.Class GetPLSymbolClass()
		{
			return global::ikvm.@internal.ClassLiteral<PLSymbol>.Value;
		}

		/// <summary>
		/// Like the accessors below, this casts the untyped argument to PLSymbol. Any other type
		/// throws InvalidCastException, and null throws NullReferenceException when the field is
		/// read.
		/// </summary>
		internal static int GetSymbolLeft(object symbol)
		{
			return ((PLSymbol)symbol).left;
		}

		internal static int GetSymbolRight(object symbol)
		{
			return ((PLSymbol)symbol).right;
		}

		internal static int GetSymbolEndLeft(object symbol)
		{
			return ((PLSymbol)symbol).endleft;
		}

		internal static int GetSymbolEndRight(object symbol)
		{
			return ((PLSymbol)symbol).endright;
		}

		internal static object GetSymbolValue(object symbol)
		{
			return ((PLSymbol)symbol).value;
		}

		/// <summary>
		/// Passes straight to Parser.setLocation. This overload carries both start and end
		/// positions; the shorter one passes only left and right.
		/// </summary>
		internal static void SetLocation(global::de.melsavan.pleditor.generator.meta.MetaElement element, int left, int right, int endLeft, int endRight)
		{
			Parser.setLocation(element, left, right, endLeft, endRight);
		}

		internal static void SetLocation(global::de.melsavan.pleditor.generator.meta.MetaElement element, int left, int right)
		{
			Parser.setLocation(element, left, right);
		}

		internal static object NewPLSymbol(int id, int left, int right, int endLeft, int endRight, object value)
		{
			return new PLSymbol(id, left, right, endLeft, endRight, value);
		}

		/// <summary>
		/// This overload leaves out the end positions, and the PLSymbol constructor decides what
		/// they become.
		/// </summary>
		internal static object NewPLSymbol(int id, int left, int right, object value)
		{
			return new PLSymbol(id, left, right, value);
		}

		/// <summary>
		/// lastSeriesSingleValue is kept on the parser object, so one action can store it and a
		/// later action can read it back. Both calls must get the same parser instance.
		/// </summary>
		internal static global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange GetLastSeriesSingleValue(object parserInstance)
		{
			return ((Parser)parserInstance).lastSeriesSingleValue;
		}

		internal static void SetLastSeriesSingleValue(object parserInstance, global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange value)
		{
			((Parser)parserInstance).lastSeriesSingleValue = value;
		}

		internal static void ReportError(object parserInstance, string message, object info)
		{
			((Parser)parserInstance).report_error(message, info);
		}

		/// <summary>
		/// Writes the hierarchicalFunctionRecognized flag on the given parser, where
		/// GetHierarchicalFunctionRecognized reads it back.
		/// </summary>
		internal static void SetHierarchicalFunctionRecognized(object parserInstance, bool value)
		{
			((Parser)parserInstance).hierarchicalFunctionRecognized = value;
		}

		internal static bool GetHierarchicalFunctionRecognized(object parserInstance)
		{
			return ((Parser)parserInstance).hierarchicalFunctionRecognized;
		}

		/// <summary>
		/// Calls done_parsing on the given parser instance.
		/// </summary>
		internal static void DoneParsing(object parserInstance)
		{
			((Parser)parserInstance).done_parsing();
		}
	}

	[global::System.Serializable]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class SpecLangParseException : global::java.lang.RuntimeException
	{
		/// <summary>
		/// Created in the constructor, so it is non-null from construction. Messages stay in the
		/// order they were added.
		/// </summary>
		private global::java.util.Vector messageList;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string messagesAsText()
		{
			global::java.lang.StringBuffer buff;
			global::java.util.Iterator it;
			buff = new global::java.lang.StringBuffer();
			it = messageIterator();
			while (it.hasNext())
			{
				global::de.melsavan.pleditor.generator.common.AbstractMessage m__1 = (global::de.melsavan.pleditor.generator.common.AbstractMessage)it.next();
				buff.append(m__1.toString());
				buff.append('\n');
			}
			return buff.toString();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.util.Iterator messageIterator()
		{
			return messageList.iterator();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SpecLangParseException(string description)
			: base(description)
		{
			messageList = new global::java.util.Vector();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void addMessage(global::de.melsavan.pleditor.generator.common.AbstractMessage msg)
		{
			messageList.add(msg);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void addMessagesFrom(global::de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException ex)
		{
			global::java.util.Iterator it;
			// Appends the other exception's messages in their order, after the ones already held.
			// A null argument throws NullReferenceException.
			it = ex.messageIterator();
			while (it.hasNext())
			{
				messageList.add(it.next());
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.common.AbstractMessage[] messages()
		{
			// Returns a new array in insertion order, typed as AbstractMessage[]. With no messages
			// it is empty.
			return (global::de.melsavan.pleditor.generator.common.AbstractMessage[])messageList.toArray(new global::de.melsavan.pleditor.generator.common.AbstractMessage[0]);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string messagesAsTextHTML()
		{
			global::java.lang.StringBuffer buff;
			global::java.util.Iterator it;
			int count;
			buff = new global::java.lang.StringBuffer();
			it = messageIterator();
			count = 0;
			while (it.hasNext())
			{
				global::de.melsavan.pleditor.generator.common.AbstractMessage m__2 = (global::de.melsavan.pleditor.generator.common.AbstractMessage)it.next();
				if (count > 0)
				{
					buff.append("<BR></BR>");
				}
				buff.append(m__2.toStringHTML());
				count++;
			}
			return buff.toString();
		}
	}
}
