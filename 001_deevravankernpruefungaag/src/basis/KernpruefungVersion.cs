namespace de.evravan.kernpruefung
{
	/// <summary>
	/// Version information that each core check reports about itself.
	/// </summary>
	public interface KernpruefungVersion
	{
		long getCompatibilityIndex();

		string getExternalDependancies();

		string getInternalDependancies();

		string getProject();

		string getVersion();
	}
}
