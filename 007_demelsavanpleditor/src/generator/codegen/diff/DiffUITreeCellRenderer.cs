/*
 * Swing tree cell renderer for the diff tree. It draws each DiffUITreeNode with an icon for its
 * element kind, overlaid with badges for the kind of change and, when the DiffConfig enables it,
 * for the warning or error level. Text comes from the node's label, except for MetaThemenbereich
 * elements, which show their names. The tooltip gives the number of differences. Icons are loaded
 * once in the static constructor from images next to the class, and the shared component is reset
 * and refilled on every getTreeCellRendererComponent call.
 */
using System;
namespace de.melsavan.pleditor.generator.codegen.diff
{
	[global::System.Serializable]
	internal class DiffUITreeCellRenderer : global::javax.swing.tree.DefaultTreeCellRenderer
	{
		private static global::javax.swing.Icon ICON_ADDED;
		private static global::javax.swing.Icon ICON_CHANGED;
		private static global::javax.swing.Icon ICON_ERROR;
		private static global::javax.swing.Icon ICON_NO_CHANGE;
		private static global::javax.swing.Icon ICON_REFERENCE_CHANGED;
		private static global::javax.swing.Icon ICON_REMOVED;
		private static global::javax.swing.Icon ICON_WARNING;
		private const long serialVersionUID = -5221089452868297393L;
		/// <summary>
		/// May be null, in which case no error or warning badge is drawn.
		/// </summary>
		private DiffConfig diffConfig;
		internal DiffUITreeCellRenderer(DiffConfig diffConfig)
			: base()
		{
			this.diffConfig = null;
			this.diffConfig = diffConfig;
		}
		private string generateText(DiffUITreeNode treeNode)
		{
			string text = treeNode.toString();
			global::de.melsavan.pleditor.generator.meta.MetaElement metaElement = treeNode.getDiffResultTreeNode().getMetaElement1();
			global::de.melsavan.pleditor.generator.meta.MetaElement metaElement2 = treeNode.getDiffResultTreeNode().getMetaElement2();
			// Replaces the node label with the topic name. Only the name is shown when both sides
			// agree or only one side exists, and "old => new" when the names differ.
			if (metaElement != null && metaElement is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich || metaElement2 != null && metaElement2 is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				if (metaElement != null && metaElement2 != null)
				{
					global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich metaThemenbereich = (global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)metaElement;
					global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich metaThemenbereich2 = (global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)metaElement2;
					if (metaThemenbereich.getName().Equals(metaThemenbereich2.getName()))
					{
						text = metaThemenbereich.getName();
					}
					else
					{
						text = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(metaThemenbereich.getName())).append(" => ").append(metaThemenbereich2.getName()).toString();
					}
				}
				else if (metaElement != null)
				{
					text = ((global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)metaElement).getName();
				}
				else
				{
					text = ((global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)metaElement2).getName();
				}
			}
			return text;
		}
		static DiffUITreeCellRenderer()
		{
			// Image resources are resolved relative to this class's package.
			global::java.lang.Class rendererClass = global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(DiffUITreeCellRenderer).TypeHandle);
			DiffUITreeCellRenderer.ICON_ADDED = new global::javax.swing.ImageIcon(rendererClass.getResource("images/added.gif"));
			DiffUITreeCellRenderer.ICON_CHANGED = new global::javax.swing.ImageIcon(rendererClass.getResource("images/changed.gif"));
			DiffUITreeCellRenderer.ICON_ERROR = new global::javax.swing.ImageIcon(rendererClass.getResource("images/error.gif"));
			DiffUITreeCellRenderer.ICON_NO_CHANGE = new global::javax.swing.ImageIcon(rendererClass.getResource("images/no_change.gif"));
			DiffUITreeCellRenderer.ICON_REFERENCE_CHANGED = null;
			DiffUITreeCellRenderer.ICON_REMOVED = new global::javax.swing.ImageIcon(rendererClass.getResource("images/removed.gif"));
			DiffUITreeCellRenderer.ICON_WARNING = new global::javax.swing.ImageIcon(rendererClass.getResource("images/warning.gif"));
		}
		public override global::java.awt.Component getTreeCellRendererComponent(global::javax.swing.JTree tree, object value, bool selected, bool expanded, bool leaf, int row, bool hasFocus)
		{
			base.getTreeCellRendererComponent(tree, value, selected, expanded, leaf, row, hasFocus);
			// DefaultTreeCellRenderer reuses one component for every cell, so the text and icon
			// left from the previous row must be cleared first.
			setText(null);
			setIcon(null);
			if (value != null && value is DiffUITreeNode)
			{
				DiffUITreeNode diffUITreeNode = (DiffUITreeNode)value;
				global::java.util.List diffResults = diffUITreeNode.getDiffResultTreeNode().getDiffResults();
				global::javax.swing.Icon changeIcon = null;
				global::javax.swing.Icon elementIcon = null;
				global::javax.swing.Icon errorIcon = null;
				if (!diffUITreeNode.getDiffResultTreeNode().isHeaderNode())
				{
					global::de.melsavan.pleditor.generator.meta.MetaElement metaElement = diffUITreeNode.getDiffResultTreeNode().getMetaElement1();
					object obj;
					// Non-header nodes take the icon of the left element and fall back to the
					// right one; a node with neither throws.
					if (metaElement != null)
					{
						obj = metaElement;
					}
					else if (diffUITreeNode.getDiffResultTreeNode().getMetaElement2() == null)
					{
						throw new global::java.lang.NullPointerException();
					}
					else
					{
						obj = diffUITreeNode.getDiffResultTreeNode().getMetaElement2();
					}
					elementIcon = DiffElement.getDiffElement((global::de.melsavan.pleditor.generator.meta.MetaElement)obj).getIcon();
				}
				// A single Added, Removed or Changed result picks its own change badge, and any
				// other single result type gives none. Two or more results always show the changed
				// badge.
				if (!diffUITreeNode.getDiffResultTreeNode().isHeaderNode() && diffResults.size() != 0)
				{
					if (diffResults.size() == 1)
					{
						DiffResult diffResult = (DiffResult)diffResults.get(0);
						if (diffResult is DiffResultElementAdded)
						{
							changeIcon = DiffUITreeCellRenderer.ICON_ADDED;
						}
						else if (diffResult is DiffResultElementRemoved)
						{
							changeIcon = DiffUITreeCellRenderer.ICON_REMOVED;
						}
						else if (diffResult is DiffResultElementChanged)
						{
							changeIcon = DiffUITreeCellRenderer.ICON_CHANGED;
						}
					}
					else
					{
						changeIcon = DiffUITreeCellRenderer.ICON_CHANGED;
					}
				}
				if (this.diffConfig != null && this.diffConfig.isShowErrorStatusIcon())
				{
					global::java.util.Iterator iterator = diffResults.iterator();
					// An error (level 2) wins and ends the scan. A warning (level 1) is kept
					// unless a later result is an error, so results at levels 1, 0, 2 show the
					// error icon.
					while (iterator.hasNext())
					{
						DiffResult diffResult2 = (DiffResult)iterator.next();
						int errorLevel = this.diffConfig.getErrorLevel(diffResult2);
						if (errorLevel == 2)
						{
							errorIcon = DiffUITreeCellRenderer.ICON_ERROR;
							break;
						}
						if (errorLevel == 1)
						{
							errorIcon = DiffUITreeCellRenderer.ICON_WARNING;
						}
					}
				}
				// Header nodes have no element icon, so they show no icon at all, even when they
				// carry badges.
				if (elementIcon != null)
				{
					StatusIcon statusIcon = new StatusIcon(elementIcon);
					statusIcon.setStatusIcon(2, changeIcon, 2, -3);
					statusIcon.setStatusIcon(3, errorIcon, 2, -3);
					setIcon(statusIcon);
				}
				DiffResultTree diffResultTree = diffUITreeNode.getDiffResultTreeNode().getDiffResultTree();
				// For the root, the plain error icon replaces the composite icon when its only
				// result is a DiffResultPlausiDiffers.
				if (diffResultTree.getRootNode().equals(diffUITreeNode.getDiffResultTreeNode()))
				{
					global::java.util.List diffResults2 = diffUITreeNode.getDiffResultTreeNode().getDiffResults();
					if (diffResults2.size() == 1 && diffResults2.get(0) is DiffResultPlausiDiffers)
					{
						setIcon(DiffUITreeCellRenderer.ICON_ERROR);
					}
				}
				setText(generateText(diffUITreeNode));
				// Shows a singular text for exactly one difference and the count followed by a
				// plural text otherwise. With no results, any tooltip left from a previous row is
				// cleared.
				if (diffResults != null && diffResults.size() > 0)
				{
					global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
					stringBuffer.append("<html>");
					if (diffResults.size() == 1)
					{
						stringBuffer.append("Ein Unterschied");
					}
					else
					{
						stringBuffer.append(diffResults.size());
						stringBuffer.append(" Unterschiede");
					}
					stringBuffer.append("</html>");
					setToolTipText(stringBuffer.toString());
				}
				else
				{
					setToolTipText(null);
				}
			}
			// Returns the renderer itself, now configured for this cell, as the Swing renderer
			// contract expects.
			return this;
		}
		/// <summary>
		/// Used by .NET serialization; it only passes the data on to the base class.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		protected DiffUITreeCellRenderer(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
