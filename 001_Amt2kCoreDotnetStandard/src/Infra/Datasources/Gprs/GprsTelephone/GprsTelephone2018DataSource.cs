/*
 * Reads and writes the GPRS settings of the connected alarm panel through the socket service.
 * ReadData fetches one EEPROM block and hands the reply, together with the panel's model and
 * version, to InterpreterInformation.ReadGprsWrapper. SaveData writes back only the SMS phone
 * numbers. Exceptions become an empty wrapper on read and false on save.
 */
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Protocol.DotnetStandard;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Gprs.GprsTelephone
{
    internal class GprsTelephone2018DataSource : IDataSource
    {
        ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "GprsTelephone2018DataSource ";
        public GprsTelephone2018DataSource()
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        /// <summary>
        /// Requests 159 bytes from GPRSLINK_INTERVAL. Any throw while building, sending or parsing
        /// returns the new, empty GprsWrapper, so a caller cannot tell a failed read from empty
        /// settings.
        /// </summary>
        public async Task<dynamic> ReadData()
        {
            EEPROM read = new EEPROM();
            GprsWrapper result = new GprsWrapper();
            try
            {
                Packet packet = read.ReadEEPROM(RegionToRead.GPRSLINK_INTERVAL, 159);
                return result = InterpreterInformation.ReadGprsWrapper(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024), _centralService.ConnectedAlarmPanel.Model, _centralService.ConnectedAlarmPanel.Version);
            }
            catch (Exception exp)
            {
                return result;
            }
        }

        public async Task<bool> SaveData(dynamic gprs)
        {
            EEPROM memory = new EEPROM();
            // The cast sits outside the try, so an argument that is not a GprsWrapper throws to
            // the caller instead of returning false.
            GprsWrapper gprsWrapper = (GprsWrapper)gprs;

            // Only the model string compared here, at Version 50 or higher, skips the write and
            // gets false. Every other panel is written.
            if (_centralService.ConnectedAlarmPanel.Model != "AMT 4010 Smart" || _centralService.ConnectedAlarmPanel.Version < 50)
            {
                try
                {
                    byte[] buffer = WriteInformationBuilder.WriteSmsNumbers(gprsWrapper.SmsPhoneNumbers);
                    Packet packet = memory.WriteEEPROM((RegionToRead)RegionToRead.GPRS_SMS_NUMBERS, buffer.Length, buffer);
                    byte[] result = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                    if (!memory.CheckWriteAnswer(result, RegionToRead.GPRS_SMS_NUMBERS))
                    {
                        return false;
                    }

                    return true;
                }
                catch (Exception e)
                {
                    return false;
                }

            }

            return false;
        }
    }
}
