using System;

namespace Quanedex.Common.Constants.Legacy
{
    /// <summary>
    /// Sentinel dates of the legacy database: Null stands for "no date", End for "open end".
    /// </summary>
    public static class DateTimeConstants
    {
        public static readonly DateTime? Null = new DateTime(1899, 12, 30);

        public static readonly DateTime End = new DateTime(2999, 12, 31);
    }
}
