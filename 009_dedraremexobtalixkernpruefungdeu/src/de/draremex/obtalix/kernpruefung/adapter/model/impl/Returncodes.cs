namespace de.draremex.obtalix.kernpruefung.adapter.model.impl
{
	/// <summary>
	/// Return codes of the common kernpruefung.Rueckgabe interface, on the scale the other core
	/// checks use (0 no findings, 2 errors, 4 not checked): the core's "0000" is OK, "2000"
	/// (notes only) HINWEIS, "1000" (errors) FEHLER, "1200" (errors and notes) FEHLER_HINWEIS and
	/// every other core code ABBRUCH.
	/// </summary>
	public sealed class Returncodes : java.lang.Enum
	{
		public static readonly Returncodes OK = new Returncodes("OK", 0, 0);
		public static readonly Returncodes HINWEIS = new Returncodes("HINWEIS", 1, 1);
		public static readonly Returncodes FEHLER = new Returncodes("FEHLER", 2, 2);
		public static readonly Returncodes FEHLER_HINWEIS = new Returncodes("FEHLER_HINWEIS", 3, 3);
		public static readonly Returncodes ABBRUCH = new Returncodes("ABBRUCH", 4, 4);

		private static readonly Returncodes[] VALUES = { OK, HINWEIS, FEHLER, FEHLER_HINWEIS, ABBRUCH };

		private readonly int returnCode;

		private Returncodes(string name, int ordinal, int returnCode) : base(name, ordinal)
		{
			this.returnCode = returnCode;
		}

		public int getReturnCode()
		{
			return returnCode;
		}

		public static Returncodes[] values()
		{
			return (Returncodes[])VALUES.Clone();
		}
	}
}
