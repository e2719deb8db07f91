/*
 * A modal settings dialog that edits the editor's color profile, indent width and element tooltip
 * option. It takes a color map from SettingsProvider and edits copies of those colors. The dialog
 * is itself the single-column TableModel that lists the color categories and the mouse listener
 * that opens a color chooser on double-click. Apply, cancel, restore, edit and selection handling
 * go to small listener classes, which get this dialog and reach its private state through the
 * static access methods. settingChanged lets the caller learn, after the modal dialog closes,
 * whether anything was applied.
 */
namespace de.melsavan.pleditor.ui.settings
{
	using System;
	using global::ikvm.@internal;
	using global::java.awt;
	using global::java.awt.@event;
	using global::java.lang;
	using global::java.util;
	using global::javax.swing;
	using global::javax.swing.@event;
	using global::javax.swing.table;
	using global::javax.swing.text;

	internal class EditorSetting : JDialog, TableModel, java.awt.@event.MouseListener
	{
		/// <summary>
		/// Cached String class returned by getColumnClass, loaded on first use.
		/// </summary>
		internal static Class stringClass;

		private static CallerID callerId;

		/// <summary>
		/// Reset in every constructor and by init; set through accessSettingChanged and read back
		/// with isSettingChanged.
		/// </summary>
		private bool settingChanged;

		private JTable table;

		/// <summary>
		/// Working copies of the colors, keyed like orignMap; the double-click handler edits these.
		/// </summary>
		private Map colorMap;

		/// <summary>
		/// Row order of the table: row i shows the category keyArrays[i].
		/// </summary>
		private string[] keyArrays;

		private Map humanReadableNames;

		private Map orignMap;

		private JButton okButton;

		private JButton cancelButton;

		private JButton restorebutton;

		private JButton editButton;

		private CustomRectangleIcon rectangle;

		private const long serialVersionUID = 8087414176266560906L;

		/// <summary>
		/// Components passed here are only used to center the dialog over them; the dialog gets no
		/// owner.
		/// </summary>
		public EditorSetting(Component editor)
		{
			this.settingChanged = false;
			this.init(editor);
		}

		public virtual bool isSettingChanged()
		{
			return this.settingChanged;
		}

		/// <summary>
		/// The static access methods expose private state and actions to code that holds an
		/// EditorSetting, such as the listener classes built in initWidgetElements.
		/// </summary>
		internal static JTable accessTable(EditorSetting owner)
		{
			return owner.table;
		}

		internal static Map accessColorMap(EditorSetting owner)
		{
			return owner.colorMap;
		}

		internal static string[] accessKeyArrays(EditorSetting owner)
		{
			return owner.keyArrays;
		}

		internal static CustomRectangleIcon accessRectangle(EditorSetting owner)
		{
			return owner.getRectangle();
		}

		internal static JButton accessEditButton(EditorSetting owner)
		{
			return owner.getEditButton();
		}

		internal static Map accessOrignMap(EditorSetting owner)
		{
			return owner.orignMap;
		}

		internal static void accessSettingChanged(EditorSetting owner, bool changed)
		{
			owner.settingChanged = changed;
		}

		internal static void accessReloadColors(EditorSetting owner)
		{
			owner.reloadColors();
		}

		/// <summary>
		/// The order matters: the colors must be loaded before the table is built, and pack must
		/// run before centering so getSize returns the real dialog size.
		/// </summary>
		private void init(Component component)
		{
			this.settingChanged = false;
			this.orignMap = SettingsProvider.getInstance().getColorMap();
			this.reloadColors();
            this.setModal(true);
            this.setResizable(false);
			this.initWidgetElements();
            this.pack();
			int width = base.getSize().width;
			int height = base.getSize().height;
			Point locationOnScreen = component.getLocationOnScreen();
			Dimension size = component.getSize();
			Point point = new Point();
			// Centers the dialog on the component, for example a component at (100,100) sized
			// 800x600 and a dialog of 300x200 give (100+400-150, 100+300-100) = (350, 300).
			point.setLocation(locationOnScreen.getX() + size.getWidth() / 2.0 - width / 2, locationOnScreen.getY() + size.getHeight() / 2.0 - height / 2);
            this.setLocation(point);
		}

		private void reloadColors()
		{
			// Takes the key order from the map's key set, so row order follows that map's
			// iteration order.
			this.keyArrays = (string[])this.orignMap.keySet().toArray(new string[0]);
			this.colorMap = new HashMap();
			for (int i = 0; i < this.keyArrays.Length; i++)
			{
				Color color = (Color)this.orignMap.get(this.keyArrays[i]);
				// new Color(int) builds a new opaque Color object from the RGB value, so
				// orignMap's Color objects are not shared with colorMap.
				Color value = new Color(color.getRGB());
				this.colorMap.put(this.keyArrays[i], value);
			}
			this.humanReadableNames = SettingsProvider.getInstance().getHumanreadablenames();
		}

		/// <summary>
		/// Grid rows are: label, table with the edit button to its right, indent row, tooltip
		/// checkbox, and apply/cancel with restore to the right.
		/// </summary>
		private void initWidgetElements()
		{
            this.setTitle("Einstellung");
			base.setLayout(new GridBagLayout());
			GridBagConstraints gridBagConstraints = new GridBagConstraints();
			gridBagConstraints.insets.left = 10;
			gridBagConstraints.insets.top = 10;
			gridBagConstraints.anchor = GridBagConstraints.LINE_START;
			gridBagConstraints.gridx = 1;
			gridBagConstraints.gridy = 1;
			gridBagConstraints.fill = GridBagConstraints.HORIZONTAL;
			JLabel c = new JLabel("Farbprofil");
            this.add(c, gridBagConstraints);
			gridBagConstraints.gridy++;
			gridBagConstraints.weightx = 1.0;
			gridBagConstraints.weighty = 1.0;
			gridBagConstraints.fill = GridBagConstraints.BOTH;
			this.table = new JTable();
			this.table.setModel(this);
            table.addMouseListener(this);
			// Mode 0 is single selection, so at most one category is selected.
			this.table.setSelectionMode(0);
			this.table.getSelectionModel().addListSelectionListener(new EditorSettingSelectionListener(this));
			this.table.setTableHeader(null);
			JScrollPane component = new JScrollPane(this.table);
            // Sizes the viewport to the whole table, so pack makes room for every row.
            component.getViewport().setPreferredSize(table.getPreferredSize());
            this.add(component, gridBagConstraints);
			gridBagConstraints.gridx++;
			gridBagConstraints.insets.right = 10;
			gridBagConstraints.weightx = 0.0;
			gridBagConstraints.weighty = 0.0;
			gridBagConstraints.anchor = GridBagConstraints.NORTH;
			gridBagConstraints.fill = GridBagConstraints.NONE;
			JButton button = this.getEditButton();
            button.addActionListener(new EditorSettingEditListener(this));
            this.add(button, gridBagConstraints);
			gridBagConstraints.gridx = 1;
			gridBagConstraints.gridy++;
			JPanel c2 = new JPanel(new GridBagLayout());
			GridBagConstraints gridBagConstraints2 = new GridBagConstraints();
			// The default gridx and gridy are RELATIVE (-1), so the increments put the label at
			// column 0 and row 0.
			gridBagConstraints2.gridx++;
			gridBagConstraints2.gridy++;
			gridBagConstraints2.weightx = 2.0;
			gridBagConstraints2.fill = GridBagConstraints.HORIZONTAL;
			JLabel component2 = new JLabel("Einrückung");
			c2.add(component2, gridBagConstraints2);
			JTextField textField = new JTextField();
            textField.setText(new StringBuffer().append("").append(SettingsProvider.getInstance().getIndentSpaces()).toString());
			gridBagConstraints2.gridx++;
			// The extra width is split 2:3 between the label and the indent field.
			gridBagConstraints2.weightx = 3.0;
			c2.add(textField, gridBagConstraints2);
			gridBagConstraints.fill = GridBagConstraints.HORIZONTAL;
            this.add(c2, gridBagConstraints);
			gridBagConstraints.gridx = 1;
			gridBagConstraints.gridy++;
			JCheckBox jCheckBox = new JCheckBox("Zusatzinformationen zu Elementen anzeigen");
            jCheckBox.setSelected(SettingsProvider.getInstance().isSymbolTooltipEnable());
            this.add(jCheckBox, gridBagConstraints);
			JPanel c3 = new JPanel(new FlowLayout());
			this.okButton = new JButton("Anwenden");
			c3.add(this.okButton);
            // The text field and checkbox are local variables, so the apply and restore listeners
            // get them directly.
            okButton.addActionListener(new EditorSettingApplyListener(this, textField, jCheckBox));
			this.cancelButton = new JButton("Abbrechen");
            cancelButton.addActionListener(new EditorSettingCancelListener(this));
			c3.add(this.cancelButton);
			gridBagConstraints.gridx = 1;
			gridBagConstraints.gridy++;
			gridBagConstraints.fill = GridBagConstraints.NONE;
			gridBagConstraints.anchor = GridBagConstraints.EAST;
			gridBagConstraints.insets.right = 0;
            this.add(c3, gridBagConstraints);
			gridBagConstraints.gridx++;
			gridBagConstraints.insets.right = 10;
			gridBagConstraints.anchor = GridBagConstraints.WEST;
			this.restorebutton = new JButton("Zurücksetzen");
            restorebutton.addActionListener(new EditorSettingRestoreListener(this, textField, jCheckBox));
            this.add(this.restorebutton, gridBagConstraints);
		}

		/// <summary>
		/// Creates the button and its color swatch on first call; getRectangle returns null until
		/// this has run. The button starts disabled.
		/// </summary>
		private JButton getEditButton()
		{
			if (this.editButton == null)
			{
				this.rectangle = new CustomRectangleIcon();
				this.rectangle.setDimension(new Dimension(40, 10));
				this.editButton = new JButton(this.rectangle);
                editButton.setEnabled(false);
			}
			return this.editButton;
		}

		private CustomRectangleIcon getRectangle()
		{
			return this.rectangle;
		}

		public EditorSetting(JDialog parent) : base(parent)
		{
			this.settingChanged = false;
			this.init(parent);
		}

		/// <summary>
		/// Listeners are dropped, so the model fires no change events; mousePressed repaints the
		/// table itself instead.
		/// </summary>
		public virtual void addTableModelListener(TableModelListener l)
		{
		}

		public virtual Class getColumnClass(int columnIndex)
		{
			Class type = EditorSetting.stringClass;
			if (type == null)
			{
				try
				{
					// Any ClassNotFoundException is rethrown as NoClassDefFoundError.
					type = Class.forName("java.lang.String", EditorSetting.getCallerId());
				}
				catch (ClassNotFoundException ex)
				{
					throw new NoClassDefFoundError(ex.getMessage());
				}
				EditorSetting.stringClass = type;
			}
			return type;
		}

		public virtual int getColumnCount()
		{
			return 1;
		}

		public virtual string getColumnName(int columnIndex)
		{
			return "Kategorie";
		}

		/// <summary>
		/// colorMap has the same keys as keyArrays, so this matches the array length.
		/// </summary>
		public virtual int getRowCount()
		{
			return this.colorMap.size();
		}

		public virtual object getValueAt(int rowIndex, int columnIndex)
		{
			// Shows the readable name of the row's key, or null when humanReadableNames has no
			// entry for it.
			return this.humanReadableNames.get(this.keyArrays[rowIndex]);
		}

		public virtual bool isCellEditable(int rowIndex, int columnIndex)
		{
			return false;
		}

		public virtual void removeTableModelListener(TableModelListener l)
		{
		}

		public virtual void setValueAt(object aValue, int rowIndex, int columnIndex)
		{
		}

		public virtual void mouseClicked(MouseEvent e)
		{
		}

		public virtual void mouseEntered(MouseEvent e)
		{
		}

		public virtual void mouseExited(MouseEvent e)
		{
		}

		/// <summary>
		/// Only a double press acts. The row's working color is offered in a JColorChooser, which
		/// returns null when cancelled. In that case the old color stays, but the swatch is still
		/// updated and the edit button enabled.
		/// </summary>
		public virtual void mousePressed(MouseEvent e)
		{
			JTable jTable = (JTable)e.getSource();
			Point point = e.getPoint();
			int num = jTable.rowAtPoint(point);
			if (e.getClickCount() == 2)
			{
				Color color = (Color)this.colorMap.get(this.keyArrays[num]);
				Color color2 = JColorChooser.showDialog(this, "Farbeauswählen", color);
				if (color2 != null)
				{
					this.colorMap.put(this.keyArrays[num], color2);
					color = color2;
				}
				this.getRectangle().setColor(color);
                this.getEditButton().setEnabled(true);
				this.getEditButton().repaint();
				// Repaint is needed because the model fires no change events.
				jTable.repaint();
			}
		}

		public virtual void mouseReleased(MouseEvent e)
		{
		}

		public virtual Properties getSettingsProperties()
		{
			return SettingsProvider.getInstance().getSettingsProperties();
		}

		/// <summary>
		/// Creates the CallerID passed to Class.forName lazily, the first time it is needed.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (EditorSetting.callerId == null)
			{
				EditorSetting.callerId = new EditorSettingCallerId();
			}
			return EditorSetting.callerId;
		}

		private sealed class EditorSettingCallerId : CallerID
		{
			internal EditorSettingCallerId()
			{
			}
		}
	}
}
