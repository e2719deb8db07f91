// Stand-in for javax.swing.text.Document (Swing, which does not run here): the text model interface.
namespace javax.swing.text
{
	public interface Document
	{
		int getLength();

		string getText(int offset, int length);

		void getText(int offset, int length, Segment txt);

		void insertString(int offset, string str, AttributeSet a);

		void remove(int offs, int len);

		Element getDefaultRootElement();

		void addDocumentListener(javax.swing.@event.DocumentListener listener);

		void removeDocumentListener(javax.swing.@event.DocumentListener listener);

		void addUndoableEditListener(javax.swing.@event.UndoableEditListener listener);
	}
}
