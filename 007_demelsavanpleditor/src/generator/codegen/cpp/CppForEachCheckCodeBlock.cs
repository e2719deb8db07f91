using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.codegen.cpp
{
	/// <summary>
	/// Writes the C++ loop for a "for each" check: the result is true unless some element's
	/// condition is false.
	/// </summary>
	[SourceFile("CppProgramCodeGenerator.java")]
	internal class CppForEachCheckCodeBlock:global::java.lang.Object, de.melsavan.pleditor.generator.codegen.support.ForEachCheckIterator.CodeBlock
	{
		[Modifiers(Modifiers.Final)]
		internal CppProgramCodeGenerator outer;
		
		[Modifiers(Modifiers.Private|Modifiers.Final)]
		private CppProgramCodeGenerator visitor;

		[LineNumberTable(new byte[] { 159, 143, 238, 166, 252 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal CppForEachCheckCodeBlock(CppProgramCodeGenerator parent, CppProgramCodeGenerator visitor)
		{
			this.outer = parent;
			this.visitor = visitor;
		}

		[LineNumberTable(new byte[]
									{
										166, 142, 177, 48, 129, 107, 113, 181, 109, 107,
										127, 16, 107, 107, 173, 107, 127, 16, 118, 113,
										213, 107, 117, 117, 113, 117, 117, 117, 107, 107,
										117, 171, 109
									})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void doForCheck(de.melsavan.pleditor.generator.meta.MetaForEachCheck metaForEachCheck)
		{
			CppProgramCodeGenerator.abc(this.outer, metaForEachCheck.resultVar());
			// This escaped name is used for every read and write of the result in the emitted
			// code.
			string str = de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(metaForEachCheck.resultVar().value());
			CppProgramCodeGenerator.abd(this.outer);
			CppProgramCodeGenerator.abe(this.outer).print(str);
			// Starting at true makes a check over an empty collection pass, because the loop body
			// never runs.
			CppProgramCodeGenerator.abe(this.outer).print(".set(context->createBoolValue(PL_TRUE));");
			string str1 = CppProgramCodeGenerator.abf(this.outer, metaForEachCheck);
			CppProgramCodeGenerator.abd(this.outer);
			CppProgramCodeGenerator.abe(this.outer).print(new global::java.lang.StringBuffer().append("while (").append(str1).append("->hasNext())").toString());
			CppProgramCodeGenerator.abg(this.outer);
			CppProgramCodeGenerator.abd(this.outer);
			CppProgramCodeGenerator.abh(this.outer, metaForEachCheck, str1);
			CppProgramCodeGenerator.abd(this.outer);
			global::java.io.PrintWriter printWriter = CppProgramCodeGenerator.abe(this.outer);
			printWriter.print(new global::java.lang.StringBuffer(global::java.lang.String.valueOf((object)str)).append(".set(context, ").toString());
			CppProgramCodeGenerator.abj(this.outer, CppProgramCodeGenerator.abi(this.outer));
			// The visitor prints the condition's C++ into the same writer, so this call must come
			// right after the "set(context, " prefix and before the closing ");".
			metaForEachCheck.condition().accept((de.melsavan.pleditor.generator.meta.MetaElementVisitor)this.visitor);
			CppProgramCodeGenerator.abe(this.outer).print(");");
			CppProgramCodeGenerator.abd(this.outer);
			CppProgramCodeGenerator.abe(this.outer).print("if (");
			CppProgramCodeGenerator.abe(this.outer).print("Functions::not(context, ");
			CppProgramCodeGenerator.abe(this.outer).print(str);
			CppProgramCodeGenerator.abe(this.outer).print(".get(context))");
			CppProgramCodeGenerator.abe(this.outer).print("->asBool()");
			CppProgramCodeGenerator.abe(this.outer).print(")");
			CppProgramCodeGenerator.abg(this.outer);
			CppProgramCodeGenerator.abd(this.outer);
			// Leaving the loop at the first false keeps that false as the result, and later
			// elements are never evaluated.
			CppProgramCodeGenerator.abe(this.outer).print("break;");
			CppProgramCodeGenerator.abk(this.outer);
			CppProgramCodeGenerator.abk(this.outer);
		}
	}
}
