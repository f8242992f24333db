/*
 * Starts and stops keep-alive. StopKeepAlive defaults lostConnection to true. The connected Client
 * and IsStag are read-only here, and Callback holds an assignable Action.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Services
{
    public interface IKeepAliveService
    {
        Task<bool> StartKeepAlive();
        Task StopKeepAlive(bool lostConnection = true);
        bool LostConnection { get; }
        bool IsStag { get; }
        Client ConnectedAlarmPanel { get; }
        Action Callback { get; set; }
    }
}
