/*
 * Renders tree cells for complexity nodes: the node name as text, its icon if set, its PL
 * specification as tooltip, and bold type for nodes reported as root. Both styles are built from
 * the first font seen, kept in basis, so every cell keeps the same font name and size.
 */
using System;
using java.awt;
using javax.swing;
using javax.swing.tree;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	[Serializable]
	internal class ComplexityUITreeCellRenderer : DefaultTreeCellRenderer
	{
		public ComplexityUITreeCellRenderer()
		{
			this.basis = null;
		}

		public override Component getTreeCellRendererComponent(JTree tree, object value, bool selected, bool expanded, bool leaf, int row, bool hasFocus)
		{
			base.getTreeCellRendererComponent(tree, value, selected, expanded, leaf, row, hasFocus);
			// Cleared after the base call so a value that is not a ComplexityNode shows no text or
			// icon.
			this.setText(null);
			this.setIcon(null);
			if (this.basis == null)
			{
				this.basis = this.getFont();
			}
			if (value is ComplexityNode)
			{
				ComplexityNode complexityNode = (ComplexityNode)value;
				if (complexityNode.getIcon() != null)
				{
					this.setIcon(complexityNode.getIcon());
				}
				this.setText(complexityNode.getName());
				// A specification made only of whitespace counts as absent and removes the
				// tooltip.
				if (complexityNode.getPLSpezification() != null && global::java.lang.String.instancehelper_trim(complexityNode.getPLSpezification()).Length > 0)
				{
					this.setToolTipText(complexityNode.getPLSpezification());
				}
				else
				{
					this.setToolTipText(null);
				}
				if (complexityNode.isRootTB())
				{
					this.setFont(new Font(this.basis.getFontName(), Font.BOLD, this.basis.getSize()));
				}
				else
				{
					this.setFont(new Font(this.basis.getFontName(), Font.PLAIN, this.basis.getSize()));
				}
			}
			return this;
		}

		private const long serialVersionUID = -5221089452868297393L;

		private Font basis;
	}
}
