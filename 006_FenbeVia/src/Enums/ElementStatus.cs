namespace FenbeVia.Enums
{
    /// <summary>
    /// Result of one system check: None (not checked), Good, Possible (below recommended) or Impossible (below minimum).
    /// </summary>
    public enum ElementStatus
    {
        None = 0,
        Good = 1,
        Possible = 2,
        Impossible = 3
    }
}
