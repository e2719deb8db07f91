namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>
	/// Renders the structure column of the n-way compare: the icon of the node's kind (topic
	/// area, structure field, characteristic field) and, for a node whose values differ, the
	/// background colour of the differences. The PDF report finds its icons next to this class.
	/// </summary>
	[System.Serializable]
	internal class TreeColorRenderer : javax.swing.tree.DefaultTreeCellRenderer
	{
		private static javax.swing.Icon TOPIC_ICON = icon("themenbereich.gif");
		private static javax.swing.Icon TOPICFIELD_ICON = icon("subthemenbereich.gif");
		private static javax.swing.Icon FEATURE_ICON = icon("tbfeld.gif");

		private static javax.swing.Icon icon(string file)
		{
			java.net.URL url = ikvm.runtime.Util.getClassFromTypeHandle(typeof(TreeColorRenderer).TypeHandle).getResource("/de/melsavan/pleditor/generator/images/" + file);
			return url == null ? null : new javax.swing.ImageIcon(url);
		}

		public override java.awt.Component getTreeCellRendererComponent(javax.swing.JTree tree, object value, bool selected, bool expanded, bool leaf, int row, bool hasFocus)
		{
			java.awt.Component component = base.getTreeCellRendererComponent(tree, value, selected, expanded, leaf, row, hasFocus);
			if (value is ComparedNode)
			{
				ComparedNode node = (ComparedNode)value;
				if (node.getElement() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
				{
					this.setIcon(TOPIC_ICON);
				}
				else if (((de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)node.getElement()).getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
				{
					this.setIcon(TOPICFIELD_ICON);
				}
				else
				{
					this.setIcon(FEATURE_ICON);
				}
				bool highlight = !selected && node.hasDifferentValues();
				if (highlight)
				{
					this.setBackground(CompareEditor.COLOR_DIFFERENCES);
				}
				this.setOpaque(highlight);
			}
			return component;
		}
	}
}
