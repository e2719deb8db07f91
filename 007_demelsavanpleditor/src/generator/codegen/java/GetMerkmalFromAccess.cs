namespace de.melsavan.pleditor.generator.codegen.java
{
	/// <summary>
	/// Zugriff der Struktur-Elemente (StructureElementBlock) auf den Namensraum, in dem das
	/// naechste Element gesucht wird.
	/// </summary>
	internal partial class GetMerkmalFromAccess
	{
		internal static string accessMyNamespace(GetMerkmalFromAccess access)
		{
			return access.myNamespace;
		}

		internal static void accessSetMyNamespace(GetMerkmalFromAccess access, string @namespace)
		{
			access.myNamespace = @namespace;
		}
	}
}
