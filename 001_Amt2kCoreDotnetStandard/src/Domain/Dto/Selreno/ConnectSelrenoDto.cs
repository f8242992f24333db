/*
 * Groups an address, a port and a timeout for one connection request. The properties do no
 * validation and start as null, 0 and 0.
 */
namespace Amt2k.Core.DotnetStandard.Domain.Dto.Selreno
{
    public class ConnectSelrenoDto
    {
        private string _ip;
        private int _port;
        private int _timeout;

        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }
    }
}
