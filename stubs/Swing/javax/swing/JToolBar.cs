// Stand-in for javax.swing.JToolBar (Swing, which does not run here): a row of buttons made from actions.
namespace javax.swing
{
	[System.Serializable]
	public class JToolBar : JComponent
	{
		private bool floatable = true;
		private bool rollover;

		public JToolBar()
		{
		}

		public virtual JButton add(Action a)
		{
			JButton b = new JButton(a);
			add(b);
			return b;
		}

		public virtual void addSeparator() => add(new JSeparator());

		public virtual void setFloatable(bool b) => floatable = b;

		public virtual void setRollover(bool rollover) => this.rollover = rollover;
	}
}
