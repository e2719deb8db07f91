/*
 * Shows one label and one combo box per property name from DiffConfigUIUtil. The selected index of
 * each combo is the error level itself, 0 to 2.
 */
namespace de.melsavan.pleditor.generator.codegen.diff.dialog
{
	using javax = global::javax;

	/// <summary>The level (none, warning, error) of each kind of change, one choice per kind of DiffConfigUIUtil.</summary>
	[System.Serializable]
	internal class DiffConfigElementsPanel : javax.swing.JPanel, DiffConfigComponent
	{
		/// <summary>
		/// Each label's index is the level value that gets stored: 0 none, 1 warning, 2 error.
		/// </summary>
		private static readonly string[] LEVELS = { "keine", "Warnung", "Fehler" };

		private readonly string[] names = DiffConfigUIUtil.getDiffConfigElementPropertyNames(true);
		private readonly javax.swing.JComboBox[] choices;
		private readonly int[] loaded;

		public DiffConfigElementsPanel()
			: base(new global::java.awt.GridBagLayout())
		{
			choices = new javax.swing.JComboBox[names.Length];
			loaded = new int[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				choices[i] = new javax.swing.JComboBox(LEVELS);
				add(new javax.swing.JLabel(names[i]));
				add(choices[i]);
			}
		}

		public virtual void setDataFromDiffConfig(DiffConfig config)
		{
			for (int i = 0; i < names.Length; i++)
			{
				// A stored level outside 0 to 2 makes JComboBox.setSelectedIndex throw
				// IllegalArgumentException.
				loaded[i] = DiffConfigUIUtil.getErrorLevel(names[i], config);
				choices[i].setSelectedIndex(loaded[i]);
			}
		}

		public virtual void setDataToDiffConfig(DiffConfig config)
		{
			for (int i = 0; i < names.Length; i++)
			{
				// Every level is written back, including the unchanged ones.
				DiffConfigUIUtil.setErrorLevel(names[i], choices[i].getSelectedIndex(), config);
			}
		}

		/// <summary>
		/// Compares each combo box against the level recorded by the last setDataFromDiffConfig.
		/// </summary>
		public virtual bool isDataChanged()
		{
			for (int i = 0; i < names.Length; i++)
			{
				if (choices[i].getSelectedIndex() != loaded[i])
				{
					return true;
				}
			}
			return false;
		}
	}
}
