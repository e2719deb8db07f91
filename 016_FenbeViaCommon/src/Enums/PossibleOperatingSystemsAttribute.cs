/*
 * Tags an operating-system enum member with a version and platform, building a Version only for
 * Win32NT.
 */
using System;

namespace FenbeVia.Common.Enums
{
    public class PossibleOperatingSystemsAttribute : Attribute
    {
        public Version VersionObject { get; private set; }
        
        public PlatformID Platform { get; private set; }

        public PossibleOperatingSystemsAttribute(int major, int minor, PlatformID platform)
        {
            // Other platforms, such as the Unix of None, leave VersionObject null.
            if (platform == PlatformID.Win32NT)
            {
                // Only major and minor are kept, so (6, 1) gives 6.1 with Build and Revision -1.
                VersionObject = new Version(major, minor);
            }
            
            Platform = platform;
        }

    }

}
