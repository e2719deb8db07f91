namespace FenbeVia.Types
{
    /// <summary>
    /// Replacement limits for one system check: minimum and recommended values and the label text.
    /// </summary>
    public class SystemCheckScriptValues
    {
        public bool Execute { get; set; }
        public object[] MinValue { get; set; }
        public object[] RecommendedValue { get; set; }
        public string AlternateText { get; set; }
    }
}
