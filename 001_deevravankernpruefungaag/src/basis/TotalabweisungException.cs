namespace de.evravan.kernpruefung
{
	/// <summary>
	/// Thrown after a message that rejects the whole record, to stop the remaining checks.
	/// </summary>
	public class TotalabweisungException : java.lang.Exception
	{
	}
}
