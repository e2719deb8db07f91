using System;
using RestSharp;

namespace FenbeVia.Common.Exceptions
{
    /// <summary>
    /// Exception bei einem falschen REST-Aufruf
    /// </summary>
    public class RestException : ApplicationException
    {
        /// <summary>
        /// The message is built from the response's status code and description, so response must
        /// not be null.
        /// </summary>
        public RestException(IRestResponse response)
            : base(string.Format("REST-Request failed with {0}: {1}", response.StatusCode, response.StatusDescription))
        {
            // Kept so handlers can inspect the full failed response, not just the message text.
            Response = response;
        }

        /// <summary>
        /// Gets an information about the response, which has caused this exception.
        /// </summary>
        public IRestResponse Response { get; private set; }
    }
}
