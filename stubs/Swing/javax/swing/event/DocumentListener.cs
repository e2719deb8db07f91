// Stand-in for javax.swing.event.DocumentListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface DocumentListener : java.util.EventListener
	{
		void insertUpdate(DocumentEvent e);

		void removeUpdate(DocumentEvent e);

		void changedUpdate(DocumentEvent e);
	}
}
