using System;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// The one-frame reads and writes the general device and event sources share. 8000 family:
    /// read {selector} answers [8] selector, value from [9]; write {selector, value} answers ACK.
    /// EEPROM family: the region's bytes from [4]; a write answer echoes the address.
    /// </summary>
    public static class PanelSettings
    {
        private static ISocketCommunicationService Socket => Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        private static bool IsRemote => Mvx.IoCProvider.Resolve<ICentralService>().IsRemoteConnection;

        /// <summary>
        /// A lost link reads as no answer (null), which no check accepts.
        /// </summary>
        private static async Task<byte[]> Send(Packet packet)
        {
            try
            {
                return await Socket.SendAndReceive(packet.FullPacket);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static async Task<byte[]> Read(CommandTypesAmt8000 cmd, byte selector, int length)
        {
            byte[] answer = await Answer(cmd, selector);
            if (answer == null || answer.Length < 9 + length)
            {
                return null;
            }
            return answer.Skip(9).Take(length).ToArray();
        }

        /// <summary>
        /// The whole answer to a read, null when it is not that read's echo.
        /// </summary>
        public static async Task<byte[]> Answer(CommandTypesAmt8000 cmd, byte selector)
        {
            byte[] answer = await Send(new Packet(cmd, new[] { selector }, IsRemote));
            return InterpreterInformationAmt8000.VerifyExpectedPacket(answer, cmd) ? answer : null;
        }

        public static async Task<bool> Write(CommandTypesAmt8000 cmd, byte selector, byte[] value)
        {
            byte[] answer = await Send(new Packet(cmd, new[] { selector }.Concat(value).ToArray(), IsRemote));
            return InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_ACK);
        }

        public static async Task<byte[]> Read(RegionToRead region, int length)
        {
            byte[] answer = await Send(new EEPROM().ReadEEPROM(region, length));
            if (!InterpreterInformation.VerifyExpectedPacket(answer, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER) || answer.Length < 5 + length)
            {
                return null;
            }
            return answer.Skip(4).Take(length).ToArray();
        }

        public static async Task<bool> Write(RegionToRead region, byte[] value)
        {
            var eeprom = new EEPROM();
            byte[] answer = await Send(eeprom.WriteEEPROM(region, value.Length, value));
            return eeprom.CheckWriteAnswer(answer, region);
        }
    }
}
