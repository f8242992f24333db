/*
 * Request and response channel. Open takes an address, port and timeout, and IsConnected reports
 * the link state. The two send-and-receive calls share a receive size defaulting to 1024 and an
 * optional delay defaulting to 0. LastRequestTime exposes when the last request was made.
 */
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Tcp
{
    public interface ISocketCommunicationService
    {
        Task Open(string ip, int port, int timeout);
        Task Close();
        Task<byte[]> SendAndReceive(byte[] data, int size = 1024, int delayBetweenRequestAndResponse = 0);
        Task<byte[]> SendAndReceiveNoReconnection(byte[] data, int size = 1024, int delayBetweenRequestAndResponse = 0);
        bool IsConnected { get; }
        DateTime LastRequestTime { get; }
    }
}
