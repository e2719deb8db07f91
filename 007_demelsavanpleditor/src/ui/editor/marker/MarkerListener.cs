/*
 * Parameterless callback, updateMarker, that passes no details about what changed.
 */
namespace de.melsavan.pleditor.ui.editor.marker
{
	interface MarkerListener
	{
		void  updateMarker();
	}
}
