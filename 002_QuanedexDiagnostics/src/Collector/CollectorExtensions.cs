using System;
using System.Collections.Generic;

namespace Quanedex.Diagnostics.Collector
{
    internal static class CollectorExtensions
    {
        /// <summary>
        /// Pairs consecutive values: (0, 1), (2, 3), ...; a last value without partner is left out.
        /// </summary>
        public static IEnumerable<Tuple<string, string>> InPairs(this string[] values)
        {
            for (var i = 0; i + 1 < values.Length; i += 2)
                yield return Tuple.Create(values[i], values[i + 1]);
        }
    }
}
