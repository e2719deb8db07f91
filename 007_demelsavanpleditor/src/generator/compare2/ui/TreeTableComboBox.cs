namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>The combo box that edits a classified value in the compare tree-table.</summary>
	[System.Serializable]
	internal class TreeTableComboBox : global::javax.swing.JComboBox
	{
		private readonly TreeTable table;

		public TreeTableComboBox(TreeTable table, object[] items)
			: base(items)
		{
			this.table = table;
		}

		public virtual TreeTable getTable() => table;
	}
}
