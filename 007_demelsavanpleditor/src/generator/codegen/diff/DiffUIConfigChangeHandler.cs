/*
 * Relays each change that the settings dialog reports to the DiffUITreePanel. Sorting and hiding
 * are recorded in the panel's options before the tree is updated.
 */
namespace de.melsavan.pleditor.generator.codegen.diff
{
	/// <summary>Takes the settings chosen in the dialog into the panel's options and tree.</summary>
	internal sealed class DiffUIConfigChangeHandler : global::java.lang.Object, dialog.DiffUIConfigChangeListener
	{
		private readonly DiffUITreePanel panel;

		internal DiffUIConfigChangeHandler(DiffUITreePanel panel)
		{
			this.panel = panel;
		}

		public void sortingChanged(bool sorted)
		{
			DiffUITreePanel.getOptions(panel).setNameSorting(sorted);
			// True sorts by element name, and false sorts by element type.
			panel.sortTree(sorted ? new ElementNameComparator() : new ElementTypeComparator());
		}

		public void hidingChanged(bool hidden)
		{
			DiffUITreePanel.getOptions(panel).setHideNoError(hidden);
			panel.hideNoDiff(hidden);
		}

		/// <summary>
		/// The config passed in is the object the dialog has just written its choices into.
		/// </summary>
		public void diffConfigChanged(DiffConfig config) => panel.setDiffConfig(config);
	}
}
