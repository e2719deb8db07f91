// Stand-in for javax.swing.JComboBox (Swing, which does not run here): its items and the selected one.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JComboBox : JComponent
	{
		private readonly java.util.Vector items = new java.util.Vector();
		private object selectedItem;
		private bool editable;

		public JComboBox()
		{
		}

		public JComboBox(object[] items)
		{
			foreach (object item in items)
			{
				addItem(item);
			}
		}

		protected JComboBox(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual void addItem(object item)
		{
			items.addElement(item);
			selectedItem ??= item;
		}

		public virtual object getItemAt(int index) => index >= 0 && index < items.size() ? items.elementAt(index) : null;

		public virtual object getSelectedItem() => selectedItem;

		public virtual void setSelectedItem(object item)
		{
			if (editable || item == null || items.contains(item))
			{
				selectedItem = item;
			}
		}

		public virtual int getSelectedIndex() => items.indexOf(selectedItem);

		/// <summary>
		/// An index out of range clears the selection here; Swing's JComboBox throws
		/// IllegalArgumentException.
		/// </summary>
		public virtual void setSelectedIndex(int index) => selectedItem = getItemAt(index);

		public virtual bool isEditable() => editable;

		public virtual void setEditable(bool flag) => editable = flag;
	}
}
