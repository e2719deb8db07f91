// Stand-in for javax.swing.JScrollPane (Swing, which does not run here): holds its viewport, row and
// column header and scroll bars; scrolling is a no-op.
namespace javax.swing
{
	/// <summary>
	/// Holds a viewport, header viewports made on first use, two scroll bars and the policies; any
	/// policy number is stored, where Swing throws IllegalArgumentException for an unknown one.
	/// </summary>
	[System.Serializable]
	public class JScrollPane : JComponent
	{
		public const int VERTICAL_SCROLLBAR_AS_NEEDED = 20;
		public const int HORIZONTAL_SCROLLBAR_AS_NEEDED = 30;

		private readonly JViewport viewport = new JViewport();
		private JViewport rowHeader;
		private JViewport columnHeader;
		private readonly JScrollBar verticalScrollBar = new JScrollBar(SwingConstants.__Fields.VERTICAL);
		private readonly JScrollBar horizontalScrollBar = new JScrollBar(SwingConstants.__Fields.HORIZONTAL);
		private int verticalPolicy = VERTICAL_SCROLLBAR_AS_NEEDED;
		private int horizontalPolicy = HORIZONTAL_SCROLLBAR_AS_NEEDED;

		public JScrollPane()
			: this(null)
		{
		}

		public JScrollPane(java.awt.Component view)
			: this(view, VERTICAL_SCROLLBAR_AS_NEEDED, HORIZONTAL_SCROLLBAR_AS_NEEDED)
		{
		}

		public JScrollPane(java.awt.Component view, int vsbPolicy, int hsbPolicy)
		{
			add(viewport);
			setViewportView(view);
			verticalPolicy = vsbPolicy;
			horizontalPolicy = hsbPolicy;
		}

		public virtual JViewport getViewport() => viewport;

		public virtual void setViewportView(java.awt.Component view) => viewport.setView(view);

		public virtual void setRowHeaderView(java.awt.Component view)
		{
			rowHeader ??= new JViewport();
			rowHeader.setView(view);
		}

		public virtual JViewport getRowHeader() => rowHeader;

		public virtual void setColumnHeaderView(java.awt.Component view)
		{
			columnHeader ??= new JViewport();
			columnHeader.setView(view);
		}

		public virtual JViewport getColumnHeader() => columnHeader;

		public virtual JScrollBar getVerticalScrollBar() => verticalScrollBar;

		public virtual JScrollBar getHorizontalScrollBar() => horizontalScrollBar;

		public virtual void setVerticalScrollBarPolicy(int policy) => verticalPolicy = policy;

		public virtual void setHorizontalScrollBarPolicy(int policy) => horizontalPolicy = policy;
	}
}
