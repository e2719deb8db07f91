/*
 * Start menu and desktop shortcuts, each kept in a dictionary of LinkElement.
 */
using System.Collections.Generic;

namespace FenbeVia.Common.Types
{
    public class ApplicationLinks
    {
        /// <summary>
        /// Public fields with no initializer, so both start null.
        /// </summary>
        public Dictionary<string, LinkElement> StartmenuLinks;
        public Dictionary<string, LinkElement> DesktopLinks;
    }
}
