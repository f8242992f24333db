/*
 * Holds the connection settings for one client as plain mutable properties with fixed defaults,
 * and can copy itself. No setter checks its input except Name, which trims whitespace.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Dto
{
    public class ClientDto
    {
        /// <summary>
        /// All string fields start empty rather than null, so they can be read before any setter
        /// runs.
        /// </summary>
        private string _mac = "";
        private string _model = "";
        private string _ip = "";
        private string _ipReceiver = "";
        private string _account = "";
        private string _password = "";
        /// <summary>
        /// Port 9010 and response timeout 10 apply until a caller sets other values; connection
        /// mode and time between packets start at 0.
        /// </summary>
        private int _port = 9010;
        private int _connectionMode = 0;
        private bool _masterConnection = false;
        private bool _bootMode = false;
        private string _name = "";
        private int _packetResponseTimeout = 10;
        private int _timeBetweenPackets = 0;
        private bool _willBeSavedInHistory = false;

        public string Mac
        {
            get { return _mac; }
            set { _mac = value; }
        }

        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        public string IpReceiverIp
        {
            get { return _ipReceiver; }
            set { _ipReceiver = value; }
        }

        public string Account
        {
            get { return _account; }
            set { _account = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public int ConnectionMode
        {
            get { return _connectionMode; }
            set { _connectionMode = value; }
        }

        public bool MasterConnection
        {
            get { return _masterConnection; }
            set { _masterConnection = value; }
        }

        public bool BootMode
        {
            get { return _bootMode; }
            set { _bootMode = value; }
        }

        public string Name
        {
            get { return _name; }
            // Trimming stores "  Home " as "Home"; a null value throws NullReferenceException.
            set { _name = value.Trim(); }
        }

        public int PacketResponseTimeout
        {
            get { return _packetResponseTimeout; }
            set { _packetResponseTimeout = value; }
        }

        public int TimeBetweenPackets
        {
            get { return _timeBetweenPackets; }
            set { _timeBetweenPackets = value; }
        }

        public bool WillBeSavedInHistory
        {
            get { return _willBeSavedInHistory; }
            set { _willBeSavedInHistory = value; }
        }

        /// <summary>
        /// Copies every field through the public setters. All fields are value types or immutable
        /// strings, so changing the copy never changes the original. Name passes through the trim
        /// again, which leaves an already trimmed value unchanged.
        /// </summary>
        public ClientDto Clone()
        {
            return new ClientDto()
            {
                Mac = _mac,
                Model = _model,
                Ip = _ip,
                IpReceiverIp = _ipReceiver,
                Account = _account,
                Password = _password,
                Port = _port,
                ConnectionMode = _connectionMode,
                MasterConnection = _masterConnection,
                BootMode = _bootMode,
                Name = _name,
                PacketResponseTimeout = _packetResponseTimeout,
                TimeBetweenPackets = _timeBetweenPackets,
                WillBeSavedInHistory = _willBeSavedInHistory
            };
        }
    }
}
