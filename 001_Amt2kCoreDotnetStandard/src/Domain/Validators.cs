/*
 * Checks user-typed network and account fields. Each check trims its input and is true only on a
 * full match. A null input throws NullReferenceException at Trim.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace Amt2k.Core.DotnetStandard.Domain
{
    public static class Validators
    {
        public static bool ValidateIpAddress(string ip)
        {
            var parts = ip.Trim().Split('.');
            return parts.Length == 4 && IPAddress.TryParse(ip.Trim(), out _);
        }

        public static bool ValidateDns(string dns)
        {
            return Regex.IsMatch(dns.Trim(), @"^(?=.{1,253}$)([A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?\.)*[A-Za-z][A-Za-z0-9-]{0,62}$");
        }

        /// <summary>
        /// Twelve hex digits, with or without ':' or '-' separators.
        /// </summary>
        public static bool ValidateMacAddress(string mac)
        {
            return Regex.IsMatch(mac.Trim(), @"^[0-9A-Fa-f]{2}([:-]?[0-9A-Fa-f]{2}){5}$");
        }

        /// <summary>
        /// Monitoring account: four to six hex digits.
        /// </summary>
        public static bool ValidateAccount(string account)
        {
            return Regex.IsMatch(account.Trim(), @"^[0-9A-Fa-f]{4,6}$");
        }
    }
}
