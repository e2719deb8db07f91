namespace de.melsavan.pleditor.generator.codeassist.ui
{
	/// <summary>A click into the code text closes the proposal window.</summary>
	internal sealed class CodeTextMouseListener : global::java.awt.@event.MouseAdapter
	{
		private readonly CodeAssistantWindow window;

		internal CodeTextMouseListener(CodeAssistantWindow window)
		{
			this.window = window;
		}

		public override void mousePressed(global::java.awt.@event.MouseEvent e) => CodeAssistantWindow.closeWindowFor(window, false);
	}
}
