// Stand-in for javax.swing.UnsupportedLookAndFeelException (Swing, which does not run here).
namespace javax.swing
{
	[System.Serializable]
	public class UnsupportedLookAndFeelException : java.lang.Exception
	{
		public UnsupportedLookAndFeelException(string s)
			: base(s)
		{
		}
	}
}
