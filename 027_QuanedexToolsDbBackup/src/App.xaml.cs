/*
 * Application class whose static members hold process-wide settings: a settable flag for backing
 * up locked databases and a StartupInfo object created once by the static constructor.
 */
using System.Windows;


namespace Quanedex.Tools.DbBackup
{
    /// <summary>
    /// Interaktionslogik für "App.xaml"
    /// </summary>
    public partial class App : Application
    {
        #region Properties
        public static bool AllowBackupOfLockedDatabases { get; set; }

        public static StartupInfo StartupInfo { get; private set; }

        #endregion Properties

        #region Constructor

        static App()
        {
            StartupInfo = new StartupInfo();
        }

        public App()
        {
        }
        #endregion Constructor
    }
}
