/*
 * A modal dialog for the diff view's settings. The caller sets the initial sorting and hiding
 * values and the config, registers listeners, and then calls start. start packs the dialog and
 * shows it, and because the dialog is modal it blocks until apply hides it. Changes are detected
 * against the initial values and the loaded config, not against the panel's current state.
 */
namespace de.melsavan.pleditor.generator.codegen.diff.dialog
{
	using java = global::java;
	using javax = global::javax;

	/// <summary>
	/// The diff view's settings dialog: sorting by name or type, hiding nodes without warnings or
	/// errors, and the diff config of DiffConfigPanel. Applying tells the listeners of each
	/// setting that changed and closes the dialog.
	/// </summary>
	[System.Serializable]
	internal class DiffUIConfigDialog : javax.swing.JDialog
	{
		private readonly java.util.ArrayList listeners = new java.util.ArrayList();
		private readonly javax.swing.JCheckBox nameSorting = new javax.swing.JCheckBox("Nach Namen sortieren");
		private readonly javax.swing.JCheckBox hideNoError = new javax.swing.JCheckBox("Elemente ohne Warnung oder Fehler ausblenden");
		private readonly DiffConfigPanel configPanel = new DiffConfigPanel();
		/// <summary>
		/// apply compares the check boxes with these values. They are false unless the matching
		/// setInitial method was called.
		/// </summary>
		private bool initialNameSorting;
		private bool initialHideNoError;
		private DiffConfig diffConfig;

		public DiffUIConfigDialog()
			: base((java.awt.Frame)null, "", true)
		{
			init();
		}

		public DiffUIConfigDialog(javax.swing.JFrame owner)
			: base(owner, "", true)
		{
			init();
		}

		public DiffUIConfigDialog(javax.swing.JDialog owner)
			: base(owner, "", true)
		{
			init();
		}

		private void init()
		{
			javax.swing.JPanel options = new javax.swing.JPanel(new java.awt.BorderLayout());
			options.add(nameSorting, java.awt.BorderLayout.NORTH);
			options.add(hideNoError, java.awt.BorderLayout.SOUTH);
			javax.swing.JButton apply = new javax.swing.JButton("Übernehmen");
			apply.addActionListener(new ApplyHandler(this));
			getContentPane().setLayout(new java.awt.BorderLayout());
			getContentPane().add(options, java.awt.BorderLayout.NORTH);
			getContentPane().add(configPanel, java.awt.BorderLayout.CENTER);
			getContentPane().add(apply, java.awt.BorderLayout.SOUTH);
		}

		public virtual void setInitialNameSorting(bool sorting)
		{
			initialNameSorting = sorting;
			nameSorting.setSelected(sorting);
		}

		public virtual void setInitialHideNoError(bool hide)
		{
			initialHideNoError = hide;
			hideNoError.setSelected(hide);
		}

		/// <summary>Shows the config; without one the config tab is disabled.</summary>
		public virtual void setDiffConfig(DiffConfig diffConfig)
		{
			this.diffConfig = diffConfig;
			if (diffConfig != null)
			{
				configPanel.setDataFromDiffConfig(diffConfig);
			}
			((DiffConfigComponent)configPanel).setEnabled(diffConfig != null);
		}

		public virtual void addDiffUIConfigListener(DiffUIConfigChangeListener listener) => listeners.add(listener);

		public virtual void start()
		{
			pack();
			setVisible(true);
		}

		/// <summary>Tells the listeners of the changed settings and closes the dialog.</summary>
		public virtual void apply()
		{
			// With no listeners nothing is written into diffConfig, and the dialog only closes.
			for (int i = 0; i < listeners.size(); i++)
			{
				DiffUIConfigChangeListener listener = (DiffUIConfigChangeListener)listeners.get(i);
				if (nameSorting.isSelected() != initialNameSorting)
				{
					listener.sortingChanged(nameSorting.isSelected());
				}
				if (hideNoError.isSelected() != initialHideNoError)
				{
					listener.hidingChanged(hideNoError.isSelected());
				}
				// The choices are written into the config only when one exists and the panel
				// reports a change. The listener then receives that same object.
				if (diffConfig != null && configPanel.isDataChanged())
				{
					configPanel.setDataToDiffConfig(diffConfig);
					listener.diffConfigChanged(diffConfig);
				}
			}
			// apply hides the dialog without disposing it, so it can be shown again with start.
			// The initial values are not updated here, so they need resetting before the dialog is
			// reused.
			setVisible(false);
		}

		/// <summary>
		/// Routes the apply button's click to apply.
		/// </summary>
		private sealed class ApplyHandler : java.lang.Object, java.awt.@event.ActionListener
		{
			private readonly DiffUIConfigDialog dialog;

			internal ApplyHandler(DiffUIConfigDialog dialog)
			{
				this.dialog = dialog;
			}

			public void actionPerformed(java.awt.@event.ActionEvent e) => dialog.apply();
		}
	}
}
