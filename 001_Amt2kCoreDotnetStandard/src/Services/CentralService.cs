using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Services
{
    /// <summary>
    /// Session state, filled by the login use cases.
    /// </summary>
    public class CentralService : ICentralService
    {
        public Client ConnectedAlarmPanel { get; set; }
        public bool IsConnected { get; set; }
        public bool IsRemoteConnection { get; set; }
        public bool IsMasterConnection { get; set; }
        /// <summary>
        /// Every session here goes to a real panel.
        /// </summary>
        public bool IsFakeConnection => false;
        public bool IsStag { get; set; }
        public bool IsBootMode { get; set; }
        public string ApplicationLanguage { get; set; }
    }
}
