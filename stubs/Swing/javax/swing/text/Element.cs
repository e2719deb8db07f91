// Stand-in for javax.swing.text.Element (Swing, which does not run here): a node of a document's element tree.
namespace javax.swing.text
{
	public interface Element
	{
		Document getDocument();

		Element getParentElement();

		string getName();

		AttributeSet getAttributes();

		int getStartOffset();

		int getEndOffset();

		int getElementIndex(int offset);

		int getElementCount();

		Element getElement(int index);

		bool isLeaf();
	}
}
