namespace FenbeVia.Enums
{
    /// <summary>
    /// State of the licence key (and of the status lights that show it). SystemRequirementsControl casts 1 to Yes and 2 to Test.
    /// </summary>
    public enum LicenseValidationStatus
    {
        No = 0,
        Yes = 1,
        Test = 2,
        NotRequired = 3
    }
}
