/*
 * Static helpers for the setup configuration. They recolour a control tree from a MaskObjects
 * palette, read an embedded resource into bytes, append query parameters to a Uri, and copy
 * alternative system-check limits into a SystemRequirements object. They also validate and clean
 * paths, file names and alias names. The static constructor fills the shared forbidden-character
 * lists and the per-PathType message tables that the path checks and cleaners read. Path
 * validation is layered: CheckPath enforces notation, CheckLocalPath adds a fixed-drive rule, and
 * CheckSystemPath combines ToCheckPathName, trailing-separator trimming and the
 * non-empty-directory prompt of PathContainsObjects. Failures surface either as an IOException
 * carrying a German user message or as a null return after a message box.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Controls;
using FenbeVia.Enums;
using FenbeVia.Types;
using nKF.Controls;

namespace FenbeVia.Configuration.Utils
{
    /// <summary>
    ///     This static class provides various methods and functions
    /// </summary>
    static class InternalUtils
    {
        #region  private consts

        /// <summary>
        ///     Pattern of disallowed characters regarding alias name
        /// </summary>
        private const string CAliasPattern = @"[^a-zA-Z0-9_]";

        #endregion

       
        /// <summary>
        /// Runs once before any member is used, so the forbidden-character lists and message tables
        /// are ready for every path check and cleaner.
        /// </summary>
        static InternalUtils()
        {
            // Characters that ToCheckPathName rejects anywhere in a path; colon and backslash are
            // left out here because a drive path needs them.
            ForbiddenChars = new List<char> {'<', '>', '?', '"', '|', '/', '*'};
            // File names may also not contain ':', '\' or '~'. The next line appends the seven
            // ForbiddenChars as strings, giving ten entries, so ForbiddenChars must be filled
            // first.
            ForbiddenFileNameChars = new List<string> {":", @"\", "~"};
            ForbiddenChars.ForEach(x => ForbiddenFileNameChars.Add(x.ToString()));

            // {0} is replaced by the German name of the path kind, so the same text serves every
            // PathType entry.
            string systemPathMsg = "Der angegebene {0} ist kein korrekter System-Pfad! Wählen Sie bitte einen anderen {0}.";
            // {0} becomes Environment.NewLine and {1} the path-kind name, so the warning spans
            // several lines and ends in a yes/no question about choosing another directory.
            string anyDirMsg = "Im ausgewählten {1} wurden Dateien und Verzeichnisse entdeckt!{0}Die Installation würde eventuell dringend benötigte Daten überschreiben.{0}{0}Möchten Sie lieber ein anderes Verzeichnis auswählen?";

            // Only these five PathType values have a message; looking up any other key throws
            // KeyNotFoundException instead of the IOException the checks build.
            PathValidationMessages = new Dictionary<PathType, string>()
            {
                {PathType.Install, String.Format(systemPathMsg, "Installationspfad")},
                {PathType.Data, String.Format(systemPathMsg, "Datenpfad")},
                {PathType.Alias, String.Format(systemPathMsg, "Alias-Pfad")},
                {PathType.Settings, String.Format(systemPathMsg, "Einstellungspfad")},
                {PathType.Script, String.Format(systemPathMsg, "Script-Pfad")},
            };

            // Texts for the PathContainsObjects prompt, keyed by the same five PathType values.
            PathContainsObjectsMessages = new Dictionary<PathType, string>()
            {
                {PathType.Install, String.Format(anyDirMsg, Environment.NewLine, "Installationspfad")},
                {PathType.Data, String.Format(anyDirMsg, Environment.NewLine, "Datenpfad")},
                {PathType.Alias, String.Format(anyDirMsg, Environment.NewLine, "Alias-Pfad")},
                {PathType.Settings, String.Format(anyDirMsg, Environment.NewLine, "Einstellungspfad")},
                {PathType.Script, String.Format(anyDirMsg, Environment.NewLine, "Script-Pfad")},
            };
        }

        /// <summary>
        ///     Given list of forbidden chars in files and directory names
        /// </summary>
        private static List<char> ForbiddenChars { get; set; }

        /// <summary>
        ///     Given list of forbidden chars in filename
        /// </summary>
        private static List<string> ForbiddenFileNameChars { get; set; }

        /// <summary>
        ///     All messages about invalid paths
        /// </summary>
        private static Dictionary<PathType, string> PathValidationMessages { get; set; }

        /// <summary>
        ///     All messages about files and directories within a path
        /// </summary>
        private static Dictionary<PathType, string> PathContainsObjectsMessages { get; set; }

        /// <summary>
        ///     Sets the color of a given control, derived by its type
        /// </summary>
        internal static void SetControlTextColor(this Control ctrl, MaskObjects color)
        {
            // Types are compared exactly with GetType, so a subclass of any of these control types
            // matches no branch and only has its children visited.
            if (ctrl.GetType() == typeof (Label))
            {
                ctrl.ForeColor = color.MaskForeColor;
            }
            else if (ctrl.GetType() == typeof (LinkLabel))
            {
                ctrl.ForeColor = color.MaskForeColor;
            }
            else if (ctrl.GetType() == typeof (AnimatingButton))
            {
                // AnimatingButton also needs its focused, mouse-down and mouse-over colours; the
                // hold-down and non-hover colours both take the plain fore colour.
                AnimatingButton button = (ctrl as AnimatingButton);
                button.ForeColor = color.MaskForeColor;
                button.ForeColorFocused = color.MaskForeColorFocused;
                button.ForeColorMouseDown = color.MaskForeColorMouseDown;
                button.ForeColorMouseOver = color.MaskForeColorMouseOver;
                button.HoldDownColor = color.MaskForeColor;
                button.NonHoverColor = color.MaskForeColor;
                // The border colour is applied only when the button has a normal image.
                if (button.NormalImage != null)
                {
                    button.NormalImage.BorderColor = color.MaskForeColor;
                }
            }
            else if (ctrl.GetType() == typeof (nKButton))
            {
                (ctrl as nKButton).ForeColor = color.MaskForeColor;
                (ctrl as nKButton).ForeColorFocused = color.MaskForeColorFocused;
                (ctrl as nKButton).ForeColorMouseDown = color.MaskForeColorMouseDown;
                (ctrl as nKButton).ForeColorMouseOver = color.MaskForeColorMouseOver;
                (ctrl as nKButton).NormalImage.BorderColor = color.MaskForeColor;
            }
            else if (ctrl.GetType() == typeof (FancyProgressBar))
            {
                (ctrl as FancyProgressBar).DotColor = color.FancyDotColor;
            }
            else if (ctrl.GetType() == typeof (Panel) && ctrl.Tag is string)
            {
                // Panels are picked out by their string Tag: 'ProgressBack' gets the progress
                // background colour, 'ProgressFront' the runner colour, and any other tag leaves
                // the panel as it is.
                if (ctrl.Tag.ToString() == "ProgressBack")
                {
                    (ctrl as Panel).BackColor = color.ProgressBackgroundColor;
                }
                if (ctrl.Tag.ToString() == "ProgressFront")
                {
                    (ctrl as Panel).BackColor = color.ProgressRunnerColor;
                }
            }

            // Leaf controls end the recursion here.
            if (ctrl.Controls == null || ctrl.Controls.Count == 0)
                return;

            foreach (Control child in ctrl.Controls)
            {
                // Recurses depth-first, so every nested control in the tree gets the same palette.
                SetControlTextColor(child, color);
            }
        }

        /// <summary>
        ///     Reads the bytes of an embedded resource
        /// </summary>
        /// <param name="ressourceFileName">Resource file name (must be a resource and should be dlexe file)</param>
        /// <returns>Bytes</returns>
        internal static byte[] CreateTemporaryLicenceFile(string ressourceFileName)
        {
            // Stays null if the resource is missing or reading fails, so callers get null in both
            // cases. Nothing is written to disk; only the bytes are returned.
            byte[] bytes = null;
            Assembly a = Assembly.GetExecutingAssembly();

            using (var ms = new MemoryStream())
            {
                try
                {
                    // The name must be the full manifest resource name in the executing assembly,
                    // and GetManifestResourceStream returns null when no such resource exists.
                    using (var dlexe = a.GetManifestResourceStream(ressourceFileName))
                    {
                        if(dlexe != null)
                        {
                            dlexe.CopyTo(ms);
                            bytes = ms.ToArray();
                        }
                    }
                }
                catch (Exception)
                {
                    // Any read error is swallowed and reported as a null result, the same as a
                    // missing resource.
                    bytes = null;
                }
            }

            return bytes;
        }

        /// <summary>
        ///     AttachParameters Method To NVC
        /// </summary>
        internal static Uri AttachParameters(this Uri uri, NameValueCollection parameters)
        {
            // Builds '?k1=v1&k2=v2' in collection order: the first pair gets '?' and every later
            // one '&'.
            var stringBuilder = new StringBuilder();
            string str = "?";
            for (int i = 0; i < parameters.Count; i++)
            {
                // Keys and values are appended as they are; parameters[i] yields the comma-joined
                // values when a key holds several.
                stringBuilder.Append(str + parameters.AllKeys[i] + "=" + parameters[i]);
                str = "&";
            }
            return new Uri(uri + stringBuilder.ToString());
        }

        /// <summary>
        /// Setzt die Mindest und empfohlenen Anforderungen in applicationRequirements
        /// </summary>
        /// <param name="applicationRequirements"></param>
        internal static void SetSystemScriptParameter(SystemRequirements applicationRequirements)
        {
            // Each entry maps a SystemCheckType to its alternative limits. Entries are handled
            // independently, so one malformed entry does not stop the others.
            foreach (var pType in GlobalParameters.AlternativeSystemCheckParameter)
            {
                // A parse failure, such as non-numeric, negative or overflowing text, lands in the
                // empty catch below. All values are parsed before any is assigned, so that check
                // keeps whatever requirements it already had.
                try
                {
                    // A null entry leaves that check's requirements untouched.
                    if(pType.Value == null) continue;
                    switch (pType.Key)
                    {
                            #region CPU Takt [MHz]

                        case SystemCheckType.CPU:
                            #region CPU

                            // With Execute set, the limits are replaced only if they are
                            // well-formed; otherwise the existing values stay. With Execute
                            // cleared, the else branch zeroes the numeric limits but keeps the
                            // label text.
                            if (pType.Value.Execute)
                            {
                                // CPU expects exactly one minimum and one recommended value.
                                if ((pType.Value.MinValue != null) && (pType.Value.RecommendedValue != null) &&
                                    pType.Value.MinValue.Length == 1 &&
                                    pType.Value.MinValue.Length == pType.Value.RecommendedValue.Length)
                                {
                                    UInt32 minCpu = UInt32.Parse(pType.Value.MinValue[0].ToString());
                                    UInt32 recCpu = UInt32.Parse(pType.Value.RecommendedValue[0].ToString());

                                    // Recommended must be strictly greater: min 1000 and rec 2000
                                    // MHz are applied along with the alternate label, while 2000
                                    // and 2000 are ignored.
                                    if (recCpu > minCpu)
                                    {
                                        applicationRequirements.MinimalCpuMhz = minCpu;
                                        applicationRequirements.RecommendedCpuMhz = recCpu;
                                        applicationRequirements.CpuLabelText = pType.Value.AlternateText;
                                    }
                                }
                            }
                            else
                            {
                                applicationRequirements.MinimalCpuMhz = 0;
                                applicationRequirements.RecommendedCpuMhz = 0;
                            }
                            #endregion
                            break;

                            #endregion

                            #region Festplatte [bytes]

                        case SystemCheckType.HDD:
                            #region Festplatte

                            if (pType.Value.Execute)
                            {
                                // Disk space uses the same one-value shape, parsed as 64-bit byte
                                // counts so that sizes above 4 GB fit.
                                if ((pType.Value.MinValue != null) && (pType.Value.RecommendedValue != null) &&
                                    pType.Value.MinValue.Length == 1 &&
                                    pType.Value.MinValue.Length == pType.Value.RecommendedValue.Length)
                                {
                                    UInt64 minBytes = UInt64.Parse(pType.Value.MinValue[0].ToString());
                                    UInt64 recBytes = UInt64.Parse(pType.Value.RecommendedValue[0].ToString());

                                    // Strictly greater again: 1000000000 and 2000000000 bytes are
                                    // applied, while equal values are ignored.
                                    if (recBytes > minBytes)
                                    {
                                        applicationRequirements.MinimalDiskSpaceBytes = minBytes;
                                        applicationRequirements.RecommendedDiskSpaceBytes = recBytes;
                                        applicationRequirements.HddLabelText = pType.Value.AlternateText;
                                    }
                                }
                            }
                            else
                            {
                                applicationRequirements.MinimalDiskSpaceBytes = 0;
                                applicationRequirements.RecommendedDiskSpaceBytes = 0;
                            }

                            #endregion
                            break;

                            #endregion

                            #region Betriebssystem [Type, Sp]

                        case SystemCheckType.OS:
                            #region Betriebssystem & Servicepack

                            if (pType.Value.Execute)
                            {
                                // OS entries carry two values on each side: the numeric
                                // PossibleOperatingSystems value and a service-pack number.
                                if ((pType.Value.MinValue != null) && (pType.Value.RecommendedValue != null) &&
                                    pType.Value.MinValue.Length == 2 &&
                                    pType.Value.MinValue.Length == pType.Value.RecommendedValue.Length)
                                {
                                    // The number is cast to the enum, so the comparisons below
                                    // work on the underlying numeric order of
                                    // PossibleOperatingSystems.
                                    PossibleOperatingSystems minOs = (PossibleOperatingSystems) UInt32.Parse(pType.Value.MinValue[0].ToString());
                                    UInt32 minOsSp = UInt32.Parse(pType.Value.MinValue[1].ToString());

                                    PossibleOperatingSystems recOs = (PossibleOperatingSystems) UInt32.Parse(pType.Value.RecommendedValue[0].ToString());
                                    UInt32 recOsSp = UInt32.Parse(pType.Value.RecommendedValue[1].ToString());

                                    // The minimum must be at least Win7 and the recommended value
                                    // at least WinServer2008; unlike the other checks, no ordering
                                    // between the two is required.
                                    if (minOs >= PossibleOperatingSystems.Win7 &&
                                        recOs >= PossibleOperatingSystems.WinServer2008)
                                    {
                                        applicationRequirements.MinimalOs = minOs;
                                        applicationRequirements.MinimalClientOsMinimalSp = minOsSp;


                                        // The recommended pair is stored as the minimal server OS
                                        // and its service pack.
                                        applicationRequirements.MinimalServerOs = recOs;
                                        applicationRequirements.MinimalServerOsMinimalSp = recOsSp;
                                        applicationRequirements.MinimalOsLabelText = pType.Value.AlternateText;
                                    }
                                }
                            }
                            else
                            {
                                // Disabling the check resets both OS limits to None and both
                                // service packs to 0.
                                applicationRequirements.MinimalServerOs = PossibleOperatingSystems.None;
                                applicationRequirements.MinimalOs = PossibleOperatingSystems.None;
                                applicationRequirements.MinimalClientOsMinimalSp = 0;
                                applicationRequirements.MinimalServerOsMinimalSp = 0;
                            }

                            #endregion
                            break;

                            #endregion

                            #region Arbeitsspeicher [Bytes]

                        case SystemCheckType.RAM:

                            #region Arbeitsspeicher

                            if (pType.Value.Execute)
                            {
                                // RAM follows the disk pattern: one 64-bit byte count per side,
                                // applied only when the recommended value exceeds the minimum.
                                if ((pType.Value.MinValue != null) && (pType.Value.RecommendedValue != null) &&
                                    pType.Value.MinValue.Length == 1 &&
                                    pType.Value.MinValue.Length == pType.Value.RecommendedValue.Length)
                                {
                                    UInt64 minRam = UInt64.Parse(pType.Value.MinValue[0].ToString());
                                    UInt64 recRam = UInt64.Parse(pType.Value.RecommendedValue[0].ToString());

                                    if (recRam > minRam)
                                    {
                                        applicationRequirements.MinimalRamBytes = minRam;
                                        applicationRequirements.RecommendedRamBytes = recRam;
                                        applicationRequirements.RamLabelText = pType.Value.AlternateText;
                                    }
                                }
                            }
                            else
                            {
                                applicationRequirements.MinimalRamBytes = 0;
                                applicationRequirements.RecommendedRamBytes = 0;
                            }

                            #endregion
                            break;

                            #endregion

                            #region Screen [Resolution, Color Depth]

                        case SystemCheckType.SCREEN:

                            #region Bildschirm

                            if (pType.Value.Execute)
                            {
                                // Screen entries hold width, height and colour depth, in that
                                // order, on each side.
                                if ((pType.Value.MinValue != null) && (pType.Value.RecommendedValue != null) &&
                                    pType.Value.MinValue.Length == 3 &&
                                    pType.Value.MinValue.Length == pType.Value.RecommendedValue.Length)
                                {
                                    UInt32 minWidth = UInt32.Parse(pType.Value.MinValue[0].ToString());
                                    UInt32 minHeigth = UInt32.Parse(pType.Value.MinValue[1].ToString());
                                    UInt32 minColorDepth = UInt32.Parse(pType.Value.MinValue[2].ToString());

                                    UInt32 recWidth = UInt32.Parse(pType.Value.RecommendedValue[0].ToString());
                                    UInt32 recHeigth = UInt32.Parse(pType.Value.RecommendedValue[1].ToString());
                                    UInt32 recColorDepth = UInt32.Parse(pType.Value.RecommendedValue[2].ToString());

                                    // Accepted only when the minimum is at least 800x600 at 16
                                    // bits, each recommended value is at least its minimum (equal
                                    // is allowed here), both resolutions are wider than tall, and
                                    // both depths are multiples of 8. Example: min 1024,768,16
                                    // with rec 1920,1080,32 passes; rec 1080,1920,32 fails the
                                    // width-over-height rule.
                                    if ((minWidth >= 800 && minHeigth >= 600 && minColorDepth >= 16) &&
                                        (minWidth <= recWidth && minHeigth <= recHeigth && minColorDepth <= recColorDepth) &&
                                        minWidth > minHeigth &&
                                        recWidth > recHeigth &&
                                        minColorDepth % 8 == 0 && recColorDepth % 8 == 0)
                                    {
                                        applicationRequirements.MinimalWidth = minWidth;
                                        applicationRequirements.MinimalHeigth = minHeigth;
                                        applicationRequirements.MinimalColorDepth = minColorDepth;

                                        applicationRequirements.RecommendedWidth = recWidth;
                                        applicationRequirements.RecommendedHeigth = recHeigth;
                                        applicationRequirements.RecommendedColorDepth = recColorDepth;
                                        applicationRequirements.ResolutionAndColorLabelText = pType.Value.AlternateText;
                                    }
                                }
                            }
                            else
                            {
                                // Disabling the check zeroes all six screen values.
                                applicationRequirements.MinimalWidth = 0;
                                applicationRequirements.MinimalHeigth = 0;
                                applicationRequirements.MinimalColorDepth = 0;
                                applicationRequirements.RecommendedWidth = 0;
                                applicationRequirements.RecommendedHeigth = 0;
                                applicationRequirements.RecommendedColorDepth = 0;
                            }
                            #endregion
                            break;

                            #endregion
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Runs the notation checks of CheckPath first, so null, relative or malformed paths are
        /// rejected before the drive test. It then rejects UNC paths, which CheckPath allows, by
        /// requiring the 'X:\' form, and finally accepts only roots of fixed drives. Example:
        /// 'D:\Setup' passes when D: is a fixed drive but throws IOException when D: is removable
        /// or a network drive.
        /// </summary>
        public static void CheckLocalPath(string directory, PathType type)
        {
            CheckPath(directory, type);

            // CheckPath has already guaranteed at least three characters, so this substring is in
            // range.
            if (directory.Substring(1, 2) != @":\")
            {
                throw new IOException(PathValidationMessages[type]);
            }
            //only accept fixed drives and return a specific exception
            List<string> drives = DriveInfo.GetDrives().Where(x => x.DriveType == DriveType.Fixed).Select(x => x.Name).ToList();
            // Drive names have the form 'C:\', matching Path.GetPathRoot of a drive-letter path;
            // the comparison ignores case, so 'c:\data' also matches.
            if (!drives.Contains(Path.GetPathRoot(directory), StringComparer.OrdinalIgnoreCase))
            {
                throw new IOException(PathValidationMessages[type]);
            }
        }

        /// <summary>
        ///     Validate a path and throw exceptions if the direction is not valid due to notation rules
        /// </summary>
        /// <param name="directory">The given directory to validate</param>
        /// <exception cref="IOException"></exception>
        public static void CheckPath(string directory, PathType type)
        {
            // Every failure throws an IOException whose message is the invalid-path text for the
            // given PathType, ready to show to the user.
            if (string.IsNullOrWhiteSpace(directory))
            {
                throw new IOException(PathValidationMessages[type]);
            }
            if (!Path.IsPathRooted(directory))
            {
                throw new IOException(PathValidationMessages[type]);
            }

            //either its an local path or an UNC path
            if (directory.Length < 3 || (directory.Substring(1, 2) != @":\" && !directory.StartsWith(@"\\")))
            {
                // The accepted shapes are a drive path starting like 'C:\' and a UNC path starting
                // with two backslashes; 'C:' alone fails here because it is shorter than three
                // characters.
                throw new IOException(PathValidationMessages[type]);
            }
            if (directory.Contains(":"))
            {
                // A colon may appear only as the drive separator at index 1: 'C:\a:b' fails
                // because its last colon is at index 4, and a UNC path containing any colon fails
                // as well.
                if (directory.IndexOf(":") != 1 || directory.LastIndexOf(":") != 1)
                {
                    throw new IOException(PathValidationMessages[type]);
                }
            }
            // Throwing inside the ForEach lambda propagates out of CheckPath and stops at the
            // first invalid character found.
            Path.GetInvalidPathChars().ToList().ForEach(x =>
            {
                if (directory.Contains(x))
                {
                    throw new IOException(PathValidationMessages[type]);
                }
            });
        }

        /// <summary>
        ///     Checks if an existent path contains objects
        /// </summary>
        /// <param name="path">Given local or UNC path</param>
        private static bool PathContainsObjects(string path, PathType type)
        {
            // Returns true only when the directory exists, holds at least one file or
            // subdirectory, and the user answers Yes to the warning, meaning another directory
            // should be chosen. The && chain shows the dialog only in that non-empty case.
            DirectoryInfo dir = new DirectoryInfo(path);
            return dir.Exists && (dir.GetFiles().Count() + dir.GetDirectories().Count() > 0) &&
                   MessageBox.Show(PathContainsObjectsMessages[type], @"FenbeVia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>
        /// Returns the trimmed path, or null when the path is invalid or the user chooses to pick
        /// another directory instead of a non-empty one. The invalid case shows its own message
        /// box, so no exception reaches the caller.
        /// </summary>
        internal static string CheckSystemPath(string path, PathType type)
        {
            //must not contain control chars, etc.
            if (!path.ToCheckPathName())
            {
                MessageBox.Show(PathValidationMessages[type], @"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            //Remove the slash at the last position of a directory path
            path = path.Trim().TrimEnd(Path.DirectorySeparatorChar);
            //When the user inputs "c:" we change it to "c:\"
            if (path.Length == 2 && path.EndsWith(":"))
            {
                // Trimming turns 'C:\' into 'C:', so the separator is restored here. For example,
                // 'D:\Data\' becomes 'D:\Data', and ' E:\ ' becomes 'E:\'.
                path += Path.DirectorySeparatorChar;
            }

            // Only a path that passed validation reaches the directory probe and the possible
            // prompt.
            if (PathContainsObjects(path, type))
            {
                return null;
            }

            return path;
        }

        /// <summary>
        ///     Check path for disallowed files and / or rootnames
        /// </summary>
        internal static bool ToCheckPathName(this string path)
        {
            // Any exception thrown during the checks counts as an invalid path instead of escaping
            // to the caller.
            try
            {
                if (!Path.IsPathRooted(path))
                {
                    return false;
                }
                // Trailing separators are stripped, so 'C:\Temp\\' becomes 'C:\Temp'.
                string checkedPath = path.Trim().TrimEnd(Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
                if (checkedPath.Length == 2 && checkedPath.EndsWith(":"))
                {
                    // A bare drive 'C:' left by trimming becomes 'C:\' again so that it passes the
                    // length test below.
                    checkedPath += Path.DirectorySeparatorChar;
                }
                // Unlike CheckPath, only drive-letter paths are accepted, and index 1 must hold
                // the only colon, so UNC paths such as '\\server\share' fail. So does any path
                // containing one of the ForbiddenChars, such as '*' or '?'. Example: 'C:\Program
                // Files' returns true and 'C:\a|b' returns false.
                if (string.IsNullOrWhiteSpace(checkedPath) || 
                    checkedPath.Length < 3 || 
                    checkedPath[1] != ':' || 
                    checkedPath.StartsWith(":") || 
                    checkedPath.LastIndexOf(':') > 1 || 
                    checkedPath.Any(x => InternalUtils.ForbiddenChars.Contains(x)))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Clean file- and foldernames due adaptive disallowed characters
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>Cleaned filename</returns>
        internal static string ToCleanFilename(this string filename)
        {
            // Each of the ten forbidden strings is replaced in turn with '_', so 'a:b?c~d.txt'
            // becomes 'a_b_c_d.txt'; other characters, including spaces and dots, are kept.
            ForbiddenFileNameChars.ForEach(x => filename = filename.Replace(x, "_"));
            return filename;
        }

        /// <summary>
        ///     Clean alias name due to adaptive disallowed characters
        /// </summary>
        /// <param name="alias"></param>
        internal static string ToCleanAliasName(this string alias)
        {
            // Null and empty input are returned unchanged, while whitespace-only input becomes an
            // empty string after trimming.
            if (string.IsNullOrEmpty(alias))
                return alias;
            alias = alias.Trim();
            if (alias.Length == 0)
                return alias;
            // Truncation happens before replacement, and the replacement is one character for one,
            // so the result never exceeds 16 characters.
            if (alias.Length > 16)
                alias = alias.Substring(0, 16);

            // Every character outside ASCII letters, digits and underscore becomes '_'. Example: '
            // my alias-name!longer ' trims to 20 characters, is cut to 'my alias-name!lo' and is
            // returned as 'my_alias_name_lo'.
            return Regex.Replace(alias, CAliasPattern, "_");
        }
}
}
