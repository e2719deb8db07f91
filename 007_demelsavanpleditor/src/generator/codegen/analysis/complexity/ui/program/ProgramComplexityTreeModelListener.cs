/*
 * Recalculates the panel's complexities whenever tree nodes change. Insertions, removals and
 * structure changes are ignored.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program
{
	/// <summary>An edited frequency changes the complexities: they are calculated anew.</summary>
	internal sealed class ProgramComplexityTreeModelListener : global::java.lang.Object, javax.swing.@event.TreeModelListener
	{
		private readonly ProgramComplexityPanel panel;

		internal ProgramComplexityTreeModelListener(ProgramComplexityPanel panel)
		{
			this.panel = panel;
		}

		/// <summary>
		/// Each change event triggers a full recalculation on the panel, whichever node changed.
		/// </summary>
		public void treeNodesChanged(javax.swing.@event.TreeModelEvent e) => panel.doCalculateComplexity();

		public void treeNodesInserted(javax.swing.@event.TreeModelEvent e)
		{
		}

		public void treeNodesRemoved(javax.swing.@event.TreeModelEvent e)
		{
		}

		public void treeStructureChanged(javax.swing.@event.TreeModelEvent e)
		{
		}
	}
}
