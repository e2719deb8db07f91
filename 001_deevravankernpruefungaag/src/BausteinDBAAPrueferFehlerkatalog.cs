namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Error catalogue of the DBAA block; the checker writes its message texts inline.
	/// </summary>
	public interface BausteinDBAAPrueferFehlerkatalog
	{
	}
}
