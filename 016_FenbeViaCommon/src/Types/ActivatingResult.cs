/*
 * Outcome of an activation attempt: connected, accepted, the returned text and any error.
 */
using System;

namespace FenbeVia.Common.Types
{
    // ReSharper disable InconsistentNaming
    public class ActivatingResult
    {
        public bool Connected { get; set; }
        public bool Accepted { get; set; }
        public string Result { get; set; }

        public Exception Error { get; set; }
    }
}
