/*
 * Carries the Uri for a request being created, plus a settable Request that handlers can fill in.
 */
using System;
using System.Net;

namespace FAXMLSharp
{
    public class CreateRequestEventArgs : EventArgs
    {
        public CreateRequestEventArgs(Uri url)
        {
            this.Url = url;
        }
        public Uri Url { get; private set; }
        public WebRequest Request { get; set; }
    }
}
