/*
 * Emits the C++ target part of an assignment. Visiting the left-hand expression prints the
 * receiver followed by "->set(context, ", so the caller must then print the value and close the
 * call. Targets that cannot change only report an error: classification references, literals,
 * dates and empty values.
 */
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using java.lang;

namespace de.melsavan.pleditor.generator.codegen.cpp
{
	internal class CppSetValueStrategy : HelperVisitor
	{
		public CppSetValueStrategy(CppProgramCodeGenerator generator) : base(generator)
		{
		}

		public override void visitFieldAccess(MetaFieldAccess mfa)
		{
			// An undefined name reports an error and prints nothing, so no set call is started for
			// it.
			if (!this.scope().isDefined(mfa.accessedField(), this.@namespace()))
			{
				this.error(mfa, new StringBuffer().append(mfa.accessedField()).append(" ist nicht in diesem Gueltigkeitsbereich definiert ").append("(Scope: ").append(this.@namespace()).append(")").toString());
			}
			else
			{
				SymbolDescriptor variable = this.scope().symbolDescriptor(mfa.accessedField(), this.@namespace());
				// An array used as a plain field is reported, but the set call is still printed
				// for it.
				if (variable.isArray())
				{
					this.error(mfa, new StringBuffer().append("die Liste ").append(mfa.accessedField()).append(" kann nicht als Feld verwendet werden").toString());
				}
				// Local variables get their address taken so the "->" call also works on them. A
				// local x yields "(&x)->set(context, ", while a non-local x yields
				// "x->set(context, ".
				if (variable.isLokaleVariable())
				{
					this.@out().print("(&");
				}
				this.@out().print(StringHelper.getEscapedName(mfa.accessedField().value()));
				if (variable.isLokaleVariable())
				{
					this.@out().print(")");
				}
				this.@out().print("->set(context, ");
			}
		}

		public override void visitArrayAccess(MetaArrayAccess maa)
		{
			if (!this.scope().isDefined(maa.accessedArray(), this.@namespace()))
			{
				this.error(maa, new StringBuffer().append(maa.accessedArray()).append(" ist in diesem Gueltigkeitsbereich nicht definiert ").append("(Scope: ").append(this.@namespace()).append(")").toString());
				return;
			}
			// Only the "->set(context, " suffix is printed here, not the array name. A name that
			// is not an array reports an error, but the suffix still follows.
			if (!this.scope().symbolDescriptor(maa.accessedArray(), this.@namespace()).isArray())
			{
				this.error(maa, new StringBuffer().append(maa.accessedArray()).append(" ist keine Liste").toString());
			}
			this.@out().print("->set(context, ");
		}

		public override void visitClassificationReference(MetaClassificationReference mcr)
		{
			this.error(mcr, "eine Auspraegung kann nicht veraendert werden");
		}

		public override void visitLiteralAccess(MetaLiteralAccess mla)
		{
			this.error(mla, "ein Literal kann nicht veraendert werden");
		}

		public override void visitDate(MetaDate md)
		{
			this.error(md, "ein Datum kann nicht veraendert werden");
		}

		public override void visitNoValue(MetaNoValue mnv)
		{
			this.error(mnv, "ein Leer-Wert kann nicht veraendert werden");
		}
	}
}
