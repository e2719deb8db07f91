namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>
	/// Shows an element's PL specification, read-only and syntax-coloured, beside the complexity
	/// table; its title is the element's icon and name.
	/// </summary>
	[System.Serializable]
	internal class DetailsWindow : javax.swing.JWindow
	{
		private readonly javax.swing.JLabel title = new javax.swing.JLabel();
		private readonly de.melsavan.pleditor.ui.editor.PLSyntaxTextArea specification = new de.melsavan.pleditor.ui.editor.PLSyntaxTextArea();

		public DetailsWindow(ComplexityEditor editor)
			: base(javax.swing.SwingUtilities.getWindowAncestor(editor))
		{
			specification.setEditable(false);
			getContentPane().add(title, global::java.awt.BorderLayout.NORTH);
			getContentPane().add(new javax.swing.JScrollPane(specification), global::java.awt.BorderLayout.CENTER);
		}

		/// <summary>Shows the specification at the location; without a location the window stays where it is.</summary>
		public virtual void show(global::java.awt.Point location, javax.swing.Icon icon, string name, string plSpezification)
		{
			title.setIcon(icon);
			title.setText(name);
			specification.setText(plSpezification ?? "");
			specification.setCaretPosition(0);
			if (location != null)
			{
				setLocation(location);
			}
			pack();
			setVisible(true);
		}

		public virtual string getSpecification() => specification.getText();
	}
}
