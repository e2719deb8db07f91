namespace kernpruefung.selretor
{
	/// <summary>
	/// .NET entry point: Java's main(String[]) is not one, so the arguments are handed on to it.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			KernpruefungSELRETOR.main(args);
		}
	}
}
