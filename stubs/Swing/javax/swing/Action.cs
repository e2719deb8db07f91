// Stand-in for javax.swing.Action (Swing, which does not run here): a command with named values and an enabled state.
namespace javax.swing
{
	public interface Action : java.awt.@event.ActionListener
	{
		public const string DEFAULT = "Default";
		public const string NAME = "Name";
		public const string SHORT_DESCRIPTION = "ShortDescription";
		public const string LONG_DESCRIPTION = "LongDescription";
		public const string SMALL_ICON = "SmallIcon";
		public const string ACTION_COMMAND_KEY = "ActionCommandKey";
		public const string ACCELERATOR_KEY = "AcceleratorKey";
		public const string MNEMONIC_KEY = "MnemonicKey";

		object getValue(string key);

		void putValue(string key, object value);

		void setEnabled(bool b);

		bool isEnabled();

		void addPropertyChangeListener(java.beans.PropertyChangeListener listener);

		void removePropertyChangeListener(java.beans.PropertyChangeListener listener);
	}
}
