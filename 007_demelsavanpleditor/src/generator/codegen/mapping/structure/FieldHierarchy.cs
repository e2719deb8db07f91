namespace de.melsavan.pleditor.generator.codegen.mapping.structure
{
	/// <summary>
	/// Feld-Hierarchie einer Seite eines Mappings (TB, DSB oder RAW): Pfad je Element und die Namen
	/// der Strukturfelder.
	/// </summary>
	internal interface FieldHierarchy
	{
		string getHierarchieFor(object element);

		global::java.util.List getStructureFieldNames();
	}
}
