namespace de.melsavan.pleditor.generator.codegen.pl
{
	/// <summary>
	/// Setzt in PL-Code die DSB-Namen (Satz-Strukturpfade) in die zugehoerigen RAW-Namen um.
	/// </summary>
	internal interface DsbToRawNameConverter
	{
		string convert(string code, bool forSetAccess, global::java.util.Hashtable dsbToRawMap);
	}
}
