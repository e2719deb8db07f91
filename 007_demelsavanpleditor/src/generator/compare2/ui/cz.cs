namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>Opens the editor's popup menu on the platform's popup click, as the first compare editor does.</summary>
	internal sealed class cz : de.melsavan.pleditor.generator.compare.ui.cl
	{
		internal cz(CompareEditor editor)
			: base(CompareEditor.accessTable(editor), CompareEditor.accessPopupMenu(editor))
		{
		}
	}
}
