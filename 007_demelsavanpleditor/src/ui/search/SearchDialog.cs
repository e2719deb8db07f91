namespace de.melsavan.pleditor.ui.search
{
	using BorderLayout = java.awt.BorderLayout;
	using PLCodeEditor = de.melsavan.pleditor.ui.editor.PLCodeEditor;

	/// <summary>
	/// The editor's search dialog: a search text and a button that selects the next occurrence
	/// after the caret (from the start once the end is reached, case ignored). A search without
	/// hit is reported to the editor's notification line.
	/// </summary>
	[System.Serializable]
	internal class SearchDialog : javax.swing.JDialog, NotificationTextHandler
	{
		private readonly PLCodeEditor editor;
		private readonly javax.swing.JTextField searchText = new javax.swing.JTextField(20);

		public SearchDialog(PLCodeEditor editor)
			: this((javax.swing.JFrame)null, editor)
		{
		}

		public SearchDialog(javax.swing.JFrame owner, PLCodeEditor editor)
			: base(owner, "Suchen", false)
		{
			this.editor = editor;
			init();
		}

		public SearchDialog(javax.swing.JDialog owner, PLCodeEditor editor)
			: base(owner, "Suchen", false)
		{
			this.editor = editor;
			init();
		}

		private void init()
		{
			getContentPane().setLayout(new BorderLayout());
			getContentPane().add(searchText, BorderLayout.CENTER);
			javax.swing.JButton next = new javax.swing.JButton("Weitersuchen");
			next.addActionListener(new NextHandler(this));
			getContentPane().add(next, BorderLayout.EAST);
			pack();
		}

		public virtual void setSearchText(string text) => searchText.setText(text);

		/// <summary>Selects the next occurrence of the search text; false where there is none.</summary>
		public virtual bool findNext()
		{
			string pattern = searchText.getText();
			javax.swing.text.JTextComponent text = editor.getTextComponent();
			string content = text.getText();
			if (pattern == null || pattern.Length == 0 || content == null)
			{
				return false;
			}
			int index = content.IndexOf(pattern, text.getSelectionEnd(), System.StringComparison.OrdinalIgnoreCase);
			if (index < 0)
			{
				index = content.IndexOf(pattern, System.StringComparison.OrdinalIgnoreCase);
			}
			if (index < 0)
			{
				notify("\"" + pattern + "\" nicht gefunden");
				return false;
			}
			text.select(index, index + pattern.Length);
			return true;
		}

		public virtual void notify(string notification) => editor.setNotification(notification);

		private sealed class NextHandler : java.lang.Object, java.awt.@event.ActionListener
		{
			private readonly SearchDialog dialog;

			internal NextHandler(SearchDialog dialog)
			{
				this.dialog = dialog;
			}

			public void actionPerformed(java.awt.@event.ActionEvent e) => dialog.findNext();
		}
	}
}
