/*
 * Reads and writes the EEPROM-panel time zone byte. The region is chosen once, from the connected
 * panel's model, when the instance is built.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Time zone of the EEPROM panels: one signed byte at TIMEZONE, or at TIMEZONE_2118_2018E3G_2016E3G
    /// on the 2118 EG and 2018 E3G.
    /// </summary>
    public class GeneralTimezoneDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        private RegionToRead _region;

        public GeneralTimezoneDataSource()
        {
            // The model match is exact and case-sensitive, so any other text, such as "AMT 2118
            // eg", falls to TIMEZONE. An instance kept across panel changes keeps its first
            // choice.
            var model = Mvx.IoCProvider.Resolve<ICentralService>().ConnectedAlarmPanel.Model;
            _region = model.Equals("AMT 2118 EG") || model.Equals("AMT 2018 E3G") ? RegionToRead.TIMEZONE_2118_2018E3G_2016E3G : RegionToRead.TIMEZONE;
        }

        public async Task<object> ReadData()
        {
            // There is no try/catch, so a failed exchange reaches the caller.
            return InterpreterInformation.ReadTimezone(await _socketCommunicationService.SendAndReceive(new EEPROM().ReadEEPROM(_region).FullPacket, 1024));
        }

        public async Task<bool> SaveData(object general)
        {
            var mem = new EEPROM();
            try
            {
                // One byte built from the wrapper is written with no prior read. Any exception,
                // including a cast failure, gives false.
                var data = new[] { WriteInformationBuilder.WriteTimezone((GeneralWrapper)general) };
                var answer = await _socketCommunicationService.SendAndReceive(mem.WriteEEPROM(_region, 1, data).FullPacket, 1024);
                return mem.CheckWriteAnswer(answer, _region);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
