/*
 * Keeps one TCP link with a background ReadLoop that appends every incoming chunk to a shared
 * inbox under a lock and signals a semaphore. Receive drains that inbox byte by byte into a
 * caller-sized buffer and stops when FrameCompletion sees a whole frame, when the buffer is full,
 * when the link closes, or when a wait runs out. Send empties the inbox first, so a reply is never
 * prefixed by older bytes. Each Open gives its read loop its own stream and semaphore, so a loop
 * left over from an earlier link cannot mark the new link closed or wake a Receive by mistake.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp.Packet.Sender;

namespace Amt2k.Core.DotnetStandard.Infra.Tcp
{
    /// <summary>
    /// Raw TCP link. A background loop collects incoming bytes; Send drops bytes nobody waited for.
    /// </summary>
    public class TcpSocketClient : ITcpSocketClient
    {
        // A reply with no recognisable frame ends after this much silence.
        private const int IDLE_GAP = 300;
        private TcpClient _client;
        private NetworkStream _stream;
        private readonly object _lock = new object();
        private readonly List<byte> _inbox = new List<byte>();
        private SemaphoreSlim _arrived = new SemaphoreSlim(0);
        /// <summary>
        /// True until Open succeeds. Close sets it, and so does the read loop when its current
        /// stream ends.
        /// </summary>
        private bool _closed = true;

        public bool IsConnected => _client != null && _client.Connected && !_closed;

        public async Task Open(string ip, int port, int timeout)
        {
            // Disposing the old stream makes the old read loop's ReadAsync end. That loop then
            // finds its stream is no longer _stream and leaves _closed alone.
            await Close();
            var client = new TcpClient { NoDelay = true };
            var connect = client.ConnectAsync(ip, port);
            // Races the connect against the timeout. On timeout the half-made client is disposed,
            // and _closed stays true from the Close above.
            if (await Task.WhenAny(connect, Task.Delay(timeout)) != connect)
            {
                client.Dispose();
                throw new TimeoutException("Connection to " + ip + ":" + port + " timed out");
            }
            // Awaited again so that a refused or failed connect raises its own exception here.
            await connect;
            _client = client;
            _stream = client.GetStream();
            _closed = false;
            // A fresh semaphore, so releases counted for the previous link cannot end a wait on
            // this one early.
            _arrived = new SemaphoreSlim(0);
            _ = ReadLoop(_stream, _arrived);
        }

        public Task Close()
        {
            _closed = true;
            _stream?.Dispose();
            _client?.Dispose();
            _stream = null;
            _client = null;
            return Task.CompletedTask;
        }

        public async Task Send(byte[] data)
        {
            lock (_lock)
            {
                // Drops late or unsolicited bytes, so the next Receive starts with the reply to
                // this request.
                _inbox.Clear();
            }
            await _stream.WriteAsync(data, 0, data.Length);
        }

        /// <summary>
        /// Reads one reply: stops at a whole frame, at size bytes, after a silence or at the timeout.
        /// Returns a size-long buffer padded with zeros, or an empty one when nothing arrived.
        /// </summary>
        public async Task<byte[]> Receive(int size = 1024, int responseTimeout = 10000)
        {
            var buffer = new byte[size];
            int count = 0;
            var deadline = DateTime.UtcNow.AddMilliseconds(responseTimeout);
            while (true)
            {
                lock (_lock)
                {
                    int taken = 0;
                    // Stops right after the byte that completes a frame, leaving any later bytes
                    // in the inbox instead of appending them to this reply.
                    while (taken < _inbox.Count && count < size)
                    {
                        buffer[count++] = _inbox[taken++];
                        if (FrameCompletion.IsComplete(buffer, count))
                        {
                            break;
                        }
                    }
                    // Removes only the bytes actually copied into the buffer.
                    _inbox.RemoveRange(0, taken);
                }
                // A frame completed inside the lock, a full buffer, or a closed link all end the
                // read with whatever has been collected.
                if (count == size || (count > 0 && FrameCompletion.IsComplete(buffer, count)) || _closed)
                {
                    break;
                }
                // Before the first byte the wait is whatever is left of the deadline. After that,
                // each wait is IDLE_GAP and the deadline no longer applies. Example: with a 10000
                // ms timeout and a first chunk at 2000 ms, an unrecognised reply ends 300 ms after
                // its last chunk.
                var wait = count == 0 ? (int)(deadline - DateTime.UtcNow).TotalMilliseconds : IDLE_GAP;
                // A spare release (one per chunk, plus one when the loop ends) can wake this loop
                // with nothing new. It then just loops and waits again.
                if (wait <= 0 || !await _arrived.WaitAsync(wait))
                {
                    break;
                }
            }
            // A non-empty result is always the full size-long buffer, with unused bytes left as
            // zero.
            return count == 0 ? new byte[0] : buffer;
        }

        private async Task ReadLoop(NetworkStream stream, SemaphoreSlim arrived)
        {
            var chunk = new byte[4096];
            try
            {
                int n;
                // A zero-byte read (remote close) or any exception, such as the stream being
                // disposed by Close, ends the loop.
                while ((n = await stream.ReadAsync(chunk, 0, chunk.Length)) > 0)
                {
                    lock (_lock)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            _inbox.Add(chunk[i]);
                        }
                    }
                    arrived.Release();
                }
            }
            catch (Exception)
            {
            }
            // Only the loop of the current link may mark it closed.
            if (stream == _stream)
            {
                _closed = true;
            }
            // The final release wakes a waiting Receive, so it sees _closed straight away instead
            // of waiting out its timeout.
            arrived.Release();
        }
    }
}
