namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Error catalogue of the DBAP block; the checker writes its message texts inline.
	/// </summary>
	public interface BausteinDBAPPrueferFehlerkatalog
	{
	}
}
