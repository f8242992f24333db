using System;

namespace Amt2k.Core.DotnetStandard.Utils.Helpers
{
    public static class VersionComparer
    {
        /// <summary>
        /// Compares dotted versions number by number; a missing part counts as 0, so "1.2" equals
        /// "1.2.0" and "1.2.11" is above "1.2.9".
        /// </summary>
        public static bool IsGreaterThanOrEqualTo(string version, string other)
        {
            string[] a = version.Split('.');
            string[] b = other.Split('.');
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = i < a.Length ? int.Parse(a[i]) : 0;
                int y = i < b.Length ? int.Parse(b[i]) : 0;
                if (x != y)
                {
                    return x > y;
                }
            }
            return true;
        }
    }
}
