// Stand-in for javax.swing.Action (Swing, which does not run here): a command with named values and an enabled state.
namespace javax.swing
{
	public interface Action : java.awt.@event.ActionListener
	{
		public const string NAME = "Name";
		public const string SHORT_DESCRIPTION = "ShortDescription";
		public const string SMALL_ICON = "SmallIcon";

		object getValue(string key);

		void putValue(string key, object value);

		void setEnabled(bool b);

		bool isEnabled();

		void addPropertyChangeListener(java.beans.PropertyChangeListener listener);

		void removePropertyChangeListener(java.beans.PropertyChangeListener listener);
	}
}
