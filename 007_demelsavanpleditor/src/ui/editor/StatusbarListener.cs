/*
 * Receives status text and notification messages as plain strings.
 */
using System;

namespace de.melsavan.pleditor.ui.editor
{
	interface StatusbarListener
	{
        void statusChange(System.String status);
		void  notificationChange(System.String notificationMessage);
	}
}
