// Stand-in for javax.swing.text.BadLocationException (Swing, which does not run here).
namespace javax.swing.text
{
	[System.Serializable]
	public class BadLocationException : java.lang.Exception
	{
		private readonly int offs;

		public BadLocationException(string s, int offs)
			: base(s)
		{
			this.offs = offs;
		}
	}
}
