/*
 * Helper visitor, built around a CppProgramCodeGenerator, that writes a reference to an array
 * variable and checks that the accessed name is a defined list. A field access is checked and then
 * written as its escaped name. An array access is only checked, and nothing is written for it.
 * Structure access aborts with a CodegenException, and a literal is reported as an error because
 * it can never be a list.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace de.melsavan.pleditor.generator.codegen.cpp
{
	[SourceFile("CppGetArrayRefStrategy.java")]
	internal class CppGetArrayRefStrategy : de.melsavan.pleditor.generator.codegen.support.HelperVisitor
	{
		[LineNumberTable(new byte[]
		{
			3, 105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public CppGetArrayRefStrategy(de.melsavan.pleditor.generator.codegen.cpp.CppProgramCodeGenerator b) : base(b)
		{
		}

		[LineNumberTable(new byte[]
		{
			60, 148, 119, 106, 31, 5, 167, 161,
			115, 136, 159, 14
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private void checkIfExistsAndArray(de.melsavan.pleditor.generator.meta.MetaIdentifier b)
		{
			// Looks the identifier up in scope() under namespace(). An undefined name is reported
			// together with the namespace; a defined name whose descriptor is not an array is
			// reported as "not a list".
			if (!scope().isDefined(b, @namespace()))
			{
				error(b, new global::java.lang.StringBuffer().append(b).append(" ist nicht in diesem Gueltigkeitsbereich definiert ").append("(Scope:").append(@namespace()).append(")").ToString());
			}
			else
			{
				de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor symbolDescriptor = scope().symbolDescriptor(b, @namespace());
				if (!symbolDescriptor.isArray())
				{
					error(b, new global::java.lang.StringBuffer().append(b).append(" ist keine Liste").ToString());
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			16, 108, 125
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess b)
		{
			checkIfExistsAndArray(b.accessedField());
			@out().print(de.melsavan.pleditor.generator.codegen.java.StringHelper.getEscapedName(b.accessedField().value()));
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			28, 142
		})]
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess b)
		{
			// Only validates the array; this visit writes nothing to the output.
			checkIfExistsAndArray(b.accessedArray());
		}

		[LineNumberTable(89), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess b)
		{
			string text = "Fatal Fehler: Zugriff auf Strukturen wird hier nicht unterstuetzt!";
			// Throws instead of calling error(), so generation stops at any structure access.
			throw new de.melsavan.pleditor.generator.codegen.support.CodegenException(text);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			48, 110
		})]
		public override void visitLiteralAccess(de.melsavan.pleditor.generator.meta.MetaLiteralAccess b)
		{
			error(b, "ein Literal kann nie eine Liste sein");
		}

		[HideFromJava]
		static CppGetArrayRefStrategy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void ensureInitialized()
		{
		}
	}
}
