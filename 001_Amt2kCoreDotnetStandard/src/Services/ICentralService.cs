/*
 * Shared connection state: the connected Client, several connection flags and the application
 * language. Every member is settable except IsFakeConnection, which is read-only.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Services
{
    public interface ICentralService
    {
        Client ConnectedAlarmPanel { get; set; }
        bool IsConnected { get; set; }
        bool IsRemoteConnection { get; set; }
        bool IsMasterConnection { get; set; }
        bool IsFakeConnection { get; }
        bool IsStag { get; set; }
        bool IsBootMode { get; set; }
        string ApplicationLanguage { get; set; }
    }
}
