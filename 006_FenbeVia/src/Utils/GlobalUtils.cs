/*
 * Static helpers: a map from WMI start-mode strings to ServiceStartMode, size scaling, a registry
 * test for server editions, and MD5 extension methods that hash a file's contents to lowercase hex
 * and compare the result with an expected sum.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.ServiceProcess;

namespace FenbeVia.Utils
{
    /// <summary>
    /// Helpers shared by the dialogs and the installer.
    /// </summary>
    internal static class GlobalUtils
    {
        /// <summary>
        /// WMI start modes (Win32_Service.StartMode) and their ServiceStartMode.
        /// </summary>
        internal static readonly Dictionary<string, ServiceStartMode> StartModeTranslator = new Dictionary<string, ServiceStartMode>
        {
            { "Auto", ServiceStartMode.Automatic },
            { "Manual", ServiceStartMode.Manual },
            { "Disabled", ServiceStartMode.Disabled }
        };

        internal static Size GetScaleSize(Size size, float scaleFactor)
        {
            // Math.Round uses banker's rounding by default, so 10 × 1.25 = 12.5 gives 12, while
            // 100 × 1.25 gives 125.
            return new Size((int)Math.Round(size.Width * scaleFactor), (int)Math.Round(size.Height * scaleFactor));
        }

        /// <summary>
        /// True on a Windows server edition (ProductType in the registry is not "WinNT").
        /// </summary>
        internal static bool IsServerVersion()
        {
            var productType = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\ProductOptions", "ProductType", null) as string;
            // A missing value reads as null and so counts as a client edition.
            return productType != null && !productType.Equals("WinNT", StringComparison.OrdinalIgnoreCase);
        }

        internal static string ComputeMd5Sum(this FileInfo file)
        {
            using (var md5 = MD5.Create())
            using (var stream = file.OpenRead())
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
        }

        internal static bool ValidateMd5Sum(this FileInfo file, string expectedMd5)
        {
            // The expected sum is trimmed and compared without regard to case. A null expectedMd5
            // throws on Trim.
            return string.Equals(file.ComputeMd5Sum(), expectedMd5.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
