namespace de.melsavan.pleditor.generator.codeassist.ui
{
	/// <summary>Tells the window's selection listeners of a new selected proposal.</summary>
	internal sealed class ListSelectionHandler : global::java.lang.Object, global::javax.swing.@event.ListSelectionListener
	{
		private readonly CodeAssistantWindow window;

		internal ListSelectionHandler(CodeAssistantWindow window)
		{
			this.window = window;
		}

		public void valueChanged(global::javax.swing.@event.ListSelectionEvent e) => CodeAssistantWindow.fireSelectionChangedFor(window);
	}
}
