// Stand-in for javax.swing.DefaultListSelectionModel (Swing, which does not run here): one selected
// interval (the stand-in's lists and tables select single rows), with its listeners told of changes.
using javax.swing.@event;

namespace javax.swing
{
	/// <summary>
	/// Keeps one min-to-max range, and tells each listener of every change to it with an event
	/// covering both the old and new range.
	/// </summary>
	[System.Serializable]
	public class DefaultListSelectionModel : java.lang.Object, ListSelectionModel, java.io.Serializable.__Interface
	{
		private readonly java.util.Vector listeners = new java.util.Vector();
		private int selectionMode = ListSelectionModel.MULTIPLE_INTERVAL_SELECTION;
		private int min = -1;
		private int max = -1;
		private int lead = -1;

		public virtual void setSelectionInterval(int index0, int index1)
		{
			if (index0 == -1 || index1 == -1)
			{
				return;
			}
			if (selectionMode == ListSelectionModel.SINGLE_SELECTION)
			{
				index0 = index1;
			}
			changeTo(System.Math.Min(index0, index1), System.Math.Max(index0, index1));
		}

		public virtual void clearSelection() => changeTo(-1, -1);

		private void changeTo(int newMin, int newMax)
		{
			if (newMin == min && newMax == max)
			{
				return;
			}
			int first = min == -1 ? newMin : newMin == -1 ? min : System.Math.Min(min, newMin);
			int last = System.Math.Max(max, newMax);
			min = newMin;
			max = newMax;
			// The lead becomes the range's upper end in whatever order the indexes came, and
			// clearSelection resets it to -1; in Swing, the lead is index1 and clearing keeps it.
			lead = newMax;
			ListSelectionEvent e = new ListSelectionEvent(this, first, last, false);
			foreach (ListSelectionListener l in listeners.toArray())
			{
				l.valueChanged(e);
			}
		}

		public virtual int getMinSelectionIndex() => min;

		public virtual int getMaxSelectionIndex() => max;

		public virtual int getLeadSelectionIndex() => lead;

		// Moves the lead; with a selection, the selection runs from its anchor (the first index) to the new lead.
		public virtual void setLeadSelectionIndex(int leadIndex)
		{
			if (leadIndex == -1 || min == -1)
			{
				lead = leadIndex;
				return;
			}
			int anchor = lead == max ? min : max;
			changeTo(System.Math.Min(anchor, leadIndex), System.Math.Max(anchor, leadIndex));
			lead = leadIndex;
		}

		public virtual bool isSelectedIndex(int index) => index >= 0 && index >= min && index <= max;

		public virtual bool isSelectionEmpty() => min == -1;

		public virtual void setSelectionMode(int selectionMode) => this.selectionMode = selectionMode;

		public virtual int getSelectionMode() => selectionMode;

		public virtual void addListSelectionListener(ListSelectionListener x) => listeners.addElement(x);

		public virtual void removeListSelectionListener(ListSelectionListener x) => listeners.removeElement(x);
	}
}
