// Stand-in for javax.swing.JScrollBar (Swing, which does not run here): a value within its range.
namespace javax.swing
{
	[System.Serializable]
	public class JScrollBar : JComponent
	{
		private readonly int orientation;
		private int value;
		private int unitIncrement = 1;
		private int blockIncrement = 10;

		public JScrollBar(int orientation)
		{
			this.orientation = orientation;
		}

		public virtual int getValue() => value;

		public virtual void setValue(int value) => this.value = value;

		public virtual void setBlockIncrement(int blockIncrement) => this.blockIncrement = blockIncrement;

		public virtual void setUnitIncrement(int unitIncrement) => this.unitIncrement = unitIncrement;
	}
}
