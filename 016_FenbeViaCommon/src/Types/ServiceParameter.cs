/*
 * Settings for installing a Windows service: names, image path, start modes, account, timeout and
 * state flags.
 */
using System.ServiceProcess;

namespace FenbeVia.Common.Types
{
    /// <summary>
    /// Parameter-Klasse f黵 die Windows-Dienste-Funktionalit鋞
    /// </summary>
    public class ServiceParameter
    {
        public string ImagePath { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public string ServiceName { get; set; }
        public ServiceStartMode StartType { get; set; }
        /// <summary>
        /// A separate value from StartType, and nothing here links the two.
        /// </summary>
        public ServiceStartMode OldStartType { get; set; }
        public ServiceAccount Account { get; set; }

        public bool StartServiceAfterInstall { get; set; }

        /// <summary>
        /// Independent flags that nothing here keeps consistent with each other.
        /// </summary>
        public bool IsServiceExists { get; set; }
        public bool IsServiceExistsAndRunning { get; set; }
        public bool IsServiceInstalled { get; set; }

        /// <summary>
        /// Timeout in milliseconds, which is 0 unless set.
        /// </summary>
        public int ServiceTimeoutMilliseconds { get; set; }
    }
}
