/*
 * Wraps a receiver address, which passes validation when either Validators.ValidateIpAddress or
 * Validators.ValidateDns accepts it. Null or empty input is kept unchecked, and other values are
 * stored trimmed. With validation on, an address that fails both checks throws
 * CustomMessageException.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Domain.ValueObjects
{
    public class IpReceiverIp
    {
        private string _value;

        public IpReceiverIp(string ip, bool willValidate = true)
        {
            if (string.IsNullOrEmpty(ip))
            {
                _value = ip;
                return;
            }

            if (willValidate )
            {
                if (!ValidateIp(ip) && !ValidateDns(ip))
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

        private bool ValidateDns(string ip)
        {
            return Validators.ValidateDns(ip);
        }

        public string Value { get { return _value; } }
    }
}
