/*
 * Keeps an idle session alive. StartKeepAlive works only while the session is connected. It
 * cancels any earlier loop and starts a background loop that checks every second how long ago the
 * socket sent its last request. Once IdleSeconds have passed, the loop sends CMD_KEEP_ALIVE and
 * expects CMD_ACK back. Any other answer calls StopKeepAlive(true) and then Callback.
 * StopKeepAlive(false) only ends the loop and leaves the socket open.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Services
{
    /// <summary>
    /// While connected, sends CMD_KEEP_ALIVE whenever the link has been idle for IdleSeconds. A
    /// missing or wrong answer closes the session, sets LostConnection and runs Callback.
    /// </summary>
    public class KeepAliveService : IKeepAliveService
    {
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        /// <summary>
        /// There is one token source per loop, and replacing it cancels the previous loop, so a
        /// restart leaves one loop running.
        /// </summary>
        private CancellationTokenSource _running;

        public KeepAliveService()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public int IdleSeconds { get; set; } = 10;
        public bool LostConnection { get; private set; }
        public bool IsStag => _centralService.IsStag;
        public Client ConnectedAlarmPanel => _centralService.ConnectedAlarmPanel;
        public Action Callback { get; set; }

        public Task<bool> StartKeepAlive()
        {
            if (!_centralService.IsConnected)
            {
                return Task.FromResult(false);
            }
            _running?.Cancel();
            _running = new CancellationTokenSource();
            LostConnection = false;
            // The loop is not awaited, so StartKeepAlive returns true at once.
            _ = Run(_running.Token);
            return Task.FromResult(true);
        }

        public async Task StopKeepAlive(bool lostConnection = true)
        {
            _running?.Cancel();
            _running = null;
            LostConnection = lostConnection;
            if (lostConnection)
            {
                // The session is marked disconnected before the socket is closed.
                _centralService.IsConnected = false;
                await _socketCommunicationService.Close();
            }
        }

        private async Task Run(CancellationToken token)
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    await Task.Delay(1000, token);
                    // With IdleSeconds at 10 and the last request 4 s ago, the loop waits. Any
                    // request made by other code resets the wait through LastRequestTime.
                    if ((DateTime.Now - _socketCommunicationService.LastRequestTime).TotalSeconds < IdleSeconds)
                    {
                        continue;
                    }
                    // The packet carries the session's remote flag and an empty payload.
                    var packet = new Packet(CommandTypesAmt8000.CMD_KEEP_ALIVE, new byte[0], _centralService.IsRemoteConnection);
                    var answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                    // If the loop was stopped while waiting, the answer is ignored.
                    if (token.IsCancellationRequested)
                    {
                        return;
                    }
                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_ACK))
                    {
                        // The session is stopped before Callback runs, so the callback sees
                        // LostConnection true.
                        await StopKeepAlive(true);
                        Callback?.Invoke();
                        return;
                    }
                }
            }
            catch (TaskCanceledException)
            {
            }
        }
    }
}
