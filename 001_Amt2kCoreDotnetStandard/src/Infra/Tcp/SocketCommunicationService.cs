/*
 * Runs one request/reply exchange at a time over a single TcpSocketClient, and turns every failure
 * into an empty reply instead of an exception. Open stores the address, port and connect timeout,
 * and later reconnects use them, so a reconnect can only happen after Open has been called once.
 * Exchange holds the semaphore for the whole exchange, retry included. Try does the send, optional
 * pause and receive. An empty array from Try is the failure signal that Exchange tests before
 * reopening and trying again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Tcp
{
    /// <summary>
    /// One request, one reply, one at a time. With reconnect set, SendAndReceive reopens the last
    /// address and repeats the request once when the link fails or no reply comes.
    /// </summary>
    public class SocketCommunicationService : ISocketCommunicationService, IDisposable
    {
        /// <summary>
        /// Owned by this service: Open, Close and Dispose all act on this one client.
        /// </summary>
        private readonly ITcpSocketClient _tcpSocketClient = new TcpSocketClient();
        /// <summary>
        /// Lets one exchange in at a time. A second caller's Send would clear the inbox while the
        /// first caller's Receive is still collecting its reply.
        /// </summary>
        private readonly SemaphoreSlim _oneAtATime = new SemaphoreSlim(1, 1);
        private readonly bool _reconnect;
        /// <summary>
        /// Null until Open is called, which stops Exchange from attempting a reconnect before any
        /// address is known.
        /// </summary>
        private string _ip;
        private int _port;
        private int _timeout;

        public SocketCommunicationService(bool reconnect)
        {
            _reconnect = reconnect;
        }

        public bool IsConnected => _tcpSocketClient.IsConnected;

        /// <summary>
        /// Starts at construction time and is updated by Try just before each send that finds the
        /// link connected.
        /// </summary>
        public DateTime LastRequestTime { get; private set; } = DateTime.Now;

        /// <summary>
        /// Milliseconds to wait for a reply.
        /// </summary>
        public int ResponseTimeout { get; set; } = 10000;

        public async Task Open(string ip, int port, int timeout)
        {
            _ip = ip;
            _port = port;
            _timeout = timeout;
            await _tcpSocketClient.Open(ip, port, timeout);
        }

        public Task Close()
        {
            return _tcpSocketClient.Close();
        }

        public Task<byte[]> SendAndReceive(byte[] data, int size = 1024, int delayBetweenRequestAndResponse = 0)
        {
            return Exchange(data, size, delayBetweenRequestAndResponse, _reconnect);
        }

        public Task<byte[]> SendAndReceiveNoReconnection(byte[] data, int size = 1024, int delayBetweenRequestAndResponse = 0)
        {
            return Exchange(data, size, delayBetweenRequestAndResponse, false);
        }

        private async Task<byte[]> Exchange(byte[] data, int size, int delay, bool reconnect)
        {
            await _oneAtATime.WaitAsync();
            try
            {
                var answer = await Try(data, size, delay);
                // An empty answer means the link was down, a send or receive threw, or nothing
                // arrived before ResponseTimeout. A short or partial non-empty answer is returned
                // as is and never retried.
                if (answer.Length == 0 && reconnect && _ip != null)
                {
                    try
                    {
                        // TcpSocketClient.Open closes the current link before connecting, so a
                        // half-dead socket is replaced rather than reused.
                        await _tcpSocketClient.Open(_ip, _port, _timeout);
                    }
                    catch (Exception)
                    {
                        // A failed reconnect still ends with the empty answer, so callers never
                        // see the connect exception.
                        return answer;
                    }
                    answer = await Try(data, size, delay);
                }
                return answer;
            }
            finally
            {
                // Released in finally so the next caller is let in even if the reconnect path
                // leaves early.
                _oneAtATime.Release();
            }
        }

        private async Task<byte[]> Try(byte[] data, int size, int delay)
        {
            try
            {
                if (!_tcpSocketClient.IsConnected)
                {
                    return new byte[0];
                }
                // Recorded before the send, so it marks when the request went out even if no reply
                // comes.
                LastRequestTime = DateTime.Now;
                await _tcpSocketClient.Send(data);
                if (delay > 0)
                {
                    // Bytes that arrive during the pause are kept by the client's read loop.
                    // Receive's own timeout only starts after the pause.
                    await Task.Delay(delay);
                }
                return await _tcpSocketClient.Receive(size, ResponseTimeout);
            }
            catch (Exception)
            {
                return new byte[0];
            }
        }

        public void Dispose()
        {
            _tcpSocketClient.Close();
        }
    }
}
