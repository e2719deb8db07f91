// Stand-in for javax.swing.ListSelectionModel (Swing, which does not run here): the selection of a list or table.
namespace javax.swing
{
	public interface ListSelectionModel
	{
		public const int SINGLE_SELECTION = 0;
		public const int MULTIPLE_INTERVAL_SELECTION = 2;

		void setSelectionInterval(int index0, int index1);

		void clearSelection();

		void setLeadSelectionIndex(int leadIndex);

		int getLeadSelectionIndex();

		int getMinSelectionIndex();

		int getMaxSelectionIndex();

		bool isSelectedIndex(int index);

		bool isSelectionEmpty();

		void setSelectionMode(int selectionMode);

		int getSelectionMode();

		void addListSelectionListener(javax.swing.@event.ListSelectionListener x);

		void removeListSelectionListener(javax.swing.@event.ListSelectionListener x);
	}
}
