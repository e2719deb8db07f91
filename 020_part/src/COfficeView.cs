/*
 * Bundles a WPF user control, its type, an id and the HwndSource that hosts it.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;

internal partial struct COfficeView
{
	public class WpfCreationInfo
	{
		#region Constants and Fields

		public Guid ControlId;
		public Type UserControlType;
		public UserControl UserControl;
		public HwndSource HwndSource;

		#endregion
	}
}
