/*
 * Reads and writes a panel's Ethernet settings as one block of the EEPROM region ETHERNET_CONFIG
 * rather than field by field. EEPROM builds the read and write packets, InterpreterInformation
 * turns the read answer into an EthernetWrapper, and WriteInformationBuilder turns the wrapper
 * back into bytes, both taking the connected panel into account.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard
{
    public class EthernetIpConfigDataSource : IDataSource
    {
        private string CLASS_NAME = "EthernetIpConfigDataSource";

        private ISocketCommunicationService _socketCommunicationService;

        private ILogWriter _logWriter;

        private ICentralService _centralService;
        public EthernetIpConfigDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EEPROM memory = new EEPROM();
            EthernetWrapper ethernetWrapper = new EthernetWrapper();

            try
            {
                // The read passes 31 as the second argument; the write below passes buffer.Length
                // in that position.
                Packet generalPacket = memory.ReadEEPROM(RegionToRead.ETHERNET_CONFIG, 31);

                byte[] answer = await _socketCommunicationService.SendAndReceive(generalPacket.FullPacket, 1024, 0);

                // The interpreter's result, null included, is returned as it is.
                if ((ethernetWrapper = InterpreterInformation.ReadEthernetWrapper(answer, _centralService.ConnectedAlarmPanel)) == null)
                {
                    return ethernetWrapper;
                }

                return ethernetWrapper;
            }
            catch (Exception ex)
            {
                // An exception returns the fresh, unfilled wrapper rather than null.
                return ethernetWrapper;
            }
        }

        public async Task<bool> SaveData(object eth)
        {
            EEPROM memory = new EEPROM();
            EthernetWrapper ethernetWrapper = (EthernetWrapper)eth;

            try
            {
                byte[] buffer = WriteInformationBuilder.WriteEthernetWrapper(ethernetWrapper, _centralService.ConnectedAlarmPanel);

                // A null buffer from the builder fails the save without contacting the panel.
                if (buffer == null)
                {
                    return false;
                }
                byte[] answer;
                Packet generalPacket = memory.WriteEEPROM(RegionToRead.ETHERNET_CONFIG, buffer.Length, buffer);

                answer = await _socketCommunicationService.SendAndReceive(generalPacket.FullPacket, 1024, 0);

                // An empty answer is logged and treated as failure before the answer check runs.
                if (answer.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");
                    return false;
                }

                // CheckWriteAnswer judges the answer against the ETHERNET_CONFIG region that was
                // written.
                if (!memory.CheckWriteAnswer(answer, RegionToRead.ETHERNET_CONFIG))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }


        }
    }
}
