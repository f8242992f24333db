namespace Amt2k.Core.DotnetStandard.Helpers
{
    /// <summary>
    /// Field checks of the settings screens; each takes the text typed.
    /// </summary>
    public static partial class ValidationHelpers
    {
        /// <summary>
        /// Four dotted numbers of 0 to 255.
        /// </summary>
        public static bool IsValidIPAddress2(string value)
        {
            string[] parts = (value ?? "").Split('.');
            return parts.Length == 4 && System.Array.TrueForAll(parts, p => p.Length > 0 && p.Length <= 3 && byte.TryParse(p, out _));
        }

        public static bool IsValid0at2(string value) => InRange(value, 0, 2);

        public static bool IsValid0at5(string value) => InRange(value, 0, 5);

        public static bool IsValid0at6(string value) => InRange(value, 0, 6);

        public static bool IsValid1at99(string value) => InRange(value, 1, 99);

        private static bool InRange(string value, int min, int max)
        {
            return int.TryParse(value, out int number) && number >= min && number <= max;
        }
    }
}
