// Stand-in for javax.swing.AbstractButton (Swing, which does not run here): text, icons, selection
// and the action listeners, which doClick calls.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public abstract class AbstractButton : JComponent
	{
		private string text = "";
		private Icon icon;
		private Icon disabledIcon;
		private bool selected;
		private string actionCommand;
		private Action action;
		private java.awt.Insets margin;

		protected AbstractButton()
		{
		}

		protected AbstractButton(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual string getText() => text;

		public virtual void setText(string text) => this.text = text;

		public virtual Icon getIcon() => icon;

		public virtual void setIcon(Icon icon) => this.icon = icon;

		public virtual void setDisabledIcon(Icon disabledIcon) => this.disabledIcon = disabledIcon;

		public virtual bool isSelected() => selected;

		public virtual void setSelected(bool b) => selected = b;

		public virtual string getActionCommand() => actionCommand ?? text;

		public virtual void setActionCommand(string actionCommand) => this.actionCommand = actionCommand;

		public virtual void setMargin(java.awt.Insets m) => margin = m;

		// Takes the action's name, icon, tool tip and enabled state, and calls it on a click.
		public virtual void setAction(Action a)
		{
			if (action != null)
			{
				removeActionListener(action);
			}
			action = a;
			// Values are copied once, and a null action leaves text, icon and tool tip as they
			// were; Swing's button listens for changes to its action and clears these for null.
			if (a != null)
			{
				setText((string)a.getValue(Action.NAME));
				setIcon((Icon)a.getValue(Action.SMALL_ICON));
				setToolTipText((string)a.getValue(Action.SHORT_DESCRIPTION));
				setEnabled(a.isEnabled());
				addActionListener(a);
			}
		}

		public virtual void addActionListener(java.awt.@event.ActionListener l) => addListener(l);

		public virtual void removeActionListener(java.awt.@event.ActionListener l) => listeners.removeElement(l);

		public virtual void doClick()
		{
			if (!isEnabled())
			{
				return;
			}
			if (this is JToggleButton)
			{
				selected = !selected;
			}
			java.awt.@event.ActionEvent e = new java.awt.@event.ActionEvent(this, java.awt.@event.ActionEvent.ACTION_PERFORMED, getActionCommand());
			foreach (object l in listeners.toArray())
			{
				(l as java.awt.@event.ActionListener)?.actionPerformed(e);
			}
		}
	}
}
