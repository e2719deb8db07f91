/*
 * An executable the setup deals with: its folder, what to do if it is running, and whether to
 * start it afterwards.
 */
using System;
using FenbeVia.Common.Enums;

namespace FenbeVia.Common.Types
{
    public class ApplicationProcess
    {
        /// <summary>
        /// Upper-cases the name, so "app.exe" gives "APP.EXE". Null or empty gives an empty string,
        /// never null.
        /// </summary>
        public string ModuleKey { get { return !string.IsNullOrEmpty(this.ExecutableName ) ? this.ExecutableName.ToUpper() : string.Empty; } }
        public string ExecutableName { get; set; }
        public string RelativeInstallFolderPath { get; set; }
        public ApplicationProcessStatus ToDoIfRunning { get; set; }

        public bool StartAfterInstallation { get; set; }
    }
}
