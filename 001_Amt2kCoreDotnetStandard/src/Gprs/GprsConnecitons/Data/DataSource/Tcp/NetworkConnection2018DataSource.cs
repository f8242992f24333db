/*
 * Reads and writes the panel's Only2g network setting over TCP. The setting is one bit, 0x40, in
 * the GPRS flags byte of the panel's EEPROM. Reading sends a one-byte EEPROM read packet and hands
 * the reply to Interpreters.ReadNetworkConnection. Saving is a read-modify-write: it fetches the
 * current byte, changes only bit 0x40, and writes that byte back.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core.MVx;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Data.Model;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Domain.Entity;
using Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Utils;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.DotnetStandard.Model;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Gprs.GprsConnecitons.Data.DataSource.Tcp
{
    class NetworkConnection2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;
        private ILogWriter _logWriter;
        
        static string CLASS_NAME = "NetworkConnection2018DataSource ";

        /// <summary>
        /// Services are resolved from the MvvmCross IoC container at construction, so they must
        /// already be registered when this data source is created.
        /// </summary>
        public NetworkConnection2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();

            // This default entity has Only2g false. It is returned when the panel gives no reply,
            // so the screen shows the flag cleared. An error while reading returns null.
            NetworkConnectionEntity networkConnectionEntity = new NetworkConnectionModel();
            try
            {
                Packet packet = readMem.ReadEEPROM(RegionToRead.GPRS_FLAGS, 1);
                byte[] data = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);
                if (data == null)
                    return networkConnectionEntity;

                // The interpreter reads data[4]. A reply shorter than five bytes throws here, and
                // the catch below turns that into null.
                networkConnectionEntity = Interpreters.ReadNetworkConnection(data);

                return networkConnectionEntity;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> SaveData(object gprs)
        {
            EEPROM readMem = new EEPROM();

            var networkConnectionEntity = (NetworkConnectionEntity)gprs;
            try
            {
                // The current byte is read first so that the other flag bits in the same byte are
                // kept when only Only2g changes.
                Packet messagePacket = readMem.ReadEEPROM(RegionToRead.GPRS_FLAGS, 1);
                byte[] data = await _socketCommunicationService.SendAndReceive(messagePacket.FullPacket, 1024, 0);
                if (data == null)
                    return false;

                // This sets or clears bit 0x40 and leaves the other bits alone. For example, 0x05
                // with Only2g true becomes 0x45, and 0x45 with Only2g false becomes 0x05.
                data[4] = networkConnectionEntity.Only2g ? (byte)(data[4] | 0x40) : (byte)(data[4] & ~0x40);
                // Only the one modified byte is sent back, in a one-byte write packet.
                messagePacket = readMem.WriteEEPROM((RegionToRead)1492, 1, new byte[] { data[4] });

                data = await _socketCommunicationService.SendAndReceive(messagePacket.FullPacket, 1024, 0);
                // Only a null reply counts as failure here. The contents of the reply are not
                // checked.
                if (data == null)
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
