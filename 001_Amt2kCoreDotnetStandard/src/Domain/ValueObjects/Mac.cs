/*
 * Wraps a MAC string. Null or empty input is kept unchecked; any other value is optionally
 * validated, then upper-cased and trimmed. The public setter replaces the value directly and skips
 * all of these steps, which is the path Client.UpdateMac takes for AMT8000 values.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Domain.ValueObjects
{
    public class Mac
    {
        private string _value;

        public Mac(string mac, bool willValidate = true)
        {
            if (string.IsNullOrEmpty(mac))
            {
                _value = mac;
                return;
            }

            if (willValidate && !ValidateMac(mac) )
            {
                throw new CustomMessageException(WordsAndPhrases.MacInformadoInvalido);
            }

            _value = mac.ToUpper().Trim();
        }

        private bool ValidateMac(string mac)
        {
            return Validators.ValidateMacAddress(mac);
        }

        public string Value { get { return _value; } set { _value = value; } }
    }
}
