namespace de.melsavan.pleditor.generator.parser.speclanguage
{
#pragma warning disable 1591

	internal partial class ParserActions
	{
		internal static global::java.lang.Class GetParserClass()
		{
			// Binds on first call only and reuses the cached literal afterwards. The same pattern
			// applies to every other lookup in this class.
			if ((object)bjz == (object)null)
			{
				bjz = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("de.melsavan.pleditor.generator.parser.speclanguage.Parser", GetCallerID());
			}
			return bjz;
		}

		internal static global::ikvm.@internal.CallerID GetCallerID()
		{
			if ((object)bka == (object)null)
			{
				// Every lookup in this class passes this one instance as the caller, so member
				// access is resolved as if from this class.
				bka = new global::de.melsavan.pleditor.generator.parser.speclanguage.ParserActions.CallerIdImpl();
			}
			return bka;
		}

		internal static global::java.lang.Class GetLrParserClass()
		{
			if ((object)bkb == (object)null)
			{
				bkb = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("java_cup.runtime.lr_parser", GetCallerID());
			}
			return bkb;
		}

		internal static global::java.lang.Class GetPLSymbolClass()
		{
			if ((object)bkc == (object)null)
			{
				bkc = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("de.melsavan.pleditor.generator.parser.speclanguage.PLSymbol", GetCallerID());
			}
			return bkc;
		}

		internal static int GetSymbolLeft(object symbol)
		{
			if ((object)bkd == (object)null)
			{
				// Kind 1 is the JVM getField reference kind and "I" is the int field descriptor.
				// The handle takes the symbol as object, so a value that is not a PLSymbol fails
				// only when the handle is invoked.
				bkd = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, int>>(1, "de.melsavan.pleditor.generator.parser.speclanguage.PLSymbol", "left", "I", GetCallerID());
			}
			return bkd.Invoke(symbol);
		}

		internal static int GetSymbolRight(object symbol)
		{
			if ((object)bke == (object)null)
			{
				bke = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, int>>(1, "de.melsavan.pleditor.generator.parser.speclanguage.PLSymbol", "right", "I", GetCallerID());
			}
			return bke.Invoke(symbol);
		}

		internal static int GetSymbolEndLeft(object symbol)
		{
			if ((object)bkf == (object)null)
			{
				bkf = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, int>>(1, "de.melsavan.pleditor.generator.parser.speclanguage.PLSymbol", "endleft", "I", GetCallerID());
			}
			return bkf.Invoke(symbol);
		}

		internal static int GetSymbolEndRight(object symbol)
		{
			if ((object)bkg == (object)null)
			{
				bkg = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, int>>(1, "de.melsavan.pleditor.generator.parser.speclanguage.PLSymbol", "endright", "I", GetCallerID());
			}
			return bkg.Invoke(symbol);
		}

		internal static object GetSymbolValue(object symbol)
		{
			if ((object)bkh == (object)null)
			{
				// The value field is read as a plain Object. Callers must cast it to the type the
				// grammar action expects.
				bkh = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, object>>(1, "de.melsavan.pleditor.generator.parser.speclanguage.PLSymbol", "value", "Ljava.lang.Object;", GetCallerID());
			}
			return bkh.Invoke(symbol);
		}

		internal static void SetLocation(global::de.melsavan.pleditor.generator.meta.MetaElement element, int left, int right, int endLeft, int endRight)
		{
			if ((object)bki == (object)null)
			{
				// Kind 6 is invokeStatic. This overload and the two-int overload differ only by
				// descriptor, so each keeps its own cache field.
				bki = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<global::de.melsavan.pleditor.generator.meta.MetaElement, int, int, int, int>>(6, "de.melsavan.pleditor.generator.parser.speclanguage.Parser", "setLocation", "(Lde.melsavan.pleditor.generator.meta.MetaElement;IIII)V", GetCallerID());
			}
			bki.Invoke(element, left, right, endLeft, endRight);
		}

		internal static global::java.lang.Class GetCupSymbolClass()
		{
			if ((object)bkj == (object)null)
			{
				bkj = global::IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("java_cup.runtime.Symbol", GetCallerID());
			}
			return bkj;
		}

		internal static int GetCupSymbolLeft(object symbol)
		{
			if ((object)bkk == (object)null)
			{
				// These read the fields declared on the CUP base Symbol, so they work for any
				// symbol the runtime produces, not only PLSymbol.
				bkk = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, int>>(1, "java_cup.runtime.Symbol", "left", "I", GetCallerID());
			}
			return bkk.Invoke(symbol);
		}

		internal static int GetCupSymbolRight(object symbol)
		{
			if ((object)bkl == (object)null)
			{
				bkl = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, int>>(1, "java_cup.runtime.Symbol", "right", "I", GetCallerID());
			}
			return bkl.Invoke(symbol);
		}

		internal static object NewPLSymbol(int id, int left, int right, int endLeft, int endRight, object value)
		{
			if ((object)bkm == (object)null)
			{
				// Kind 8 is newInvokeSpecial, so the constructor runs and the new instance is
				// returned. The descriptor must match a PLSymbol constructor with five ints and a
				// value.
				bkm = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<int, int, int, int, int, object, object>>(8, "de.melsavan.pleditor.generator.parser.speclanguage.PLSymbol", "<init>", "(IIIIILjava.lang.Object;)V", GetCallerID());
			}
			return bkm.Invoke(id, left, right, endLeft, endRight, value);
		}

		internal static global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange GetLastSeriesSingleValue(object parserInstance)
		{
			if ((object)bkn == (object)null)
			{
				// The getter and setter for lastSeriesSingleValue use separate handles (getField
				// here, putField in the setter), so they cannot share a cache field.
				bkn = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange>>(1, "de.melsavan.pleditor.generator.parser.speclanguage.Parser", "lastSeriesSingleValue", "Lde.melsavan.pleditor.generator.meta.MetaSingleValueRange;", GetCallerID());
			}
			return bkn.Invoke(parserInstance);
		}

		internal static void ReportError(object parserInstance, string message, object info)
		{
			if ((object)bko == (object)null)
			{
				// Kind 5 is invokeVirtual, so an override of report_error on the runtime parser
				// instance is the one that runs.
				bko = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, string, object>>(5, "de.melsavan.pleditor.generator.parser.speclanguage.Parser", "report_error", "(Ljava.lang.String;Ljava.lang.Object;)V", GetCallerID());
			}
			bko.Invoke(parserInstance, message, info);
		}

		internal static void SetLastSeriesSingleValue(object parserInstance, global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange value)
		{
			if ((object)bkp == (object)null)
			{
				bkp = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange>>(3, "de.melsavan.pleditor.generator.parser.speclanguage.Parser", "lastSeriesSingleValue", "Lde.melsavan.pleditor.generator.meta.MetaSingleValueRange;", GetCallerID());
			}
			bkp.Invoke(parserInstance, value);
		}

		internal static void SetLocation(global::de.melsavan.pleditor.generator.meta.MetaElement element, int left, int right)
		{
			if ((object)bkq == (object)null)
			{
				bkq = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<global::de.melsavan.pleditor.generator.meta.MetaElement, int, int>>(6, "de.melsavan.pleditor.generator.parser.speclanguage.Parser", "setLocation", "(Lde.melsavan.pleditor.generator.meta.MetaElement;II)V", GetCallerID());
			}
			bkq.Invoke(element, left, right);
		}

		internal static void SetHierarchicalFunctionRecognized(object parserInstance, bool value)
		{
			if ((object)bkr == (object)null)
			{
				bkr = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, bool>>(3, "de.melsavan.pleditor.generator.parser.speclanguage.Parser", "hierarchicalFunctionRecognized", "Z", GetCallerID());
			}
			bkr.Invoke(parserInstance, value);
		}

		internal static bool GetHierarchicalFunctionRecognized(object parserInstance)
		{
			if ((object)bks == (object)null)
			{
				bks = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<object, bool>>(1, "de.melsavan.pleditor.generator.parser.speclanguage.Parser", "hierarchicalFunctionRecognized", "Z", GetCallerID());
			}
			return bks.Invoke(parserInstance);
		}

		internal static object NewPLSymbol(int id, int left, int right, object value)
		{
			if ((object)bkt == (object)null)
			{
				bkt = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MH<int, int, int, object, object>>(8, "de.melsavan.pleditor.generator.parser.speclanguage.PLSymbol", "<init>", "(IIILjava.lang.Object;)V", GetCallerID());
			}
			return bkt.Invoke(id, left, right, value);
		}

		internal static void DoneParsing(object parserInstance)
		{
			if ((object)bku == (object)null)
			{
				// Bound against lr_parser, not Parser, because done_parsing is looked up on the
				// CUP base class. Any lr_parser subclass instance is accepted.
				bku = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "java_cup.runtime.lr_parser", "done_parsing", "()V", GetCallerID());
			}
			bku.Invoke(parserInstance);
		}

		/// <summary>
		/// Holds no state. It only identifies this class to the IKVM binder.
		/// </summary>
		private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}

	[global::System.Serializable]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class SpecLangParseException : global::java.lang.RuntimeException
	{
		/// <summary>
		/// Created in the constructor, so it is never null here. Its order is the order in which
		/// messages were added.
		/// </summary>
		private global::java.util.Vector messageList;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string messagesAsText()
		{
			global::java.lang.StringBuffer buff;
			global::java.util.Iterator it;
			buff = new global::java.lang.StringBuffer();
			it = messageIterator();
			// Each message is followed by a newline, including the last one. An empty list yields
			// an empty string.
			while (it.hasNext())
			{
				// The cast holds because addMessage only accepts AbstractMessage, and
				// addMessagesFrom copies from another list filled the same way.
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
			// Appends the other exception's message references in their order after the existing
			// ones. Duplicates are kept.
			it = ex.messageIterator();
			while (it.hasNext())
			{
				messageList.add(it.next());
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::de.melsavan.pleditor.generator.common.AbstractMessage[] messages()
		{
			// Passing a zero-length typed array makes toArray allocate a correctly typed array.
			// The result is a snapshot that later adds do not change.
			return (global::de.melsavan.pleditor.generator.common.AbstractMessage[])(object[])messageList.toArray(new global::de.melsavan.pleditor.generator.common.AbstractMessage[0]);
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
				// The separator goes only between messages. For example, messages a and b give
				// "a<BR></BR>b", and an empty list gives an empty string.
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
