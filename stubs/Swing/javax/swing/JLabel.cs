// Stand-in for javax.swing.JLabel (Swing, which does not run here): text, icon and alignment.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JLabel : JComponent, SwingConstants
	{
		private string text;
		private Icon icon;
		/// <summary>
		/// LEFT for every constructor here; Swing's JLabel starts at LEADING, or at CENTER for a
		/// label made with only an icon.
		/// </summary>
		private int horizontalAlignment = SwingConstants.__Fields.LEFT;
		private int verticalAlignment = SwingConstants.__Fields.CENTER;

		public JLabel()
			: this("")
		{
		}

		public JLabel(string text)
		{
			this.text = text;
		}

		public JLabel(Icon icon)
		{
			this.icon = icon;
		}

		protected JLabel(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual string getText() => text;

		public virtual void setText(string text) => this.text = text;

		public virtual Icon getIcon() => icon;

		public virtual void setIcon(Icon icon) => this.icon = icon;

		public virtual void setHorizontalAlignment(int alignment) => horizontalAlignment = alignment;

		public virtual void setVerticalAlignment(int alignment) => verticalAlignment = alignment;
	}
}
