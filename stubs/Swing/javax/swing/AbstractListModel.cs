// Stand-in for javax.swing.AbstractListModel (Swing, which does not run here): the list data
// listeners, told of each change.
using System.Runtime.Serialization;
using javax.swing.@event;

namespace javax.swing
{
	[System.Serializable]
	public abstract class AbstractListModel : java.lang.Object, ListModel, java.io.Serializable.__Interface
	{
		private readonly java.util.Vector listeners = new java.util.Vector();

		public AbstractListModel()
		{
		}

		protected AbstractListModel(SerializationInfo info, StreamingContext context)
		{
		}

		public abstract int getSize();

		public abstract object getElementAt(int index);

		public virtual void addListDataListener(ListDataListener l) => listeners.addElement(l);

		public virtual void removeListDataListener(ListDataListener l) => listeners.removeElement(l);

		public virtual ListDataListener[] getListDataListeners()
		{
			ListDataListener[] result = new ListDataListener[listeners.size()];
			listeners.copyInto(result);
			return result;
		}

		/// <summary>
		/// Each fire method here calls listeners in the order they were added; Swing's
		/// AbstractListModel calls the last added first.
		/// </summary>
		protected virtual void fireContentsChanged(object source, int index0, int index1)
		{
			ListDataEvent e = new ListDataEvent(source, ListDataEvent.CONTENTS_CHANGED, index0, index1);
			foreach (ListDataListener l in getListDataListeners())
			{
				l.contentsChanged(e);
			}
		}

		protected virtual void fireIntervalAdded(object source, int index0, int index1)
		{
			ListDataEvent e = new ListDataEvent(source, ListDataEvent.INTERVAL_ADDED, index0, index1);
			foreach (ListDataListener l in getListDataListeners())
			{
				l.intervalAdded(e);
			}
		}

		protected virtual void fireIntervalRemoved(object source, int index0, int index1)
		{
			ListDataEvent e = new ListDataEvent(source, ListDataEvent.INTERVAL_REMOVED, index0, index1);
			foreach (ListDataListener l in getListDataListeners())
			{
				l.intervalRemoved(e);
			}
		}
	}
}
