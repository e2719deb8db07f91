/*
 * Supplies an NLog target that appends Info, Warn, Error and Fatal events as plain text lines to
 * an update log file. InitLogTarget registers the target type with the default factory when
 * missing and adds one instance named fenbeVia to the given configuration. The file path is built
 * lazily on the first qualifying write, once LogPath and both version strings are set; until then
 * events are not written. File errors are swallowed so logging never throws.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using FenbeVia.Common;
using NLog;
using NLog.Common;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;

namespace FenbeVia
{
    [Target("FenbeViaLogTarget")]
    class InstallerLogTarget : Target
    {
        internal const string DefaultLogTarget = "FenbeViaLogTarget";
        internal const string DefaultLogTargetName = "fenbeVia";
        const string FileNameTemplate = "InstallerLogVersion{0}ToVersion{1}_TM{2}.log";
        string Filename = string.Empty;
        internal string LogPath { get; set; }
        internal string UpdateVersionFrom { get; set; }
        internal string UpdateVersionTo { get; set; }
        internal DateTime TimeStamp { get; set; }

        internal static void InitLogTarget(LoggingConfiguration loggingConfiguration)
        {
            Type targetType;
            if (!ConfigurationItemFactory.Default.Targets.TryGetDefinition(DefaultLogTarget, out targetType))
            {
                ConfigurationItemFactory.Default.Targets.RegisterDefinition(DefaultLogTarget, typeof(InstallerLogTarget));
            }
            // Returning here keeps repeated calls from adding a second target with the same name.
            if (loggingConfiguration.ConfiguredNamedTargets.Any(x => x.Name == DefaultLogTargetName))
            {
                return;
            }
            var logTarget = ConfigurationItemFactory.Default.Targets.CreateInstance(DefaultLogTarget);
            logTarget.Name = DefaultLogTargetName;
            loggingConfiguration.AddTarget(logTarget.Name, logTarget);
        }

        private void SetFilenameAndFile()
        {
            // Returns with Filename unchanged, so Write keeps retrying on later events until the
            // properties are set.
            if (string.IsNullOrEmpty(LogPath) || string.IsNullOrEmpty(UpdateVersionFrom) || string.IsNullOrEmpty(UpdateVersionTo))
            {
                return;
            }
            try
            {
                // For versions 1.2 and 1.3 this gives InstallerLogVersion1_2ToVersion1_3_TM
                // followed by a 21-digit timestamp and .log, under LogPath.
                Filename = Path.Combine(LogPath, string.Format(FileNameTemplate, UpdateVersionFrom.Replace(".", "_"), UpdateVersionTo.Replace(".", "_"), TimeStamp.ToString("yyyyMMddHHmmssfffffff")));
                if (!File.Exists(Filename) && !Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }
            }
            catch
            {
                // Clearing the name makes the next Write attempt the path again.
                Filename = string.Empty;
            }
        }

        protected override void Write(LogEventInfo logEvent)
        {
            // Debug and Trace events are ignored entirely.
            if(logEvent.Level == LogLevel.Error || logEvent.Level == LogLevel.Fatal || logEvent.Level == LogLevel.Warn || logEvent.Level == LogLevel.Info)
            {
                base.Write(logEvent);
                // Rebuilds the path, recreating the directory, if none was built yet or the
                // directory has since disappeared.
                if (string.IsNullOrEmpty(Filename) || !Directory.Exists(LogPath))
                {
                    SetFilenameAndFile();
                }
                if (!string.IsNullOrEmpty(Filename) && Directory.Exists(LogPath))
                {
                    try
                    {
                        // The file is opened and closed for each event, appending one line each
                        // time.
                        using (var fileStream = new FileStream(Filename, FileMode.Append, FileAccess.Write, FileShare.Write))
                        {
                            using (StreamWriter sw = new StreamWriter(fileStream, Encoding.Default))
                            {
                                try
                                {
                                    sw.WriteLine(string.Format("{0} {1} Message={2}", logEvent.Level.Name, logEvent.TimeStamp.ToString("yyyy-MM-dd HH:mm:ss fffffff"), logEvent.FormattedMessage));
                                    sw.Flush();
                                }
                                catch
                                {
                                }
                            }

                        }
                    }
                    catch
                    {
                    }

                }
            }
        }
    }
}
