/*
 * Emits C++ code that checks a condition against every element of a for-each: a result variable is
 * set true, a while loop walks an iterator, and each pass stores the condition's value in the
 * result and breaks once it is false. An empty collection leaves the result true. All text goes
 * through the parent generator's writer and helpers, while a second generator prints the
 * condition.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.codegen.cpp
{
	[SourceFile("CppProgramCodeGenerator.java")]
	internal class CppForEachCheckCodeBlock:global::java.lang.Object, de.melsavan.pleditor.generator.codegen.support.ForEachCheckIterator.CodeBlock
	{
		/// <summary>
		/// Parent generator whose writer, indentation and declaration helpers produce every emitted
		/// line.
		/// </summary>
		[Modifiers(Modifiers.Final)]
		internal CppProgramCodeGenerator outer;
		
		/// <summary>
		/// Generator that prints the condition expression; it is passed in separately from the
		/// parent.
		/// </summary>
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
			// Declares the result variable first, because the emitted code sets it before the loop
			// starts.
			CppProgramCodeGenerator.accessDeclareLocalVariable(this.outer, metaForEachCheck.resultVar());
			string str = de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(metaForEachCheck.resultVar().value());
			CppProgramCodeGenerator.accessIndentNewLine(this.outer);
			CppProgramCodeGenerator.accessOut(this.outer).print(str);
			CppProgramCodeGenerator.accessOut(this.outer).print(".set(context->createBoolValue(PL_TRUE));");
			// The returned iterator name is used in the while test and in the per-iteration
			// statements.
			string str1 = CppProgramCodeGenerator.accessDeclareIteratorVariable(this.outer, metaForEachCheck);
			CppProgramCodeGenerator.accessIndentNewLine(this.outer);
			CppProgramCodeGenerator.accessOut(this.outer).print(new global::java.lang.StringBuffer().append("while (").append(str1).append("->hasNext())").toString());
			CppProgramCodeGenerator.accessStartBlock(this.outer);
			CppProgramCodeGenerator.accessIndentNewLine(this.outer);
			// Emits the statements that bind the current element, so the condition below can refer
			// to it.
			CppProgramCodeGenerator.accessCreatePerIterationStatements(this.outer, metaForEachCheck, str1);
			CppProgramCodeGenerator.accessIndentNewLine(this.outer);
			global::java.io.PrintWriter printWriter = CppProgramCodeGenerator.accessOut(this.outer);
			printWriter.print(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(str)).append(".set(context, ").toString());
			// Sets the parent's value access from its value strategy before the condition is
			// visited, so the condition prints as the argument of set.
			CppProgramCodeGenerator.accessSetValueAccess(this.outer, CppProgramCodeGenerator.accessGetValueStrategy(this.outer));
			metaForEachCheck.condition().accept(visitor);
			CppProgramCodeGenerator.accessOut(this.outer).print(");");
			CppProgramCodeGenerator.accessIndentNewLine(this.outer);
			CppProgramCodeGenerator.accessOut(this.outer).print("if (");
			// Negates the stored result, so the loop breaks at the first element whose condition
			// is false.
			CppProgramCodeGenerator.accessOut(this.outer).print("Functions::not(context, ");
			CppProgramCodeGenerator.accessOut(this.outer).print(str);
			CppProgramCodeGenerator.accessOut(this.outer).print(".get(context))");
			CppProgramCodeGenerator.accessOut(this.outer).print("->asBool()");
			CppProgramCodeGenerator.accessOut(this.outer).print(")");
			CppProgramCodeGenerator.accessStartBlock(this.outer);
			CppProgramCodeGenerator.accessIndentNewLine(this.outer);
			CppProgramCodeGenerator.accessOut(this.outer).print("break;");
			// Closes the if block and then the while block; this order matches the two opened
			// blocks.
			CppProgramCodeGenerator.accessEndBlock(this.outer);
			CppProgramCodeGenerator.accessEndBlock(this.outer);
		}
	}
}
