namespace de.melsavan.pleditor.generator.codeassist.ui
{
	/// <summary>The proposal window closes when the code text loses the focus.</summary>
	internal sealed class CodeTextFocusListener : global::java.lang.Object, global::java.awt.@event.FocusListener
	{
		private readonly CodeAssistantWindow window;

		internal CodeTextFocusListener(CodeAssistantWindow window)
		{
			this.window = window;
		}

		public void focusGained(global::java.awt.@event.FocusEvent e)
		{
		}

		public void focusLost(global::java.awt.@event.FocusEvent e) => CodeAssistantWindow.closeWindowFor(window, false);
	}
}
