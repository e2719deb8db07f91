/*
 * Texts, logo and colors that configure the installer masks, including default names and paths for
 * the program, data and database.
 */
using System.Drawing;

namespace FenbeVia.Common.Types
{
    /// <summary>
    /// 鐲jects, w鋜 der InstallationsMasken ein Text- bzw Bildwert zugewiesen werden kann
    /// </summary>
    public class MaskObjects
    {
        /// <summary>
        /// Default locations and names offered in the masks; nothing here checks that they are
        /// valid paths.
        /// </summary>
        public string DefaultProgramFolder { get; set; }
        public string DefaultDataPath { get; set; }
        public string DefaultDataFolder { get; set; }
        public string DefaultDatabaseFileName { get; set; }
        public string DefaultDatabaseAliasName { get; set; }
        public string DefaultDatabasePath { get; set; }
        public string DefaultDatabaseFolder { get; set; }
        public string DataPathCaption { get; set; }

        public string InstallerTitle { get; set; }
        /// <summary>
        /// Mask string for the license-key textbox, held as plain text and not validated here.
        /// </summary>
        public string MaskTextboxLicenseMask { get; set; }

        /// <summary>
        /// Gets or sets a value, if licensing confirmation mask must be shown in patch mode
        /// </summary>
        public bool LicenseConfirmationMandatoryForPatches { get; set; }

        /// <summary>
        /// Image is disposable, and this class does not dispose it.
        /// </summary>
        public Image Logo { get; set; }
        /// <summary>
        /// Unset colors stay at the struct default, Color.Empty.
        /// </summary>
        public Color MaskBackgroundColor { get; set; }
        public Color MaskForeColor { get; set; }
        /// <summary>
        /// Text colors for the focused, pressed and hovered states, next to MaskForeColor.
        /// </summary>
        public Color MaskForeColorFocused { get; set; }
        public Color MaskForeColorMouseDown { get; set; }
        public Color MaskForeColorMouseOver { get; set; }
        public Color FancyDotColor { get; set; }
        /// <summary>
        /// Colors for the progress background, its moving part and its number.
        /// </summary>
        public Color ProgressBackgroundColor { get; set; }
        public Color ProgressRunnerColor { get; set; }
        /// <summary>
        /// Colors for normal, visited and active links.
        /// </summary>
        public Color LinkColor { get; set; }
        public Color VisitedLinkColor { get; set; }
        public Color ActiveLinkColor { get; set; }
        public Color ProgressNumberColor { get; set; }
    }
}
