/*
 * Reads and writes 8000-family reporting telephones with one command per telephone, in TELEPHONES
 * order, using selector n + 1. A read stops at the first answer that is not a CMD_READ_TELEFONES
 * packet and returns the telephones gathered so far. A save stops at the first telephone that is
 * not acknowledged and returns false. Earlier writes stay on the panel when a later one fails.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Reporting telephones of the 8000 family: CMD_READ/WRITE_TELEFONES per telephone, selector
    /// 1..8, answer [8] selector, [9..18] the digits as InterpreterInformation.ReadDigits reads them.
    /// </summary>
    public class CommunicationTelephones8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public CommunicationTelephones8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            var wrapper = new CommunicationWrapper();
            try
            {
                for (int n = 0; n < InterpreterInformation.TELEPHONES.Length; n++)
                {
                    // The selector is one-based: TELEPHONES[0] is requested as 1, TELEPHONES[1] as
                    // 2, and so on.
                    Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_TELEFONES, new[] { (byte)(n + 1) }, _centralService.IsRemoteConnection);
                    byte[] answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);
                    // An unexpected answer ends the loop, so the wrapper may hold fewer telephones
                    // than TELEPHONES lists.
                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_READ_TELEFONES))
                        return wrapper;
                    // Named pairs the digits with the key TELEPHONES[n], which is the key SaveData
                    // later searches for.
                    wrapper.Telephones.Add(InterpreterInformation.Named(InterpreterInformation.TELEPHONES[n],
                        InterpreterInformation.ReadDigits(answer, 9, InterpreterInformation.TELEPHONE_BYTES), ItemType.Text));
                }
                return wrapper;
            }
            catch (Exception)
            {
                // An exception mid-loop still returns the telephones already read.
                return wrapper;
            }
        }

        public async Task<bool> SaveData(object communication)
        {
            try
            {
                var telephones = ((CommunicationWrapper)communication).Telephones;
                for (int n = 0; n < InterpreterInformation.TELEPHONES.Length; n++)
                {
                    // One selector byte followed by this telephone's digits.
                    byte[] buffer = new byte[1 + InterpreterInformation.TELEPHONE_BYTES];
                    buffer[0] = (byte)(n + 1);
                    // A telephone absent from the wrapper passes null digits for its slot.
                    WriteInformationBuilder.WriteDigits(buffer, 1, InterpreterInformation.TELEPHONE_BYTES, telephones.Find(e => e.Key == InterpreterInformation.TELEPHONES[n])?.Value);
                    Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_TELEFONES, buffer, _centralService.IsRemoteConnection);
                    // Each write must be acknowledged before the next telephone is sent.
                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
