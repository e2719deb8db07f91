/*
 * Walks the model and runs a SemanticCheck on each program, using a scope chosen by the element
 * that encloses the program. For a Themenbereich, the scope is looked up by name in the supplied
 * table. For a Merkmal, a new scope is created whose parent is the given parent scope. The chosen
 * scope is kept in prgScope before the base traversal descends, so visitProgram reads the scope of
 * whichever of these elements was entered last.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace de.melsavan.pleditor.generator.codegen.cpp
{
	[SourceFile("CppCodegenFacade.java")]
	internal class SemanticCheckTraverser : de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		/// <summary>
		/// Holds the scope for programs visited next; it is null until the first Themenbereich or
		/// Merkmal is entered.
		/// </summary>
		private de.melsavan.pleditor.generator.codegen.support.Scope prgScope;

		[Modifiers(Modifiers.Final)]
		internal de.melsavan.pleditor.generator.codegen.cpp.CppCodegenFacade facade;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private global::java.util.Hashtable scopes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private de.melsavan.pleditor.generator.codegen.support.Scope parentScope;

		[LineNumberTable(new byte[]
		{
			159, 143, 245, 160, 254, 136
		}), MethodImpl(MethodImplOptions.NoInlining)]
		internal SemanticCheckTraverser(de.melsavan.pleditor.generator.codegen.cpp.CppCodegenFacade b, global::java.util.Hashtable c, de.melsavan.pleditor.generator.codegen.support.Scope d)
		{
			facade = b;
			scopes = c;
			parentScope = d;
			prgScope = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 148, 124, 135, 127, 21
		})]
		public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich b)
		{
			// Set before the base visit so that the programs inside see this scope; a name missing
			// from the table yields null.
			prgScope = (de.melsavan.pleditor.generator.codegen.support.Scope)scopes.get(b.getName());
			base.visitThemenbereich(b);
			// This check runs only after the contained elements have been visited. With assertions
			// on, a contained program therefore trips visitProgram's own assertion first.
			if (!CppCodegenFacade.assertionsDisabled && prgScope == null)
			{
				throw new global::java.lang.AssertionError(new global::java.lang.StringBuffer().append("kein Scope fuer Tb ").append(b.getName()).ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 157, 118, 105
		})]
		public override void visitMerkmal(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal b)
		{
			// Each Merkmal gets its own new ScopeImpl with parentScope as parent.
			prgScope = new de.melsavan.pleditor.generator.codegen.support.ScopeImpl(parentScope);
			base.visitMerkmal(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 164, 223, 0, 134, 108, 127, 1,
			98, 129, 135
		})]
		public override void visitProgram(de.melsavan.pleditor.generator.meta.MetaProgram b)
		{
			if (!CppCodegenFacade.assertionsDisabled && prgScope == null)
			{
				throw new global::java.lang.AssertionError("kein Programm-Scope");
			}
			try
			{
				// A new SemanticCheck for each program, given the program's context infos as its
				// error context before the check runs.
				de.melsavan.pleditor.generator.codegen.semantic.SemanticCheck semanticCheck = new de.melsavan.pleditor.generator.codegen.semantic.SemanticCheck();
				semanticCheck.setErrorContext(b.contextInfos());
				semanticCheck.checkProgram(b, prgScope);
			}
			catch (de.melsavan.pleditor.generator.codegen.support.CodegenException)
			{
				throw;
			}
		}

		[HideFromJava]
		static SemanticCheckTraverser()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void ensureInitialized()
		{
		}
	}
}
