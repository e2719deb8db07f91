/*
 * Adapts a tree of ComplexityNode objects to a two-column tree table. Column 0 carries the tree
 * itself, and column 1 carries the data-structure complexity of topic-area nodes. Child lookup and
 * child counts go straight to the nodes.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.datastructure
{
	/// <summary>The data-structure tab's tree of topic areas: the tree column and the topic area's complexity.</summary>
	internal class DatastructureComplexityTreeTableModel : de.melsavan.pleditor.generator.AbstractTreeTableModel
	{
		public DatastructureComplexityTreeTableModel(ComplexityNode root)
			: base(root)
		{
		}

		public override object getChild(object parent, int index) => ((ComplexityNode)parent).getChild(index);

		public override int getChildCount(object parent) => ((ComplexityNode)parent).getChildCount();

		public override int getColumnCount() => 2;

		public override string getColumnName(int column) => column == 0 ? "Datenstruktur" : ComplexityEditorConstants.COLUMN_NAME_COMPLEXITY;

		/// <summary>
		/// The tree column is typed as TreeTableModel, the same type that getValueAt returns for
		/// it. The complexity column is typed as Double.
		/// </summary>
		public override global::java.lang.Class getColumnClass(int column) => column == 0
			? ikvm.runtime.Util.getClassFromTypeHandle(typeof(treetable.TreeTableModel).TypeHandle)
			: ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::java.lang.Double).TypeHandle);

		public override object getValueAt(object node, int column)
		{
			if (column == 0)
			{
				// For the tree column the model returns itself rather than a value of the node.
				return this;
			}
			// Nodes whose element is not a MetaCustomThemenbereich, such as grouping nodes, give
			// null and so an empty cell.
			return ((ComplexityNode)node).getElement() is de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich topic ? topic.getDatastructureComplexity() : null;
		}
	}
}
