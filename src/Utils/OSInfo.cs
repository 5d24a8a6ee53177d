using System;

namespace Nimble.Utils
{
    /// <summary>
    /// Describes the operating system for the About box.
    /// </summary>
    internal static class OSInfo
    {
        public static string GetOSInfo()
        {
            return Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " (64-bit)" : " (32-bit)");
        }
    }
}
