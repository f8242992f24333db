namespace Amt2k.Core.DotnetStandard
{
    public static class ItemKeysExtensions
    {
        /// <summary>
        /// Display name of a key, made from its member name: words split at '_', first letter
        /// capitalised.
        /// </summary>
        public static string GiveMeTheName(this ItemKeys key)
        {
            string name = key.ToString().Replace('_', ' ').ToLowerInvariant();
            return name.Length == 0 ? name : char.ToUpperInvariant(name[0]) + name.Substring(1);
        }
    }
}
