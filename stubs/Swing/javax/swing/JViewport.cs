// Stand-in for javax.swing.JViewport (Swing, which does not run here): the view it shows and its
// position; change listeners hear of a new position.
namespace javax.swing
{
	[System.Serializable]
	public class JViewport : JComponent
	{
		private java.awt.Component view;
		private java.awt.Point viewPosition = new java.awt.Point();

		public virtual void setView(java.awt.Component view)
		{
			if (this.view != null)
			{
				remove(this.view);
			}
			this.view = view;
			if (view != null)
			{
				add(view);
			}
		}

		public virtual java.awt.Point getViewPosition() => new java.awt.Point(viewPosition);

		public virtual void setViewPosition(java.awt.Point p)
		{
			viewPosition = new java.awt.Point(p);
			javax.swing.@event.ChangeEvent e = new javax.swing.@event.ChangeEvent(this);
			foreach (object l in listeners.toArray())
			{
				(l as javax.swing.@event.ChangeListener)?.stateChanged(e);
			}
		}

		public virtual java.awt.Point toViewCoordinates(java.awt.Point p) => new java.awt.Point(p.x + viewPosition.x, p.y + viewPosition.y);

		public virtual void addChangeListener(javax.swing.@event.ChangeListener l) => addListener(l);
	}
}
