namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>Opens the editor's popup menu on the platform's popup click, as the first compare editor does.</summary>
	internal sealed class CompareTablePopupListener : de.melsavan.pleditor.generator.compare.ui.TablePopupListener
	{
		internal CompareTablePopupListener(CompareEditor editor)
			: base(CompareEditor.accessTable(editor), CompareEditor.accessPopupMenu(editor))
		{
		}
	}
}
