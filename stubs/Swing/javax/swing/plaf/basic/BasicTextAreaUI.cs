// Stand-in for javax.swing.plaf.basic.BasicTextAreaUI (Swing, which does not run here): remembers
// its text area and makes a view for each element through create; nothing is painted.
namespace javax.swing.plaf.basic
{
	public class BasicTextAreaUI : javax.swing.plaf.TextUI, javax.swing.text.ViewFactory
	{
		private javax.swing.text.JTextComponent editor;

		public override void installUI(javax.swing.JComponent c) => editor = (javax.swing.text.JTextComponent)c;

		public override void uninstallUI(javax.swing.JComponent c) => editor = null;

		protected internal javax.swing.text.JTextComponent getComponent() => editor;

		public virtual javax.swing.text.View create(javax.swing.text.Element elem) => new javax.swing.text.PlainView(elem);
	}
}
