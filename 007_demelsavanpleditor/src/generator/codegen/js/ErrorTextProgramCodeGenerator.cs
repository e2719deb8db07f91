/*
 * Generates a program as one JavaScript string expression instead of statements. visitProgram
 * walks only the statement sequence, and consecutive statements are joined with + "\n" +. The
 * parts of each print statement are joined with +, and a self access becomes
 * getValueString(field).
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.meta;


namespace de.melsavan.pleditor.generator.codegen.js
{
	internal class ErrorTextProgramCodeGenerator : ProgramCodeGenerator
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(39)]
		public ErrorTextProgramCodeGenerator()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 185, 110
		})]
		public override void visitProgram(MetaProgram program)
		{
			program.statements().accept(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 190, 103, 130, 113, 136, 240, 59, 
			232, 72
		})]
		public override void visitStatementSequence(MetaStatementSequence sequence)
		{
			Iterator it = sequence.statements();
			while (it.hasNext())
			{
				((MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					// A separator is written only between statements, so a single statement yields
					// no newline and an empty sequence yields nothing.
					@out.print(" + \"\\n\" + ");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			11, 103, 130, 113, 136, 235, 59, 232, 
			72
		})]
		public override void visitPrintStatement(MetaPrintStatement statement)
		{
			Iterator it = statement.toPrint();
			while (it.hasNext())
			{
				((MetaElement)it.next()).accept(this);
				if (it.hasNext())
				{
					// Print parts are joined without a newline. Two print statements A and B, with
					// B printing x and y, therefore yield A's output + "\n" + x + y.
					print(" + ");
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		public override void visitSelfAccess(MetaSelfAccess elem)
		{
			@out.print("getValueString(field)");
		}
	}
}
