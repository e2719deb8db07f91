/*
 * Shows numeric table cells right-aligned with exactly three decimals and paints unselected
 * editable cells light gray.
 */
using System;
using java.awt;
using java.text;
using javax.swing;
using javax.swing.table;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	[Serializable]
	internal class DoubleCellRenderer : DefaultTableCellRenderer
	{
		/// <summary>
		/// A single default-locale NumberFormat is shared by all instances. Equal minimum and
		/// maximum fraction digits force three decimals: 2.5 becomes "2.500" and 1.23456 rounds to
		/// "1.235", with separators set by the locale.
		/// </summary>
		static DoubleCellRenderer()
		{
			DoubleCellRenderer.format = NumberFormat.getNumberInstance();
			DoubleCellRenderer.format.setMaximumFractionDigits(3);
			DoubleCellRenderer.format.setMinimumFractionDigits(3);
		}

		public DoubleCellRenderer()
		{
			// 4 is SwingConstants.RIGHT.
			this.setHorizontalAlignment(4);
		}

		public override Component getTableCellRendererComponent(JTable table, object value, bool isSelected, bool hasFocus, int row, int column)
		{
			if (value != null)
			{
				value = format.format(value);
			}
			Component tableCellRendererComponent = base.getTableCellRendererComponent(table, value, isSelected, hasFocus, row, column);
			// Both branches set the colour because one component paints every cell, so without the
			// else branch the gray would carry over into other cells; selected cells keep the base
			// class's selection colours.
			if (!isSelected)
			{
				if (table.getModel().isCellEditable(row, column))
				{
					tableCellRendererComponent.setBackground(global::java.awt.Color.lightGray);
				}
				else
				{
					tableCellRendererComponent.setBackground(table.getBackground());
				}
			}
			return tableCellRendererComponent;
		}

		internal static NumberFormat format;

		private const long serialVersionUID = 6322805815868566134L;
	}
}
