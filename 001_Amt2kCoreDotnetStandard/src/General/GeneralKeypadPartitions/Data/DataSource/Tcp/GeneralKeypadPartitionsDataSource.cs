/*
 * Reads and writes keypad-to-partition assignments in the device's EEPROM over the socket
 * connection. ReadData sends a read packet for the keypad partition region and lets
 * InterpreterInformation decode the reply into the wrapper. SaveData packs the wrapper's
 * assignments into bytes and writes them back. Both methods swallow every exception: ReadData then
 * returns an empty wrapper, and SaveData returns false. Services are resolved from the MvvmCross
 * IoC container, so they must be registered before this class is constructed.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;
using Amt2k.Core.DotnetStandard.General.GeneralKeypadPartitions.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.General.GeneralKeypadPartitions.Data.DataSource.Tcp
{
    internal class GeneralKeypadPartitionsDataSource : IGeneralKeypadPartitionsDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;  
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "GeneralBlock2018DataSource";

        public GeneralKeypadPartitionsDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<GeneralWrapper> ReadData()
        {
            var eeprom = new EEPROM();
            var wrapper = new GeneralWrapper();
            try
            {
                // The read and the write both cover 4 bytes, one per keypad in SaveData's layout.
                var packet = eeprom.ReadEEPROM(RegionToRead.KEYPAD_PARTITION, 4);

                var ret = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);
                var response = InterpreterInformation.ReadKeypadPartitions(ret);
                if (response == null)
                {
                    return wrapper;
                }
                wrapper.KeypadPartitions = response;
                return wrapper;
            }
            catch (Exception ex)
            {
                return wrapper;
            }
        }

        public async Task<bool> SaveData(object gen)
        {
            var eeprom = new EEPROM();
            var wrapper = (GeneralWrapper)gen;
            try
            {
                byte[] zonesEnabled = new byte[4];

                // Each keypad becomes one byte, with bit j set when its partition j is assigned,
                // so partitions [true, false, true] give 0b101 = 5. A fifth keypad would index
                // past the 4-byte array and end in the catch, which returns false.
                for (int i = 0; i < wrapper.KeypadPartitions.Count; i++)
                {
                    for (int j = 0; j < wrapper.KeypadPartitions[i].Partitions.Count; j++)
                    {
                        long b = Convert.ToByte(wrapper.KeypadPartitions[i].Partitions[j].Assigned) << j;
                        zonesEnabled[i] |= (byte)b;
                    }
                }

                var packet = eeprom.WriteEEPROM(RegionToRead.KEYPAD_PARTITION, zonesEnabled.Length, zonesEnabled);

                var ret = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);
                // Any non-empty reply counts as success; its content is not inspected.
                if (ret == null || ret.Length == 0)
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
