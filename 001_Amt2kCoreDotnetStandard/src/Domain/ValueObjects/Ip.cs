/*
 * Wraps an IP string. Null or empty input is kept as given. Any other value is checked by
 * Validators.ValidateIpAddress unless validation is turned off, then stored trimmed. A failed
 * check throws CustomMessageException with the invalid-IP text.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Domain.ValueObjects
{
    public class Ip
    {
        private string _value;

        public Ip(string ip, bool willValidate = true)
        {
            if (string.IsNullOrEmpty(ip))
            {
                _value = ip;
                return;
            }

            if (willValidate )
            {
                if (!ValidateIp(ip))
                {
                    throw new CustomMessageException(Translations.TRANSLATIONS[Translations.INVALID_IP_NUMBER]);
                }
            }

            _value = ip.Trim();
        }

        private bool ValidateIp(string ip)
        {
            return Validators.ValidateIpAddress(ip);
        }

        public string Value { get { return _value; } }
    }
}
