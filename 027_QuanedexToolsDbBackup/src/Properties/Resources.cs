namespace Quanedex.Tools.DbBackup.Properties
{
    /// <summary>
    /// The texts of the message boxes.
    /// </summary>
    internal static class Resources
    {
        internal static string MsgTitleWarning => "Warnung";

        internal static string MsgTitleInfo => "Information";
    }
}
