namespace FenbeVia.Enums
{
    /// <summary>
    /// Kinds of system check whose limits can be replaced (GlobalParameters.AlternativeSystemCheckParameter).
    /// </summary>
    public enum SystemCheckType
    {
        CPU,
        HDD,
        OS,
        RAM,
        SCREEN
    }
}
