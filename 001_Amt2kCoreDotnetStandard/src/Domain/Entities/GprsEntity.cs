/*
 * Holds GPRS connection settings: APN, login, password, PIN and an enabled flag. The constructor
 * is private, so instances come from Create. Each value can later be replaced through its own
 * Update method, with no checks.
 */
using System;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class GprsEntity
    {
        private string _apn;
        private string _login;
        private string _password;
        private string _pin;
        private bool _enabled;

        private GprsEntity(string apn, string login, string password, string pin, bool enabled)
        {
            _apn = apn;
            _login = login;
            _password = password;
            _pin = pin;
            _enabled = enabled;
        }

        public static GprsEntity Create(string apn, string login, string password, string pin, bool enabled)
        {
            // Every '0' in the password becomes 'A', so '9050' is stored as '9A5A'; a null
            // password throws here.
            password = password.Replace("0", "A");
            return new GprsEntity(apn, login, password, pin, enabled);
        }

        public string Apn { get { return _apn; } }
        public void UpdateApn(string apn)
        {
            _apn = apn;
        }
        public string Login { get { return _login; } }
        public void UpdateLogin(string login)
        {
            _login = login;
        }
        public string Password { get { return _password; } }
        /// <summary>
        /// Stores the text unchanged; the '0' to 'A' rewrite happens only in Create.
        /// </summary>
        public void UpdatePassword(string password)
        {
            _password = password;
        }
        public string Pin { get { return _pin; } }
        public void UpdatePin(string pin)
        {
            _pin = pin;
        }
        public bool Enabled { get { return _enabled; } }
        public void UpdateIsEnabled(bool enabled)
        {
            _enabled = enabled;
        }
    }
}
