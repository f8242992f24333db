/*
 * Models the connection settings of one alarm central: addresses, account, password, port,
 * connection mode, timing and device details. Create is the only way in. It rewrites the password
 * and passes everything to the private constructor, which chooses which address values to validate
 * from the connection mode and enforces the name and timeout rules. After that, the Update methods
 * change single values, some re-validating and some storing input as given. The timing values are
 * also exposed in milliseconds.
 */
using System;
using Amt2k.Core.DotnetStandard.Domain.ValueObjects;

namespace Amt2k.Core.DotnetStandard.Domain.Entities
{
    public class Client
    {
        private Mac _mac;
        private Ip _ip;
        private IpReceiverIp _ipReceiver;
        private ConnectionAccount _account;
        private string _password;
        private int _port;
        private int _connectionMode;
        private string _model;
        private int _version;
        private string _versionString;
        private int _numberOfZones;
        private int _numberOfUsers;
        private int _numberPgm;
        private string _name;
        private int _packetResponseTimeout;
        private int _timeBetweenPackets;
        private bool _willBeSavedInHistory;
        private bool _isAmt8000;
        private bool _isFence;

        private Client(string mac,
                                string ip,
                                string ipReceiver,
                                string account,
                                string password,
                                int port,
                                int connectionMode,
                                string model,
                                int version,
                                string name,
                                int packetResponseTimeout,
                                int timeBetweenPackets,
                                bool willBeSavedInHistory)
        {
            _mac = new Mac("", true);
            _ipReceiver = new IpReceiverIp("", true);
            _ip = new Ip("", true);

            // Each mode validates a different subset. Internet checks only the MAC. Gprs3G checks
            // the receiver address, as an IP or a DNS name, and the account. Any other mode checks
            // only the IP. Unchecked values are still trimmed, and MAC and account are
            // upper-cased, by their value objects.
            if (connectionMode == (int)ConnectionModes.Internet)
            {
                _mac = new Mac(mac, true);
                _ip = new Ip(ip, false);
                _ipReceiver = new IpReceiverIp(ipReceiver, false);
                _account = new ConnectionAccount(account, false);
            }
            else if (connectionMode == (int)ConnectionModes.Gprs3G)
            {
                _ipReceiver = new IpReceiverIp(ipReceiver);
                _account = new ConnectionAccount(account, true);
                _mac = new Mac(mac, false);
                _ip = new Ip(ip, false);
            }
            else
            {
                _ip = new Ip(ip);
                _ipReceiver = new IpReceiverIp(ipReceiver, false);
                _account = new ConnectionAccount(account, false);
                _mac = new Mac(mac, false);
            }

            _password = password;
            _port = port;
            _connectionMode = connectionMode;
            _model = model;
            _version = version;
            // A name is mandatory only when the client is kept in history; otherwise an empty name
            // is allowed. The name must not be null, because it is trimmed next.
            if(willBeSavedInHistory && name == "")
            {
                throw new CustomMessageException(Translations.TRANSLATIONS[Translations.FIELD_X_CANNOT_BE_EMPTY].Replace("X", WordsAndPhrases.NomeCentralDeAlarme));
            }
            _name = name.Trim();
            // The accepted range is 10 to 120 inclusive; the message states it as the exclusive
            // bounds 9 and 121. The Create default of 10 passes. Time between packets gets no
            // range check.
            if (packetResponseTimeout < 10 || packetResponseTimeout > 120)
            {
                throw new CustomMessageException(Translations.TRANSLATIONS[Translations.THE_FIELD_X_MUST_BE_BIGGER_THAN_Y_AND_LOWER_THAN_Z].Replace("X", Translations.TRANSLATIONS[Translations.PACKET_RESPONSE_TIMEOUT]).Replace("Y", "9").Replace("Z", "121"));
            }
            _packetResponseTimeout = packetResponseTimeout;
            _timeBetweenPackets = timeBetweenPackets;
            _willBeSavedInHistory = willBeSavedInHistory;
        }

        /// <summary>
        /// The parameter order differs from the constructor: port comes before password here. Every
        /// '0' in the password becomes 'A' before storing, so '1020' is kept as '1A2A'; a null
        /// password throws at Replace.
        /// </summary>
        public static Client Create(string mac,
                                        string ip,
                                        string ipReceiver,
                                        string account,
                                        int port,
                                        string password,
                                        int connectionMode,
                                        string model = "",
                                        int version = 0,
                                        string name = "",
                                        int packetResponseTimeout = 10,
                                        int timeBetweenPackets = 10,
                                        bool willBeSavedInHistory = false
            )
        {
            password = password.Replace("0", "A");
            return new Client(mac,
                                ip,
                                ipReceiver,
                                account,
                                password,
                                port,
                                connectionMode,
                                model,
                                version,
                                name,
                                packetResponseTimeout,
                                timeBetweenPackets,
                                willBeSavedInHistory);
        }

        public int ConnectionMode { get { return _connectionMode; } }
        public string MacAddress { get { return _mac.Value; } }
        public string IpAddress { get { return _ip.Value; } }
        public string IpReceiverIp { get { return _ipReceiver.Value; } }
        public int Port { get { return _port; } }
        public string Account { get { return _account.Value; } }
        public string Password { get { return _password; } }
        public string Model { get { return _model; } }
        public int Version { get { return _version; } }
        public string VersionString { get { return _versionString; } }
        public bool IsAmt8000 { get { return _isAmt8000; } set { _isAmt8000 = value; } }
        public int NumberOfZones { get { return _numberOfZones; } set { _numberOfZones = value; } }
        public int NumberOfPgm { get { return _numberPgm; } set { _numberPgm = value; } }
        public int NumberUsers { get { return _numberOfUsers; } set { _numberOfUsers = value; } }
        public bool IsFence { get { return _isFence; } set { _isFence = value; } }

        /// <summary>
        /// A value containing 'AMT8000' is written straight into the existing Mac, with no
        /// validation, upper-casing or trimming. Any other non-empty value builds a new validated
        /// Mac and throws CustomMessageException if it is invalid.
        /// </summary>
        public void UpdateMac(string newMac)
        {
            if (newMac.Contains("AMT8000"))
            {
                _mac.Value = newMac;
            }
            else
            {
                _mac = new Mac(newMac, true);
            }     
        }
        /// <summary>
        /// This always validates, whereas the constructor validates the IP only outside the
        /// Internet and Gprs3G modes. Empty input is stored without a check.
        /// </summary>
        public void UpdateIp(string ip)
        {
            _ip = new Ip(ip, true);
        }
        /// <summary>
        /// This always validates; the value passes if it is either a valid IP or a valid DNS name.
        /// </summary>
        public void UpdateIpReceiverIp(string ip)
        {
            _ipReceiver = new ValueObjects.IpReceiverIp(ip, true);
        }
        /// <summary>
        /// Stores the password as given, without the '0' to 'A' rewrite that Create applies.
        /// </summary>
        public void UpdatePsw(string psw)
        {
            _password = psw;
        }
        public void UpdateModel(string model)
        {
            _model = model;
        }
        /// <summary>
        /// The number is formed by removing the dots and parsing the rest: '1.2.3' gives 123, while
        /// VersionString keeps '1.2.3'. Null leaves both unchanged. Non-numeric text makes
        /// int.Parse throw before either field changes.
        /// </summary>
        public void UpdateVersion(string version)
        {
            if(version == null)
            {
                return;
            }
            _version = int.Parse(version.Replace(".", ""));
            _versionString = version;
        }
        /// <summary>
        /// Only the mode number changes; address values validated under the old mode are kept as
        /// they are.
        /// </summary>
        public  void UpdateConnectionMode(int connectionMode)
        {
            _connectionMode = connectionMode;
        }

        public string Name { get { return _name; } }
        public void UpdateName(string name)
        {
            _name = name.Trim();
        }
        /// <summary>
        /// Timings are held in seconds, so 120 becomes 120000 milliseconds.
        /// </summary>
        public int PacketResponseTimeoutMiliseconds { get { return _packetResponseTimeout * 1000; } }
        public int PacketResponseTimeout { get { return _packetResponseTimeout; } }
        public int TimeBetweenPacketsMiliseconds { get { return _timeBetweenPackets * 1000; } }
        public int TimeBetweenPackets { get { return _timeBetweenPackets; } }
        public bool WillBeSavedInHistory { get { return _willBeSavedInHistory; } }

    }
}
