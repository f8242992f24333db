/*
 * Wraps an account value. Null or empty input is kept as given with no check; any other value is
 * optionally validated, then stored trimmed and upper-cased. Validation sees the untrimmed text,
 * so surrounding spaces reach Validators.ValidateAccount.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Domain.ValueObjects
{
    public class ConnectionAccount
    {
        private string _value;

        public ConnectionAccount(string account, bool willValidate)
        {
            if(string.IsNullOrEmpty(account))
            {
                _value = account;
                return;
            }

            if (willValidate && !ValidateAccount(account))
            {
                throw new CustomMessageException(Translations.TRANSLATIONS[Translations.MUST_ENTER_A_VALID_ACCOUNT]);
            }
            _value = account.Trim().ToUpper();
        }


        private bool ValidateAccount(string ip)
        {
            return Validators.ValidateAccount(ip);
        }

        public string Value { get { return _value; } }
    }
}
