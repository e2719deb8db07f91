namespace de.melsavan.pleditor.generator.compare2.ui
{
	using PlausiFehler = de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler;

	/// <summary>
	/// Shows one check error of the compared records: its id, short and long text and
	/// correction hint. With markFields, the error's fields are marked in the compare editor.
	/// </summary>
	[System.Serializable]
	internal class PLErrorDialog : global::javax.swing.JDialog
	{
		private readonly CompareEditor editor;
		private readonly PlausiFehler fehler;
		private readonly bool markFields;
		private readonly global::javax.swing.JTextArea text = new global::javax.swing.JTextArea();

		public PLErrorDialog(global::java.awt.Frame owner, CompareEditor editor, PlausiFehler fehler, bool markFields)
			: base(owner, "Fehler " + fehler.getFehlerId(), false)
		{
			this.editor = editor;
			this.fehler = fehler;
			this.markFields = markFields;
			init();
		}

		public PLErrorDialog(global::java.awt.Dialog owner, CompareEditor editor, PlausiFehler fehler, bool markFields)
			: base(owner, "Fehler " + fehler.getFehlerId(), false)
		{
			this.editor = editor;
			this.fehler = fehler;
			this.markFields = markFields;
			init();
		}

		private void init()
		{
			text.setEditable(false);
			text.setLineWrap(true);
			text.setWrapStyleWord(true);
			getContentPane().setLayout(new global::java.awt.BorderLayout());
			getContentPane().add(new global::javax.swing.JScrollPane(text), global::java.awt.BorderLayout.CENTER);
		}

		/// <summary>Fills in the error's texts, marks its fields where asked and shows the dialog.</summary>
		public virtual void showFehler()
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			buffer.append(fehler.getFehlerId()).append(": ").append(fehler.getFehlertextKurz());
			if (fehler.getFehlertextLang() != null)
			{
				buffer.append("\n\n").append(fehler.getFehlertextLang());
			}
			if (fehler.getFehlerKorrekturhinweis() != null)
			{
				buffer.append("\n\n").append(fehler.getFehlerKorrekturhinweis());
			}
			text.setText(buffer.toString());
			if (markFields && fehler.getFelder() != null)
			{
				editor.markFields(fehler.getFelder());
			}
			pack();
			setVisible(true);
		}

		public virtual string getText() => text.getText();
	}
}
