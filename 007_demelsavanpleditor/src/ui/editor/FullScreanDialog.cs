namespace de.melsavan.pleditor.ui.editor
{
	using BorderLayout = java.awt.BorderLayout;

	/// <summary>
	/// The full-screen view of a code editor: a modal dialog with a second editor over the text,
	/// closed by that editor's minimize button. The calling editor takes the text and caret
	/// position back from it.
	/// </summary>
	[System.Serializable]
	internal class FullScreanDialog : javax.swing.JDialog
	{
		private PLCodeEditor editor;

		public FullScreanDialog()
			: base((java.awt.Frame)null, "", true)
		{
		}

		public FullScreanDialog(javax.swing.JFrame owner)
			: base(owner, "", true)
		{
		}

		public FullScreanDialog(javax.swing.JDialog owner)
			: base(owner, "", true)
		{
		}

		/// <summary>Shows the text in an editor of the given configuration, over the whole screen.</summary>
		public virtual void showFullScrean(PLCodeEditorConfig config, bool editable, string text, de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider scopeProvider, string title)
		{
			editor = new PLCodeEditor(config, true);
			editor.setText(text);
			editor.setEditable(editable);
			if (scopeProvider != null)
			{
				editor.setScopeProvider(scopeProvider);
			}
			if (config.isExpandable())
			{
				editor.addMinimizeActionListener(new Closer(this));
			}
			setTitle(title ?? "");
			getContentPane().setLayout(new BorderLayout());
			getContentPane().add(editor, BorderLayout.CENTER);
			setBounds(java.awt.GraphicsEnvironment.getLocalGraphicsEnvironment().getMaximumWindowBounds());
			setVisible(true);
		}

		public virtual string getText() => editor.getText();

		public virtual int getCaretPosition() => editor.getTextComponent().getCaretPosition();

		public virtual void destroy()
		{
			editor?.destroy();
			editor = null;
		}

		private sealed class Closer : java.lang.Object, java.awt.@event.ActionListener
		{
			private readonly FullScreanDialog dialog;

			internal Closer(FullScreanDialog dialog)
			{
				this.dialog = dialog;
			}

			public void actionPerformed(java.awt.@event.ActionEvent e) => dialog.setVisible(false);
		}
	}
}
