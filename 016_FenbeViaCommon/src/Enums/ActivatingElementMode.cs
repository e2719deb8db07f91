namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// Enumeration ActivatingElementMode
    /// </summary>    
    public enum ActivatingElementMode
    {
        /// <summary>
        /// How an element is opened.
        /// </summary>
        NormalSize = 0,
        FullOpen = 1
    }
}
