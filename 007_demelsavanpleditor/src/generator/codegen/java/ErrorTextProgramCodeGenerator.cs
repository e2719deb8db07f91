/*
 * Generates Java code for a program as one string expression instead of statements. Statements are
 * visited in order and joined by a printed line-break concatenation, and print statements emit
 * their text through printPrintStatementText. A self access becomes a conditional expression that
 * reads the current field's value when one is set.
 */
using de.melsavan.pleditor.generator.meta;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.codegen.java
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class ErrorTextProgramCodeGenerator : ProgramCodeGenerator
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			3, 104
		})]
		public ErrorTextProgramCodeGenerator()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			11, 104
		})]
		protected internal override void preGenerate()
		{
			base.preGenerate();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			19, 110
		})]
		public override void visitProgram(MetaProgram b)
		{
			// Only the statement sequence is visited; no surrounding code is printed by this
			// override.
			b.statements().accept(this);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			24, 103, 130, 113, 136, 240,
			59, 232, 72
		})]
		public override void visitStatementSequence(MetaStatementSequence b)
		{
			global::java.util.Iterator iterator = b.statements();
			while (iterator.hasNext())
			{
				((MetaElement)iterator.next()).accept(this);
				// Separators go only between statements: three statements get two separators, one
				// gets none, and an empty sequence prints nothing.
				if (iterator.hasNext())
				{
					this.@out.print(" + \"\\n\" + ");
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			37, 105
		})]
		public override void visitPrintStatement(MetaPrintStatement b)
		{
			this.printPrintStatementText(b);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			42, 112, 112, 114
		})]
		public override void visitSelfAccess(MetaSelfAccess b)
		{
			// Emits a conditional: the current field's value via Variable.get(context) when
			// getCurrentField() is non-null. Otherwise it emits the text of SHORT_INVOKE_VALUE_FOR
			// followed by the string literal LEER and the closing parentheses.
			this.@out.print("(context.getCurrentField() != null ? ((Variable)context.getCurrentField()).get(context) : ");
			this.@out.print(ProgramCodeGenerator.SHORT_INVOKE_VALUE_FOR);
			this.@out.print("\"LEER\"))");
		}
	}
}
