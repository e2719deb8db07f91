/*
 * Generates a C++ body that hands a program over to an external function. For an external program
 * backed by a MetaCustomFunktion, the body calls context->getExternalFunction(name) inside a try
 * block, passing context and then each parameter, and returns the result. Two catch handlers log
 * the failure with the program's name, and after them the body returns
 * context->createInvalidValue(). Any other program produces no output. Parameters are visited
 * through this generator, so visitProgramParameter decides how each argument is written.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace de.melsavan.pleditor.generator.codegen.cpp
{
	[SourceFile("CppExternalProgramCodeGenerator.java"), Modifiers(Modifiers.Synchronized)]
	internal class CppExternalProgramCodeGenerator : de.melsavan.pleditor.generator.codegen.cpp.CppProgramCodeGenerator
	{
		[LineNumberTable(new byte[]
		{
			159, 183, 104
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public CppExternalProgramCodeGenerator()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 191, 139, 144, 172, 102, 112, 166,
			102, 112, 113, 176, 137, 132, 112, 237,
			61, 237, 70, 144, 102, 102, 144, 166,
			102, 112, 102, 102, 127, 16, 134, 102,
			112, 102, 102, 127, 16, 134, 102, 102, 178
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitProgram(de.melsavan.pleditor.generator.meta.MetaProgram b)
		{
			if (b.isExternal() && b.getExternalElement() is de.melsavan.pleditor.generator.meta.MetaCustomFunktion)
			{
				de.melsavan.pleditor.generator.meta.MetaCustomFunktion metaCustomFunktion = (de.melsavan.pleditor.generator.meta.MetaCustomFunktion)b.getExternalElement();
				indentNewLine();
				@out.print("try");
				openBlock();
				indentNewLine();
				@out.print("Value* ___ext_erg = context->getExternalFunction(\"");
				@out.print(metaCustomFunktion.getName());
				@out.print("\")(context");
				// Each argument is written with a leading ", ", so the arguments follow `context`
				// in the call; a program with no parameters calls with context alone.
				if (b.numberOfParameters() > 0)
				{
					int num = 0;
					while (num < b.numberOfParameters())
					{
						@out.print(", ");
						b.parameterAt(num).accept(this);
						num++;
					}
				}
				@out.print(");");
				// The success path and the fallback path after the catch handlers each emit
				// leaveCurrentSection before their own return.
				leaveCurrentSection();
				indentNewLine();
				@out.print("return ___ext_erg;");
				closeBlock();
				indentNewLine();
				@out.print("catch (PlausiException& __exeption)");
				openBlock();
				indentNewLine();
				// The log message uses the program's name, b.name(), while the lookup above uses
				// the function's name.
				@out.print("context->getLogger()->error() << \"Fehler beim Ansprechen der externen Funktion: " + b.name() + " (\" << __exeption.getMessage() << \")\";");
				closeBlock();
				indentNewLine();
				@out.print("catch (...)");
				openBlock();
				indentNewLine();
				@out.print("context->getLogger()->error() << \"Fehler beim Ansprechen der externen Funktion: " + b.name() + "\";");
				closeBlock();
				leaveCurrentSection();
				indentNewLine();
				@out.print("return context->createInvalidValue();");
			}
		}

		[LineNumberTable(new byte[]
		{
			58, 118, 114
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitProgramParameter(de.melsavan.pleditor.generator.meta.MetaProgramParameter b)
		{
			// Writes an argument as the parameter's name followed by ".get(context)", e.g.
			// "x.get(context)".
			@out.print(b.name().value());
			@out.print(".get(context)");
		}

		[HideFromJava]
		static CppExternalProgramCodeGenerator()
		{
			CppProgramCodeGenerator.ensureInitialized();
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void ensureInitialized()
		{
		}
	}
}
