/*
 * Socket client with separate Send and Receive. Receive defaults to a 1024 size and a 10000
 * response timeout.
 */
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Tcp
{
    public interface ITcpSocketClient
    {
        Task Close();
        Task Open(string ip, int port, int timeout);
        Task Send(byte[] data);
        Task<byte[]> Receive(int size = 1024, int responseTimeout = 10000);
        bool IsConnected { get; }
    }

}
