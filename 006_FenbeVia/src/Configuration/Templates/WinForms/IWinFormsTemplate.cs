using System.Windows.Forms;

namespace FenbeVia.Configuration.Templates.WinForms
{
    /// <summary>
    /// A template for the Windows Forms setup: adds the framework check, the backup question and the
    /// command line (silent-install switches and their help text).
    /// </summary>
    internal interface IWinFormsTemplate : ITemplate
    {
        bool ShowBackupQuestion(Form frm, float scaleFactor);
        bool CheckFramework();
        CommandLineArgs GetCommandlineArguments(string[] arguments);
        string GetCommandlineArgumentManuel();
    }
}
