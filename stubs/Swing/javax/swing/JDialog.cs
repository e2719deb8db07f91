// Stand-in for javax.swing.JDialog (Swing, which does not run here): a dialog with a content pane;
// add and setLayout go to the content pane as in Swing.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JDialog : java.awt.Dialog
	{
		private java.awt.Container contentPane;
		private int defaultCloseOperation = WindowConstants.__Fields.HIDE_ON_CLOSE;

		public JDialog()
			: this((java.awt.Frame)null, "", false)
		{
		}

		public JDialog(java.awt.Frame owner)
			: this(owner, "", false)
		{
		}

		public JDialog(java.awt.Frame owner, string title, bool modal)
			: base(owner, title, modal)
		{
			contentPane = new JPanel(new java.awt.BorderLayout());
			base.add(contentPane, null, -1);
		}

		public JDialog(java.awt.Dialog owner)
			: this(owner, "", false)
		{
		}

		public JDialog(java.awt.Dialog owner, string title, bool modal)
			: base(owner, title, modal)
		{
			contentPane = new JPanel(new java.awt.BorderLayout());
			base.add(contentPane, null, -1);
		}

		protected JDialog(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual java.awt.Container getContentPane() => contentPane;

		public override java.awt.Component add(java.awt.Component comp, object constraints, int index) => contentPane == null ? base.add(comp, constraints, index) : contentPane.add(comp, constraints, index);

		public override void setLayout(java.awt.LayoutManager mgr)
		{
			if (contentPane == null)
			{
				base.setLayout(mgr);
			}
			else
			{
				contentPane.setLayout(mgr);
			}
		}

		/// <summary>
		/// Only stored: nothing in this stub reads it, while Swing's JDialog hides or disposes
		/// itself on close as this value says.
		/// </summary>
		public virtual void setDefaultCloseOperation(int operation) => defaultCloseOperation = operation;
	}
}
