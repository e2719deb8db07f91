// Stand-in for javax.swing.DefaultCellEditor (Swing, which does not run here): edits a cell with a
// text field or combo box; the value edited is the component's text or selected item.
namespace javax.swing
{
	[System.Serializable]
	public class DefaultCellEditor : java.lang.Object, javax.swing.table.TableCellEditor, java.io.Serializable.__Interface
	{
		protected JComponent editorComponent;
		protected int clickCountToStart;

		public DefaultCellEditor(JTextField textField)
		{
			editorComponent = textField;
			clickCountToStart = 2;
		}

		public DefaultCellEditor(JComboBox comboBox)
		{
			editorComponent = comboBox;
			clickCountToStart = 1;
		}

		public virtual java.awt.Component getComponent() => editorComponent;

		public virtual void setClickCountToStart(int count) => clickCountToStart = count;

		public virtual object getCellEditorValue() => editorComponent is JComboBox box ? box.getSelectedItem() : ((JTextField)editorComponent).getText();

		public virtual java.awt.Component getTableCellEditorComponent(JTable table, object value, bool isSelected, int row, int column)
		{
			if (editorComponent is JComboBox box)
			{
				box.setSelectedItem(value);
			}
			else
			{
				((JTextField)editorComponent).setText(value?.ToString() ?? "");
			}
			return editorComponent;
		}

		public virtual bool stopCellEditing() => true;

		public virtual void cancelCellEditing()
		{
		}
	}
}
