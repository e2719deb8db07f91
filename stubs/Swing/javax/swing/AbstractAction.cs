// Stand-in for javax.swing.AbstractAction (Swing, which does not run here): the action's key/value
// table and enabled state; property listeners hear of each change.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public abstract class AbstractAction : java.lang.Object, Action, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		protected bool enabled = true;
		private readonly java.util.Hashtable values = new java.util.Hashtable();
		private readonly java.util.Vector listeners = new java.util.Vector();

		public AbstractAction()
		{
		}

		public AbstractAction(string name)
		{
			putValue(Action.NAME, name);
		}

		public AbstractAction(string name, Icon icon)
			: this(name)
		{
			putValue(Action.SMALL_ICON, icon);
		}

		protected AbstractAction(SerializationInfo info, StreamingContext context)
		{
		}

		public abstract void actionPerformed(java.awt.@event.ActionEvent e);

		/// <summary>
		/// The key "enabled" reads only the table, which setEnabled never fills; Swing's
		/// AbstractAction answers its enabled state for that key.
		/// </summary>
		public virtual object getValue(string key) => key == null ? null : values.get(key);

		public virtual void putValue(string key, object newValue)
		{
			object oldValue = getValue(key);
			if (newValue == null)
			{
				values.remove(key);
			}
			else
			{
				values.put(key, newValue);
			}
			firePropertyChange(key, oldValue, newValue);
		}

		/// <summary>
		/// An action never given a value yields an empty array here; Swing's AbstractAction yields
		/// null.
		/// </summary>
		public virtual object[] getKeys() => values.keySet().toArray();

		public virtual bool isEnabled() => enabled;

		public virtual void setEnabled(bool newValue)
		{
			bool oldValue = enabled;
			if (oldValue != newValue)
			{
				enabled = newValue;
				firePropertyChange("enabled", oldValue, newValue);
			}
		}

		public virtual void addPropertyChangeListener(java.beans.PropertyChangeListener listener) => listeners.addElement(listener);

		public virtual void removePropertyChangeListener(java.beans.PropertyChangeListener listener) => listeners.removeElement(listener);

		protected virtual void firePropertyChange(string propertyName, object oldValue, object newValue)
		{
			if (listeners.size() == 0 || (oldValue != null && newValue != null && oldValue.Equals(newValue)))
			{
				return;
			}
			java.beans.PropertyChangeEvent e = new java.beans.PropertyChangeEvent(this, propertyName, oldValue, newValue);
			foreach (java.beans.PropertyChangeListener l in listeners.toArray())
			{
				l.propertyChange(e);
			}
		}
	}
}
