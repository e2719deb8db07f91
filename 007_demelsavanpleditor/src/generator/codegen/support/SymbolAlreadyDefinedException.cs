namespace de.melsavan.pleditor.generator.codegen.support
{
	using MetaIdentifier = de.melsavan.pleditor.generator.meta.MetaIdentifier;

	/// <summary>
	/// Ein Symbol soll in einem Geltungsbereich definiert werden, in dem es schon definiert ist.
	/// </summary>
	internal class SymbolAlreadyDefinedException : global::java.lang.IllegalArgumentException
	{
		public SymbolAlreadyDefinedException(MetaIdentifier ident, string scope, SymbolDescriptor newDescriptor, SymbolDescriptor existingDescriptor)
			: base(new global::java.lang.StringBuffer().append(ident.value()).append(" ist in diesem Geltungsbereich bereits definiert (").append(scope).append(").").toString())
		{
		}
	}
}
