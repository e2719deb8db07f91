// Stand-in for javax.swing.plaf.basic.BasicTextAreaUI (Swing, which does not run here): as in Swing,
// the UI builds the root view of its text area's document through create and hands it each change
// of the document (also after setDocument); nothing is painted.
namespace javax.swing.plaf.basic
{
	public class BasicTextAreaUI : javax.swing.plaf.TextUI, javax.swing.text.ViewFactory, javax.swing.@event.DocumentListener, java.beans.PropertyChangeListener
	{
		private javax.swing.text.JTextComponent editor;
		private javax.swing.text.Document document;
		private javax.swing.text.View rootView;

		public override void installUI(javax.swing.JComponent c)
		{
			editor = (javax.swing.text.JTextComponent)c;
			editor.addPropertyChangeListener(this);
			attach(editor.getDocument());
		}

		public override void uninstallUI(javax.swing.JComponent c)
		{
			editor.removePropertyChangeListener(this);
			attach(null);
			editor = null;
		}

		private void attach(javax.swing.text.Document doc)
		{
			document?.removeDocumentListener(this);
			document = doc;
			rootView = null;
			if (doc != null)
			{
				doc.addDocumentListener(this);
				rootView = create(doc.getDefaultRootElement());
			}
		}

		public virtual void propertyChange(java.beans.PropertyChangeEvent evt)
		{
			if (evt.getPropertyName() == "document")
			{
				attach((javax.swing.text.Document)evt.getNewValue());
			}
		}

		protected internal javax.swing.text.JTextComponent getComponent() => editor;

		public virtual javax.swing.text.View create(javax.swing.text.Element elem) => new javax.swing.text.PlainView(elem);

		public virtual void insertUpdate(javax.swing.@event.DocumentEvent e) => rootView?.insertUpdate(e, null, this);

		public virtual void removeUpdate(javax.swing.@event.DocumentEvent e) => rootView?.removeUpdate(e, null, this);

		public virtual void changedUpdate(javax.swing.@event.DocumentEvent e) => rootView?.changedUpdate(e, null, this);
	}
}
