// Stand-in for javax.swing.JComponent (Swing, which does not run here): border, tool tip, opacity and
// client properties are kept; painting is a no-op.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public abstract class JComponent : java.awt.Container
	{
		private javax.swing.border.Border border;
		private string toolTipText;
		private bool opaque;
		private float alignmentX = CENTER_ALIGNMENT;
		private readonly java.util.Hashtable clientProperties = new java.util.Hashtable();

		public JComponent()
		{
		}

		protected JComponent(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual javax.swing.border.Border getBorder() => border;

		public virtual void setBorder(javax.swing.border.Border border) => this.border = border;

		public override java.awt.Insets getInsets() => border == null ? base.getInsets() : border.getBorderInsets(this);

		public virtual string getToolTipText() => toolTipText;

		public virtual void setToolTipText(string text) => toolTipText = text;

		public override bool isOpaque() => opaque;

		public virtual void setOpaque(bool isOpaque) => opaque = isOpaque;

		public virtual void setAlignmentX(float alignmentX) => this.alignmentX = alignmentX;

		public void putClientProperty(object key, object value)
		{
			if (value == null)
			{
				clientProperties.remove(key);
			}
			else
			{
				clientProperties.put(key, value);
			}
		}

		public virtual void grabFocus() => requestFocus();

		/// <summary>
		/// Does nothing here; Swing's JComponent asks its parent to scroll the rectangle into view.
		/// </summary>
		public virtual void scrollRectToVisible(java.awt.Rectangle aRect)
		{
		}

		/// <summary>
		/// Does nothing here; Swing's revalidate queues the component for a new layout.
		/// </summary>
		public virtual void revalidate()
		{
		}

		public virtual void updateUI()
		{
		}

		protected virtual void paintComponent(java.awt.Graphics g)
		{
		}

		protected virtual void paintBorder(java.awt.Graphics g)
		{
		}
	}
}
