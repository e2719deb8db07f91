// Stand-in for javax.swing.ListModel (Swing, which does not run here): the data behind a list.
namespace javax.swing
{
	public interface ListModel
	{
		int getSize();

		object getElementAt(int index);

		void addListDataListener(javax.swing.@event.ListDataListener l);

		void removeListDataListener(javax.swing.@event.ListDataListener l);
	}
}
