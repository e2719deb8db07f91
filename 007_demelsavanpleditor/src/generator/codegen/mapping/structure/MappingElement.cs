namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
	/// <summary>
	/// Ein Element eines Mappings: Quell- und Zielpfad, Art, Regel und Dimensionen beider Seiten.
	/// </summary>
	internal interface MappingElement
	{
		string getSourceHierarchyAsString();

		string getTargetHierarchyAsString();

		int getType();

		de.melsavan.pleditor.generator.meta.MetaProgram getMappingRule();

		int[] getSourceDimensions();

		int[] getTargetDimensions();
	}
}
