namespace de.melsavan.pleditor.ui.editor.marker
{
	/// <summary>This interface implements the event handling for simple markers.
	/// 
	/// </summary>
	interface MarkerHandler
	{
		/// <summary>
		/// Lines are editor lines, the same as Marker.getLine.
		/// </summary>
		void  click(int line);
		void  removeMarker(int line);
		void  addMarker(int line);
	}
}
