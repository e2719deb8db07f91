/*
 * Writes C++ source text to the inherited output stream `@out`, keeping indentation through the
 * inherited indentNewLine, increaseIndentLevel and decreaseIndentLevel. openBlock and closeBlock
 * are the one pairing of braces and indent level, and the other emitters build on them:
 * defineClass opens a block that endClassDefinition must later close. startNewSection and
 * leaveCurrentSection emit calls on a C++ variable named `context`. iterateArray writes one nested
 * for loop per array dimension and fills index placeholders in a statement template.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace de.melsavan.pleditor.generator.codegen.cpp
{
	[SourceFile("CppCodeGenerator.java"), Modifiers(Modifiers.Synchronized)]
	internal class CppCodeGenerator : de.melsavan.pleditor.generator.codegen.support.AbstractCodeGenerator
	{
		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void ensureInitialized()
		{
		}

		[LineNumberTable(new byte[]
		{
			160, 130, 98, 99, 136, 103, 105, 137,
			162
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual bool isPruefContext(de.melsavan.pleditor.generator.common.MessageContextInterface b)
		{
			// Gives true only for an ElementMessageContext whose getElementType() is 1 or 5; null
			// and every other context type give false.
			int num = 0;
			if (b != null && b is de.melsavan.pleditor.generator.common.ElementMessageContext)
			{
				de.melsavan.pleditor.generator.common.ElementMessageContext elementMessageContext = (de.melsavan.pleditor.generator.common.ElementMessageContext)b;
				if (elementMessageContext.getElementType() == 1 || elementMessageContext.getElementType() == 5)
				{
					num = 1;
				}
			}
			return num != 0;
		}

		[LineNumberTable(new byte[]
		{
			31, 102, 112, 104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void openBlock()
		{
			// Indent is raised after the brace, so later lines nest inside it; each call needs a
			// matching closeBlock.
			indentNewLine();
			@out.print("{");
			increaseIndentLevel();
		}

		[LineNumberTable(new byte[]
		{
			43, 102, 102, 114
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void closeBlock()
		{
			// Indent is lowered before the new line, so the closing brace lines up with its
			// opening brace.
			decreaseIndentLevel();
			indentNewLine();
			@out.print("}");
		}

		[LineNumberTable(34), MethodImpl(MethodImplOptions.NoInlining)]
		public CppCodeGenerator()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			0, 102, 131, 135, 102, 127, 11, 137,
			144, 114
		})]
		protected internal virtual void startNewSection(de.melsavan.pleditor.generator.common.MessageContextInterface b)
		{
			// When there is no context, the section is named "??"; otherwise the context's
			// toString() text goes between the quotes.
			string text = "??";
			if (b != null)
			{
				text = global::java.lang.Object.instancehelper_toString(b);
			}
			indentNewLine();
			@out.print("context->startNewSection(\"" + text + "\"");
			// The extra PL_TRUE argument is written only when isPruefContext accepts the context.
			if (isPruefContext(b))
			{
				@out.print(", PL_TRUE");
			}
			@out.print(");");
		}

		[LineNumberTable(new byte[]
		{
			21, 102, 114
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void leaveCurrentSection()
		{
			indentNewLine();
			@out.print("context->leaveCurrentSection();");
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			59, 102, 140, 108, 144, 113, 112, 108,
			114
		})]
		protected internal virtual void defineMethod(string b, string c, string d)
		{
			indentNewLine();
			// A null or empty return type b writes the escaped name alone, with no leading space.
			// The parameter list d is written as given, and no body brace is opened here.
			if (b != null && global::java.lang.String.instancehelper_length(b) > 0)
			{
				@out.print(b);
				@out.print(" ");
			}
			@out.print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(c));
			@out.print("(");
			@out.print(d);
			@out.print(")");
		}

		[LineNumberTable(new byte[]
		{
			80, 102, 112, 140, 131, 112, 172, 104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void defineClass(string b, string c)
		{
			indentNewLine();
			@out.print("class ");
			@out.print(b);
			// A null base class leaves out the inheritance clause. For example, ("A", "B") writes
			// "class A : public B" and then "{".
			if (c != null)
			{
				@out.print(" : public ");
				@out.print(c);
			}
			openBlock();
		}

		[LineNumberTable(new byte[]
		{
			98, 102, 114
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void endClassDefinition()
		{
			// The semicolon after the brace is required at the end of a C++ class definition.
			closeBlock();
			@out.print(";");
		}

		[LineNumberTable(new byte[]
		{
			107, 109, 132, 112, 243, 61, 233, 69
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void dimensionsAsParameter(int[] b)
		{
			// Writes the dimension count and then each size. For example, {3, 4} gives "2, 3, 4",
			// and an empty array gives "0".
			@out.print(b.Length);
			for (int i = 0; i < b.Length; i++)
			{
				@out.print(", ");
				@out.print(global::java.lang.Integer.toString(b[i]));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 67, 134, 99, 135, 102, 101, 112,
			108, 112, 108, 112, 115, 112, 108, 112,
			134, 108, 104, 236, 47, 236, 84, 98,
			145, 102, 112, 133, 133, 144, 241, 58,
			236, 72, 144, 97, 101, 5, 230, 69,
			97, 101, 6, 166, 102, 140, 133, 6,
			204
		})]
		protected internal virtual void iterateArray(string b, int[] c)
		{
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			// Starts one below 'a' (97), so the first pre-increment names the outer loop variable
			// a, the next b, and so on. For example, c = {3, 4} writes "for (int a = 0; a < 3;
			// a++)" and "for (int b = 0; b < 4; b++)", and the buffer becomes "[a][b]".
			int num = 96;
			int num2 = 0;
			while (num2 < c.Length)
			{
				indentNewLine();
				num++;
				@out.print("for (int ");
				@out.print(Convert.ToChar(num));
				@out.print(" = 0; ");
				@out.print(Convert.ToChar(num));
				@out.print(" < ");
				@out.print(global::java.lang.Integer.toString(c[num2]));
				@out.print("; ");
				@out.print(Convert.ToChar(num));
				@out.print("++)");
				openBlock();
				stringBuffer.append("[");
				stringBuffer.append(Convert.ToChar(num));
				stringBuffer.append("]");
				num2++;
			}
			string text = b;
			// "@@indexarray" must be replaced before "@@index", because "@@index" is its prefix.
			// Otherwise it would turn into "[a][b]array". The declared array lists the loop
			// variables, e.g. "int indexArray[] = {a,b};".
			if (global::java.lang.String.instancehelper_indexOf(b, "@@indexarray") != -1)
			{
				indentNewLine();
				@out.print("int indexArray[] = {");
				for (int i = 0; i < c.Length; i++)
				{
					if (i > 0)
					{
						@out.print(",");
					}
					// 97 + i gives the same letters the loops above used.
					@out.print(Convert.ToChar(97 + i));
				}
				@out.print("};");
				text = global::java.lang.String.instancehelper_replaceAll(text, "@@indexarray", "indexArray");
			}
			// With an empty c no loops are written, and "@@index" becomes the empty string.
			text = global::java.lang.String.instancehelper_replaceAll(text, "@@index", stringBuffer.ToString());
			indentNewLine();
			@out.print(text);
			// Closes one block for each loop opened above, so the indent level returns to where it
			// started.
			int j = 0;
			while (j < c.Length)
			{
				closeBlock();
				j++;
			}
		}

		[HideFromJava]
		static CppCodeGenerator()
		{
		}
	}
}
