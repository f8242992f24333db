/*
 * Reads and saves the panel's GPRS settings, including the DNS servers, over TCP. A read fetches
 * 159 bytes starting at GPRSLINK_INTERVAL and parses them, together with the connected panel's
 * model and version, into a GprsWrapper. A save encodes only the DnsServer list, writes it to
 * EEPROM, and accepts the result only when the panel's reply passes CheckWriteAnswer.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core.MVx;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Data.DataSources.Tcp;
using Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Domain.Repositories;
using Amt2k.Core.DotnetStandard.Gprs.GprsEmails.Data.DataSources;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.DotnetStandard.Model;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsDnsServer.Data.DataSources.Tcp
{
    class GprsDnsServer2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;

        private ICentralService _centralService;
        private string CLASS_NAME = "GprsDnsServer2018DataSource ";

        /// <summary>
        /// Services are resolved from the MvvmCross IoC container, so they must be registered
        /// before this data source is constructed.
        /// </summary>
        public GprsDnsServer2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            // This wrapper is created before the read, so a failed read returns this new wrapper
            // rather than null.
            GprsWrapper gprsWrapper = new GprsWrapper();
            try
            {
                Packet messagePacket = readMem.ReadEEPROM(RegionToRead.GPRSLINK_INTERVAL, 159);
                // The raw reply goes straight to the parser, along with the model and version of
                // the currently connected panel.
                gprsWrapper = InterpreterInformation.ReadGprsWrapper(
                    await _socketCommunicationService.SendAndReceive(messagePacket.FullPacket, 1024, 0),
                    _centralService.ConnectedAlarmPanel.Model, _centralService.ConnectedAlarmPanel.Version
               );
                return gprsWrapper;
            }
            catch (Exception e)
            {
                return gprsWrapper;
            }
        }

        public async Task<bool> SaveData(object gprs)
        {
            EEPROM memory = new EEPROM();
            GprsWrapper gprsWrapper = (GprsWrapper)gprs;

            try
            {
                byte[] dnsServer = WriteInformationBuilder.WriteGprsDnsServers(gprsWrapper.DnsServer);
                // The write length equals the length of the encoded buffer, so the number of bytes
                // written follows the encoder's output.
                Packet messagePacket = memory.WriteEEPROM((RegionToRead)1476, dnsServer.Length, dnsServer);
                byte[] data = await _socketCommunicationService.SendAndReceive(messagePacket.FullPacket, 1024, 0);
                // The reply is checked against GPRS_DNS_SERVERS. A reply that does not pass the
                // check makes the save return false.
                if (!memory.CheckWriteAnswer(data, RegionToRead.GPRS_DNS_SERVERS))
                    return false;

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }
}
