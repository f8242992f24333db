/*
 * Builds an IP-communication packet that wraps the local reset command and the code, then sends it
 * through a new online data source.
 */
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Resets
{
    /// <summary>
    /// Resets are offered to EEPROM-family panels only: {CMD_LOCAL_RESET, code}.
    /// </summary>
    public class OnlineResetRepositoryImpl : IOnlineResetRepository
    {
        public Task<bool> Reset(byte[] code)
        {
            // Only the first byte of code is sent, and an empty array throws
            // IndexOutOfRangeException here.
            var packet = new Packet(CommandTypes.CMD_IP_COMMUNICATION, new byte[] { (byte)CommandTypes.CMD_LOCAL_RESET, code[0] });
            return new OnlineDataSource().Command(packet, CommandTypes.CMD_LOCAL_RESET);
        }
    }
}
