/*
 * Turns an expression that names something callable into the C++ name used to call it, and checks
 * that it really is callable. Field accesses delegate to their identifier. An identifier prints
 * "prg_" plus its escaped name, or a forced name if one is set. The descriptor from the last
 * successful lookup stays available to the caller through lastFunctionDescriptor.
 */
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using java.lang;

namespace de.melsavan.pleditor.generator.codegen.cpp
{
	internal class CppTranslateToMethodStrategy : HelperVisitor
	{
		private void checkIfDefinedAndFunction(MetaIdentifier mi)
		{
			if (!this.scope().isDefined(mi, this.@namespace()))
			{
				this.error(mi, new StringBuffer().append(mi.value()).append(" ist nicht in diesem Gueltigkeitsbereich definiert ").append("(Scope:").append(this.@namespace()).append(")").toString());
			}
			else
			{
				this.lastDescriptor = this.scope().symbolDescriptor(mi, this.@namespace());
				// Function, Pruefung, Ablauf and Eigenschaft symbols all count as callable, and
				// anything else is reported. An undefined name leaves lastDescriptor as it was
				// after the previous lookup.
				if (!this.lastDescriptor.isFunction() && !this.lastDescriptor.isPruefung() && !this.lastDescriptor.isAblauf() && !this.lastDescriptor.isEigenschaft())
				{
					this.error(mi, new StringBuffer().append(mi.value()).append(" ist keine Funktion").toString());
				}
			}
		}

		public CppTranslateToMethodStrategy(CppProgramCodeGenerator generator) : base(generator)
		{
			this.lastDescriptor = null;
			this.forcedMethodName = null;
		}

		/// <summary>
		/// The forced name applies to every later identifier until it is set again.
		/// </summary>
		public virtual void setForcedMethodName(string functionName)
		{
			this.forcedMethodName = functionName;
		}

		public override void visitFieldAccess(MetaFieldAccess mfa)
		{
			mfa.accessedField().accept(this);
		}

		public override void visitArrayAccess(MetaArrayAccess maa)
		{
			this.error(maa, "Listen koennen keine Funktionen identifizieren");
		}

		public override void visitIdentifier(MetaIdentifier mi)
		{
			this.checkIfDefinedAndFunction(mi);
			// A non-empty forced name replaces the generated one. Null or empty falls back to the
			// prefix, so a name with nothing to escape, such as abc, becomes prg_abc. The name is
			// printed even after an error was reported.
			if (this.forcedMethodName != null && this.forcedMethodName.Length > 0)
			{
				this.@out().print(this.forcedMethodName);
				return;
			}
			this.@out().print("prg_");
			this.@out().print(StringHelper.getEscapedName(mi.value()));
		}

		public override void visitLiteralAccess(MetaLiteralAccess mla)
		{
			this.error(mla, "Literale koennen keine Funktionen identifizieren");
		}

		public virtual void visitStructureAcccess(MetaStructureAccess msa)
		{
			throw new CodegenException("Fataler Fehler: Zugriffe auf Strukturen werden an dieser Stelle nicht unterstuetzt!");
		}

		public virtual SymbolDescriptor lastFunctionDescriptor()
		{
			return this.lastDescriptor;
		}

		private SymbolDescriptor lastDescriptor;

		private string forcedMethodName;
	}
}
