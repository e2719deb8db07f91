// Stand-in for javax.swing.JList (Swing, which does not run here): a list over a ListModel with a
// working selection model.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JList : JComponent
	{
		private ListModel model;
		private ListCellRenderer cellRenderer = new DefaultListCellRenderer();
		private ListSelectionModel selectionModel = new DefaultListSelectionModel();
		private int fixedCellHeight = -1;

		public JList()
			: this(new EmptyListModel())
		{
		}

		public JList(ListModel dataModel)
		{
			model = dataModel;
		}

		protected JList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual ListModel getModel() => model;

		/// <summary>
		/// A null model is taken here; Swing's JList throws IllegalArgumentException.
		/// </summary>
		public virtual void setModel(ListModel model)
		{
			this.model = model;
			clearSelection();
		}

		public virtual void setFixedCellHeight(int height) => fixedCellHeight = height;

		public virtual ListCellRenderer getCellRenderer() => cellRenderer;

		public virtual void setCellRenderer(ListCellRenderer cellRenderer) => this.cellRenderer = cellRenderer;

		public virtual ListSelectionModel getSelectionModel() => selectionModel;

		public virtual void setSelectionMode(int selectionMode) => selectionModel.setSelectionMode(selectionMode);

		public virtual void addListSelectionListener(javax.swing.@event.ListSelectionListener listener) => selectionModel.addListSelectionListener(listener);

		public virtual void removeListSelectionListener(javax.swing.@event.ListSelectionListener listener) => selectionModel.removeListSelectionListener(listener);

		public virtual void clearSelection() => selectionModel.clearSelection();

		public virtual int getSelectedIndex() => selectionModel.getMinSelectionIndex();

		public virtual void setSelectedIndex(int index)
		{
			if (index < model.getSize())
			{
				selectionModel.setSelectionInterval(index, index);
			}
		}

		public virtual object getSelectedValue()
		{
			int i = getSelectedIndex();
			return i == -1 || i >= model.getSize() ? null : model.getElementAt(i);
		}

		public virtual bool isSelectedIndex(int index) => selectionModel.isSelectedIndex(index);

		public virtual void ensureIndexIsVisible(int index)
		{
		}

		/// <summary>
		/// A fixed colour here; Swing's JList answers the colour set on it, at first by its look
		/// and feel.
		/// </summary>
		public virtual java.awt.Color getSelectionBackground() => new java.awt.Color(184, 207, 229);

		private sealed class EmptyListModel : AbstractListModel
		{
			public override int getSize() => 0;

			public override object getElementAt(int index) => null;
		}
	}
}
