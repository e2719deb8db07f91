// Stand-in for javax.swing.JOptionPane (Swing, which does not run here): no dialog can be shown, so
// the message goes to standard error and the answer is CLOSED_OPTION, as when the user closes it.
namespace javax.swing
{
	[System.Serializable]
	public class JOptionPane : JComponent
	{
		public const int CLOSED_OPTION = -1;
		public const int CANCEL_OPTION = 2;
		public const int YES_NO_CANCEL_OPTION = 1;
		public const int ERROR_MESSAGE = 0;
		public const int INFORMATION_MESSAGE = 1;
		public const int QUESTION_MESSAGE = 3;

		public static void showMessageDialog(java.awt.Component parentComponent, object message) => showMessageDialog(parentComponent, message, "Message", INFORMATION_MESSAGE);

		public static void showMessageDialog(java.awt.Component parentComponent, object message, string title, int messageType) => global::System.Console.Error.WriteLine(title + ": " + message);

		public static int showOptionDialog(java.awt.Component parentComponent, object message, string title, int optionType, int messageType, Icon icon, object[] options, object initialValue)
		{
			global::System.Console.Error.WriteLine(title + ": " + message);
			return CLOSED_OPTION;
		}
	}
}
