namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Error catalogue of the DBAU block; the checker writes its message texts inline.
	/// </summary>
	public interface BausteinDBAUPrueferFehlerkatalog
	{
	}
}
