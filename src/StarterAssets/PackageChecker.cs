using System;
using System.Text.RegularExpressions;
using UnityEditor.PackageManager;

namespace StarterAssets
{
    public static class PackageChecker
    {
        public class PackageEntry
        {
            public string name;
            public string version;
        }

        public static readonly string PackageCheckerScriptingDefine = "STARTER_ASSETS_PACKAGES_CHECKED";

        /// <summary>
        /// Returns a positive value when latestVerifiedVersion is higher, zero when equal, negative
        /// when projectVersion is higher.
        /// </summary>
        public static int CompareVersion(string latestVerifiedVersion, string projectVersion)
        {

            // Convert versions into numeric only strings, each number padded to four digits to keep its place
            string latestVerifiedConverted = Regex.Replace(latestVerifiedVersion, @"\d+", m => m.Value.PadLeft(4, '0')).Replace(".", "");
            string projectVersionConverted = Regex.Replace(projectVersion, @"\d+", m => m.Value.PadLeft(4, '0')).Replace(".", "");

            // Get rid of anything past a "-" sign, because that indicates pre-release
            latestVerifiedConverted = latestVerifiedConverted.Split(new[] { '-' })[0];
            projectVersionConverted = projectVersionConverted.Split(new[] { '-' })[0];

            // Ensure both are in same format, with a major, minor, and patch version
            int diff = latestVerifiedConverted.Length - projectVersionConverted.Length;
            if (diff < 0)
            {
                latestVerifiedConverted = latestVerifiedConverted.PadRight(projectVersionConverted.Length, '0');
            }
            else if (diff > 0)
            {
                projectVersionConverted = projectVersionConverted.PadRight(latestVerifiedConverted.Length, '0');
            }

            // Parse strings to compare, and return the result
            long versionLatest = Int64.Parse(latestVerifiedConverted);
            long versionCurrent = Int64.Parse(projectVersionConverted);

            return versionLatest.CompareTo(versionCurrent);
        }
    }
}
