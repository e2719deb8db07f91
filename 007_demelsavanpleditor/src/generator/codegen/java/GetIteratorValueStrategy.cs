/*
 * Prints the value an iteration works on, built on GetValueStrategy. A field that names a list
 * prints its raw name, while any other defined field falls back to the normal value printing.
 * Array accesses print nothing and are only checked to name a defined list.
 */
using System;
using ikvm.runtime;
using IKVM.Attributes;
using de.melsavan.pleditor.generator.codegen.support;

namespace de.melsavan.pleditor.generator.codegen.java
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class GetIteratorValueStrategy : GetValueStrategy
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			6, 110
		})]
		public GetIteratorValueStrategy(ProgramCodeGenerator b)
			: base("", b)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			17, 153, 124, 106, 31, 5,
			167, 161, 158, 118, 162, 137
		})]
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess b)
		{
			// An undefined field is reported and nothing is printed for it.
			if (!this.scope().isDefined(b.accessedField(), this.@namespace()))
			{
				this.error(b, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(b.accessedField().toString())).
				              append(" ist nicht in diesem Gueltigkeitsbereich definiert ").
				              append("(Scope:").
				              append(this.@namespace()).
				              append(")").
				              toString());
			}
			else if (this.scope().symbolDescriptor(b.accessedField(), this.@namespace()).isArray())
			{
				// The raw identifier value is printed without getEscapedName, unlike in
				// GetArrayRefStrategy.
				this.@out().print(b.accessedField().value());
			}
			else
			{
				// Non-list fields take the base value-printing path.
				base.visitFieldAccess(b);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			43, 153, 124, 106, 31, 5,
			167, 161, 158, 124, 47, 167
		})]
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess b)
		{
			// Reports an undefined name or a name that is not a list; in neither case, nor on
			// success, is anything printed.
			if (!this.scope().isDefined(b.accessedArray(), this.@namespace()))
			{
				this.error(b, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(b.accessedArray().toString())).
				              append(" ist nicht in diesem Gueltigkeitsbereich definiert ").
				              append("(Scope:").
				              append(this.@namespace()).
				              append(")").
				              toString());
			}
			else if (!this.scope().symbolDescriptor(b.accessedArray(), this.@namespace()).isArray())
			{
				this.error(b, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(b.accessedArray().toString())).
				              append(" ist keine Liste").
				              toString());
			}
		}
	}
}
