namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// Setup-ClosingResult
    /// </summary>
    public enum ClosingResult
    {
        /// <summary>
        /// How the setup ended.
        /// </summary>
        Successful = 0,
        CanceledByUser = 1,
        CanceledByError = 2,
        CanceledByCriticalProcess = 3,
        // names of Successful in the setup program's newer dialogs
        None = Successful, Completed = Successful, CompleteFinished = Successful
    }
}
