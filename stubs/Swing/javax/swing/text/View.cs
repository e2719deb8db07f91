// Stand-in for javax.swing.text.View (Swing, which does not run here): the view of one element;
// change notices are accepted, nothing is laid out or painted.
namespace javax.swing.text
{
	public abstract class View : java.lang.Object
	{
		private readonly Element elem;

		public View(Element elem)
		{
			this.elem = elem;
		}

		public virtual Element getElement() => elem;

		public virtual Document getDocument() => elem.getDocument();

		public virtual int getStartOffset() => elem.getStartOffset();

		public virtual int getEndOffset() => elem.getEndOffset();

		public virtual void insertUpdate(javax.swing.@event.DocumentEvent e, java.awt.Shape a, ViewFactory f)
		{
		}

		public virtual void removeUpdate(javax.swing.@event.DocumentEvent e, java.awt.Shape a, ViewFactory f)
		{
		}

		public virtual void changedUpdate(javax.swing.@event.DocumentEvent e, java.awt.Shape a, ViewFactory f)
		{
		}

		public virtual void paint(java.awt.Graphics g, java.awt.Shape allocation)
		{
		}
	}
}
