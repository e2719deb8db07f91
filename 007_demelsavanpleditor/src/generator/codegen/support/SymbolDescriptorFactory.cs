namespace de.melsavan.pleditor.generator.codegen.support
{
	/// <summary>
	/// Erzeugt zu einem Meta-Element (Feld, Variable, Funktion ...) seinen SymbolDescriptor.
	/// </summary>
	internal interface SymbolDescriptorFactory
	{
		SymbolDescriptor createSymbolDescriptor(de.melsavan.pleditor.generator.meta.MetaElement me);
	}
}
