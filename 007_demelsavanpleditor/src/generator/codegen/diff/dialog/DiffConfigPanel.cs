/*
 * Builds a two-tab Swing panel that edits a DiffConfig by handing each call on to a check panel
 * and an elements panel. init creates the list of these children, and setDataFromDiffConfig,
 * setDataToDiffConfig and isDataChanged walk that list in insertion order. The list exists only
 * after init, which the constructor runs.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using javax.swing;
using java.awt;
using IKVM.Attributes;
namespace de.melsavan.pleditor.generator.codegen.diff.dialog
{
	using java = global::java;
	[Implements(new [] {"de.melsavan.pleditor.generator.codegen.diff.dialog.DiffConfigComponent"})]
	[Modifiers(Modifiers.Super, true)]
	[Serializable]
	internal class DiffConfigPanel : JPanel, DiffConfigComponent
	{
		public DiffConfigPanel()
		{
			this.init();
		}
		[HideFromJava]
		void DiffConfigComponent.setEnabled(bool bln)
		{
            // Only this panel's own enabled state is set here; the child panels in the list are
            // not passed the flag.
            this.setEnabled(bln);
		}
		public virtual void setDataFromDiffConfig(DiffConfig diffConfig)
		{
			int num = 0;
			while (true)
			{
				// Children are visited in insertion order, check panel first, so the elements
				// panel reads the DiffConfig last.
				if (num >= ((java.util.List)(object)this.diffConfigComponents).size())
				{
					return;
				}
				((DiffConfigComponent)((java.util.List)(object)this.diffConfigComponents).get(num)).setDataFromDiffConfig(diffConfig);
				num++;
			}
		}
		public virtual void setDataToDiffConfig(DiffConfig diffConfig)
		{
			int num = 0;
			while (true)
			{
				if (num >= ((java.util.List)(object)this.diffConfigComponents).size())
				{
					return;
				}
				((DiffConfigComponent)((java.util.List)(object)this.diffConfigComponents).get(num)).setDataToDiffConfig(diffConfig);
				num++;
			}
		}
		private void init()
		{
			diffConfigComponents = new java.util.ArrayList();
            this.setLayout(new BorderLayout());
			DiffConfigCheckPanel diffConfigCheckPanel = new DiffConfigCheckPanel();
			((java.util.List)(object)diffConfigComponents).add(diffConfigCheckPanel);
			// This five-pixel border is applied only to the first tab's outer panel; the scroll
			// pane gets its own.
			javax.swing.border.Border emptyBorder = BorderFactory.createEmptyBorder(5, 5, 5, 5);
			DiffConfigElementsPanel diffConfigElementsPanel = new DiffConfigElementsPanel();
			JPanel panel = new JPanel(new BorderLayout());
            // Placing the panel at "West" keeps it at its preferred width instead of stretching it
            // across the scroll pane.
            panel.add((Component)(object)diffConfigElementsPanel, "West");
			JScrollPane scrollPane = new JScrollPane((Component)(object)panel);
            scrollPane.setBorder(BorderFactory.createEmptyBorder(5, 5, 5, 5));
			((java.util.List)(object)diffConfigComponents).add(diffConfigElementsPanel);
			JPanel panel2 = new JPanel(new BorderLayout());
            panel2.setBorder(BorderFactory.createEmptyBorder(0, 0, 0, 0));
            panel2.add((Component)(object)diffConfigCheckPanel, "West");
			JPanel panel3 = new JPanel(new BorderLayout());
            // "North" inside "West" pins the check panel to the top-left corner of its tab.
            panel3.add((Component)(object)panel2, "North");
            panel3.setBorder(emptyBorder);
			JTabbedPane jTabbedPane = new JTabbedPane();
			jTabbedPane.addTab("Vergleich", (Component)(object)panel3);
			jTabbedPane.addTab("Unterschiede ausblenden", (Component)(object)scrollPane);
            this.add((Component)(object)jTabbedPane, "Center");
		}
		public virtual bool isDataChanged()
		{
			bool result = false;
			int num = 0;
			// Stops at the first child that reports a change; if no child reports one, false is
			// returned.
			while (num < ((java.util.List)(object)diffConfigComponents).size())
			{
				if (((DiffConfigComponent)((java.util.List)(object)diffConfigComponents).get(num)).isDataChanged())
				{
					result = true;
					break;
				}
				num++;
			}
			return result;
		}

		[HideFromJava]
		protected DiffConfigPanel(SerializationInfo arg_00_0, StreamingContext arg_00_1) : base(arg_00_0, arg_00_1)
		{
		}

		private java.util.List diffConfigComponents;

		private const long serialVersionUID = 5899005845776410850L;
	}
}
