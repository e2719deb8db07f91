/*
 * Four check boxes mirror the boolean switches of DiffConfig. setDataFromDiffConfig fills the
 * boxes and also remembers the loaded values. isDataChanged compares the boxes against that last
 * load. setDataToDiffConfig writes all four back, whether or not they changed.
 */
namespace de.melsavan.pleditor.generator.codegen.diff.dialog
{
	using javax = global::javax;

	/// <summary>The switches of a diff: compare ids, global elements, referenced materials; show the error icon.</summary>
	[System.Serializable]
	internal class DiffConfigCheckPanel : javax.swing.JPanel, DiffConfigComponent
	{
		private readonly javax.swing.JCheckBox checkId = new javax.swing.JCheckBox("Ids vergleichen");
		private readonly javax.swing.JCheckBox checkGlobal = new javax.swing.JCheckBox("Globale Elemente vergleichen");
		private readonly javax.swing.JCheckBox checkMaterials = new javax.swing.JCheckBox("Referenzierte PL-Materialien vergleichen");
		private readonly javax.swing.JCheckBox showErrorIcon = new javax.swing.JCheckBox("Fehlerstatus anzeigen");
		/// <summary>
		/// The loaded values by index are 0 id, 1 global, 2 materials and 3 error icon. All are
		/// false before the first load.
		/// </summary>
		private readonly bool[] loaded = new bool[4];

		public DiffConfigCheckPanel()
			: base(new global::java.awt.GridBagLayout())
		{
			add(checkId);
			add(checkGlobal);
			add(checkMaterials);
			add(showErrorIcon);
		}

		public virtual void setDataFromDiffConfig(DiffConfig config)
		{
			// Each assignment stores the loaded value and selects the box in one step.
			checkId.setSelected(loaded[0] = config.isCheckId());
			checkGlobal.setSelected(loaded[1] = config.isCheckGlobal());
			checkMaterials.setSelected(loaded[2] = config.isCheckReferencedPLMaterials());
			showErrorIcon.setSelected(loaded[3] = config.isShowErrorStatusIcon());
		}

		public virtual void setDataToDiffConfig(DiffConfig config)
		{
			config.setCheckId(checkId.isSelected());
			config.setCheckGlobal(checkGlobal.isSelected());
			config.setCheckReferencedPLMaterials(checkMaterials.isSelected());
			config.setShowErrorStatusIcon(showErrorIcon.isSelected());
		}

		/// <summary>
		/// Returns true as soon as any box differs from its loaded value. For example, if checkId
		/// was loaded as true and has been unchecked, the result is true. Before any load, any
		/// checked box counts as a change.
		/// </summary>
		public virtual bool isDataChanged() =>
			checkId.isSelected() != loaded[0] || checkGlobal.isSelected() != loaded[1] || checkMaterials.isSelected() != loaded[2] || showErrorIcon.isSelected() != loaded[3];
	}
}
