/*
 * Handles the GPRS connection settings of EEPROM panels. ReadData parses a 159-byte block starting
 * at GPRSLINK_INTERVAL using the panel's model and version. SaveData changes only the connection
 * bits of the GPRS_FLAGS byte through a read, merge and write.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Gprs.GprsLigacaoTelephone
{
    /// <summary>
    /// Reads the GPRS block and writes back only the connection bits of the GPRS flags byte.
    /// </summary>
    internal class GprsLigacaoTelephone2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public GprsLigacaoTelephone2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            try
            {
                Packet packet = new EEPROM().ReadEEPROM(RegionToRead.GPRSLINK_INTERVAL, 159);
                // Any exception yields an empty GprsWrapper instead of an error.
                return InterpreterInformation.ReadGprsWrapper(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0),
                    _centralService.ConnectedAlarmPanel.Model, _centralService.ConnectedAlarmPanel.Version);
            }
            catch (Exception)
            {
                return new GprsWrapper();
            }
        }

        public async Task<bool> SaveData(object gprs)
        {
            EEPROM memory = new EEPROM();
            GprsWrapper gprsWrapper = (GprsWrapper)gprs;
            try
            {
                // Read first so that the other bits of the byte (2G only...) keep their values.
                byte[] data = await _socketCommunicationService.SendAndReceive(memory.ReadEEPROM(RegionToRead.GPRS_FLAGS, 1).FullPacket, 1024, 0);
                // An answer of another type stops the save before anything is written.
                if (!InterpreterInformation.VerifyExpectedPacket(data, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER))
                    return false;
                // Index 4 of the answer holds the stored byte.
                byte flags = data[4];
                // A key's index in GPRS_CONNECTION_FLAGS is its bit number, and a key missing from
                // the wrapper leaves that bit as read. Only the exact text "true" sets a bit, so
                // "True" clears it.
                for (int bit = 0; bit < InterpreterInformation.GPRS_CONNECTION_FLAGS.Length; bit++)
                {
                    var item = gprsWrapper.Connection.Find(e => e.Key == InterpreterInformation.GPRS_CONNECTION_FLAGS[bit]);
                    if (item != null)
                        flags = WriteInformationBuilder.InsertBitIntoByte(flags, bit, item.Value == "true");
                }
                // The merged byte goes to the same region that was read, with length 1.
                data = await _socketCommunicationService.SendAndReceive(memory.WriteEEPROM(RegionToRead.GPRS_FLAGS, 1, new[] { flags }).FullPacket, 1024, 0);
                return memory.CheckWriteAnswer(data, RegionToRead.GPRS_FLAGS);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
