/*
 * Renders a program as one C++ stream-insertion expression for an error text, and not as
 * statements. visitProgram visits only the statement sequence; the statements are joined with
 * std::endl, print statements write their text through the inherited printPrintStatementText, and
 * a self access becomes an expression for the current field's string value.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace de.melsavan.pleditor.generator.codegen.cpp
{
	[Modifiers(Modifiers.Synchronized), SourceFile("CppErrorTextProgramCodeGenerator.java")]
	internal class CppErrorTextProgramCodeGenerator : de.melsavan.pleditor.generator.codegen.cpp.CppProgramCodeGenerator
	{
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			159, 184, 104
		})]
		public CppErrorTextProgramCodeGenerator()
		{
		}

		[LineNumberTable(new byte[]
		{
			0, 110
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitProgram(de.melsavan.pleditor.generator.meta.MetaProgram b)
		{
			b.statements().accept(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			5, 103, 130, 113, 136, 240, 59, 232,
			72
		})]
		public override void visitStatementSequence(de.melsavan.pleditor.generator.meta.MetaStatementSequence b)
		{
			global::java.util.Iterator iterator = b.statements();
			while (iterator.hasNext())
			{
				((de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				// The separator is written only between statements, never after the last one.
				if (iterator.hasNext())
				{
					@out.print(" << std::endl << ");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			18, 105
		})]
		public override void visitPrintStatement(de.melsavan.pleditor.generator.meta.MetaPrintStatement b)
		{
			printPrintStatementText(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			23, 114
		})]
		public override void visitSelfAccess(de.melsavan.pleditor.generator.meta.MetaSelfAccess b)
		{
			// The conditional checks for a current field before dereferencing it; with none, the
			// text "LEER" is used.
			@out.print("(context->getCurrentField() != 0 ? context->getCurrentField()->get(context)->asString() : \"LEER\")");
		}

		[HideFromJava]
		static CppErrorTextProgramCodeGenerator()
		{
			// Makes sure CppProgramCodeGenerator is initialized before this subclass.
			CppProgramCodeGenerator.ensureInitialized();
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void ensureInitialized()
		{
		}
	}
}
