/*
 * Receives one notification string through notify.
 */
using System;

namespace de.melsavan.pleditor.ui.search
{
	interface NotificationTextHandler
	{
		void  notify(System.String notification);
	}
}
