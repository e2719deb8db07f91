/*
 * Handles how C++ prints values read in an iterator context, building on CppGetValueStrategy. A
 * field that names an array is printed as its bare name, and other fields go to the base visitor.
 * Array accesses are only checked against the scope under the current namespace.
 */
namespace de.melsavan.pleditor.generator.codegen.cpp
{
	
	using MetaArrayAccess = de.melsavan.pleditor.generator.meta.MetaArrayAccess;
	using MetaFieldAccess = de.melsavan.pleditor.generator.meta.MetaFieldAccess;
	
	internal class CppGetIteratorValueStrategy:CppGetValueStrategy
	{
		internal CppGetIteratorValueStrategy(CppProgramCodeGenerator cg):base(1, cg)
		{
		}
		
		public override void  visitFieldAccess(MetaFieldAccess fa)
		{
			// An undefined field reports an error and returns, so symbolDescriptor is only
			// consulted for symbols the scope knows.
			if (!scope().isDefined(fa.accessedField(), @namespace()))
			{
				error(fa, new System.Text.StringBuilder().Append(fa.accessedField()).Append(" ist nicht in diesem Gueltigkeitsbereich definiert ").Append("(Scope:").Append(@namespace()).Append(")").ToString());
				return ;
			}
			// An array symbol prints just its name instead of going through the base visitor.
			if (scope().symbolDescriptor(fa.accessedField(), @namespace()).isArray())
				@out().print(fa.accessedField().value());
			else
				base.visitFieldAccess(fa);
		}
		
		public override void  visitArrayAccess(MetaArrayAccess aa)
		{
			//Test if array is defined
			if (!scope().isDefined(aa.accessedArray(), @namespace()))
			{
				error(aa, new System.Text.StringBuilder().Append(aa.accessedArray()).Append(" ist nicht in diesem Gueltigkeitsbereich definiert ").Append("(Scope:").Append(@namespace()).Append(")").ToString());
				return ;
			}
			//Test if array is declared as array
			if (!scope().symbolDescriptor(aa.accessedArray(), @namespace()).isArray())
				error(aa, new System.Text.StringBuilder().Append(aa.accessedArray()).Append(" ist keine Liste").ToString());
		}
	}
}
