/*
 * Reads 4 bytes from SIREN_TIME into the timing items and writes the items back as one block.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Timings of the EEPROM panels: 4 bytes from SIREN_TIME (siren, entry A, entry B, exit).
    /// </summary>
    public class GeneralTimingDataSource : IDataSource
    {
        /// <summary>
        /// Resolved when the instance is built, so the container must already hold the service.
        /// </summary>
        private ISocketCommunicationService _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();

        public async Task<object> ReadData()
        {
            var packet = new EEPROM().ReadEEPROM(RegionToRead.SIREN_TIME, 4);
            // There is no try/catch, so a failed exchange reaches the caller.
            return InterpreterInformation.ReadTiming(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024));
        }

        public async Task<bool> SaveData(object general)
        {
            var mem = new EEPROM();
            try
            {
                // The write length is data.Length, so the number of TimingKeys decides how many
                // bytes go out from SIREN_TIME. Any exception gives false.
                var data = WriteInformationBuilder.WriteNumbers(((GeneralWrapper)general).Timing.Items, InterpreterInformation.TimingKeys);
                var answer = await _socketCommunicationService.SendAndReceive(mem.WriteEEPROM(RegionToRead.SIREN_TIME, data.Length, data).FullPacket, 1024);
                return mem.CheckWriteAnswer(answer, RegionToRead.SIREN_TIME);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
