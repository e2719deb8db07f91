namespace de.almetix.uvkp.plausi.@record
{
	/// <summary>
	/// One entry of a record layout: a single field (SingleFieldDefinition) or a group of fields
	/// (StructureFieldDefinition), found by its name.
	/// </summary>
	public interface FieldDefinition
	{
		string getName();
	}
}
