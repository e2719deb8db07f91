using System;

using Icon = javax.swing.Icon;

namespace de.melsavan.pleditor.ui.editor.marker
{
	/// <summary>Interface for displaying various markers in the gutters left side.
	/// 
	/// 
	/// </summary>
	interface Marker
	{
		/// <summary>
		/// The gutter line where the marker is drawn.
		/// </summary>
		int getLine();
		Icon getIcon();
		int getType();
		void setType(int t);
		/// <summary>
		/// Copies settings from the other marker into this one.
		/// </summary>
		void  updateWithSettings(Marker toBeMarked);
		/// <summary>
		/// Decides which marker is shown when several share a line.
		/// </summary>
		int getPriority();
		System.String getToolTipText();
		/// <summary>
		/// Declared so implementations keep hashCode consistent with marker identity in
		/// collections.
		/// </summary>
		int hashCode();
		System.String toString();
	}
}
