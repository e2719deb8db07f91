/*
 * Prints the Java method name that a called identifier maps to. A field access is forwarded to its
 * identifier, which is looked up in the current scope. The identifier is checked to be a function,
 * Pruefung, Ablauf or Eigenschaft and is kept as the last descriptor. The printed name is then
 * either the forced method name or "prg_" plus the escaped identifier. Array and literal accesses
 * are reported as errors, and the structure-access method throws.
 */
using System;
using de.melsavan.pleditor.generator.codegen.support;
using IKVM.Attributes;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.java
{
	internal class TranslateToMethodStrategy : HelperVisitor
	{
		/// <summary>
		/// Set only when a lookup succeeds and never cleared. After an undefined identifier,
		/// lastFunctionDescriptor still returns the previous descriptor, or null if there was none.
		/// </summary>
		private SymbolDescriptor functionDescriptor;

		/// <summary>
		/// Stays in effect for every later identifier until it is set again; null and "" both mean
		/// the derived name is used.
		/// </summary>
		private string forcedMethodName;

		[LineNumberTable(new byte[]
		{
			40, 233, 47, 231, 71, 231,
			75
		})]
		public TranslateToMethodStrategy(ProgramCodeGenerator b)
			: base(b)
		{
			this.functionDescriptor = null;
			this.forcedMethodName = null;
		}

		public virtual void setForcedMethodName(string b)
		{
			this.forcedMethodName = b;
		}

		public virtual SymbolDescriptor lastFunctionDescriptor()
		{
			return this.functionDescriptor;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 81, 148, 119, 106, 31,
			5, 167, 161, 97, 50, 165,
			109, 109, 109, 141, 127, 14,
			129
		})]
		private void checkIfDefinedAndFunction(MetaIdentifier b)
		{
			if (!this.scope().isDefined(b, this.@namespace()))
			{
				this.error(b, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(b.value())).
				              append(" ist nicht in diesem Gueltigkeitsbereich definiert ").
				              append("(Scope:").
				              append(this.@namespace()).
				              append(")").
				              toString());
			}
			else
			{
				// Stored before the kind check, so a symbol rejected as not a function still
				// becomes the last descriptor.
				this.functionDescriptor = this.scope().symbolDescriptor(b, this.@namespace());
				if (!this.functionDescriptor.isFunction() && !this.functionDescriptor.isPruefung() && !this.functionDescriptor.isAblauf() && !this.functionDescriptor.isEigenschaft())
				{
					this.error(b, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(b.value())).
					              append(" ist keine Funktion").
					              toString());
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			62, 110
		})]
		public override void visitFieldAccess(MetaFieldAccess b)
		{
			b.accessedField().accept(this);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			72, 110
		})]
		public override void visitArrayAccess(MetaArrayAccess b)
		{
			this.error(b, "Listen koennen keine Funktionen identifizieren");
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			84, 135, 150, 113, 162, 112,
			152
		})]
		public override void visitIdentifier(MetaIdentifier b)
		{
			this.checkIfDefinedAndFunction(b);
			// The name is printed even after an error was reported. With no forced name,
			// identifier Foo prints "prg_" followed by its escaped name.
			if (this.forcedMethodName != null && global::java.lang.String.instancehelper_length(this.forcedMethodName) > 0)
			{
				this.@out().print(this.forcedMethodName);
			}
			else
			{
				this.@out().print("prg_");
				this.@out().print(StringHelper.getEscapedName(b.value()));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			104, 110
		})]
		public override void visitLiteralAccess(MetaLiteralAccess b)
		{
			this.error(b, "Literale koennen keine Funktionen identifizieren");
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(167)]
		public virtual void visitStructureAcccess(MetaStructureAccess b)
		{
			// Throws CodegenException, ending generation, rather than reporting through error.
			throw new CodegenException("Fataler Fehler: Zugriffe auf Strukturen werden an dieser Stelle nicht unterstuetzt!");
		}
	}
}
