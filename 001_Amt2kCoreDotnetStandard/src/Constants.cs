/*
 * Fixed app-wide values. Urls holds one privacy-policy address per language suffix as const
 * strings, so each value is compiled into every caller.
 */
namespace Amt2k.Core.DotnetStandard
{
    public static class Constants
    {
        public static class Urls
        {
            public const string PRIVACY_POLICY_PT_BR = "http://docs.example/privacy-policy/pt-br";
            public const string PRIVACY_POLICY_EN = "http://docs.example/privacy-policy/en";
            public const string PRIVACY_POLICY_SPN = "http://docs.example/privacy-policy/es";
        }
    }
}
