namespace de.melsavan.pleditor.ui.editor
{
	/// <summary>The tooltip window's code view, kept from scrolling itself like its text area.</summary>
	[System.Serializable]
	internal class ToolTipCodeArea : PLSyntaxTextArea
	{
		internal CodeToolTipWindow toolTipWindow;

		internal ToolTipCodeArea(CodeToolTipWindow window)
		{
			toolTipWindow = window;
		}

		public override void scrollRectToVisible(java.awt.Rectangle rectangle)
		{
		}
	}
}
