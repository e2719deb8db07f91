namespace de.melsavan.pleditor.ui.editor
{
	using PLSyntaxTextAreaUI = de.melsavan.pleditor.generator.parser.speclanguage.ui.PLSyntaxTextAreaUI;
	using SettingsProvider = de.melsavan.pleditor.ui.settings.SettingsProvider;

	/// <summary>
	/// The PL code text area: a text area drawn by PLSyntaxTextAreaUI, which colours the rule
	/// language's keywords, operators, numbers, strings and comments in the colours of the
	/// current colour profile.
	/// </summary>
	[System.Serializable]
	internal class PLSyntaxTextArea : javax.swing.JTextArea
	{
		private readonly PLSyntaxTextAreaUI syntaxUI = new PLSyntaxTextAreaUI();

		public PLSyntaxTextArea()
		{
			setUI(syntaxUI);
			loadColorProfile();
		}

		/// <summary>Takes the text colours of the current colour profile and repaints.</summary>
		public virtual void loadColorProfile()
		{
			SettingsProvider settings = SettingsProvider.getInstance();
			syntaxUI.setDefaultColor(settings.getColor("text.color"));
			syntaxUI.setCommentColor(settings.getColor("comment.color"));
			syntaxUI.setStringColor(settings.getColor("string.color"));
			syntaxUI.setKeywordColor(settings.getColor("keyword.color"));
			syntaxUI.setOperatorKeywordColor(settings.getColor("operator.keyword.color"));
			syntaxUI.setOperatorSymbolColor(settings.getColor("operator.symbol.color"));
			syntaxUI.setMiscSymbolColor(settings.getColor("misc.symbol.color"));
			syntaxUI.setNumberColor(settings.getColor("number.color"));
			repaint();
		}
	}
}
