/*
 * Adds a 0-to-9 range check and an integer-parse check to the validators.
 */
namespace Amt2k.Core.DotnetStandard.Helpers
{
    public static partial class ValidationHelpers
    {
        public static bool IsValid0at9(string value) => InRange(value, 0, 9);

        public static bool IsNumeric(string value) => int.TryParse(value, out _);
    }
}
