namespace de.evravan.kernpruefung
{
	/// <summary>
	/// Thrown when a field is read past the end of a record that is shorter than expected.
	/// </summary>
	public class DatenlaengeNichtErwartetException : java.lang.Exception
	{
	}
}
