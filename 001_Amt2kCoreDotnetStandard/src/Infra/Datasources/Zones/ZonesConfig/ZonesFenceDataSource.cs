/*
 * Reads and writes zone configuration using PacketFence framing and CommandTypesAmt8000 memory
 * commands over the shared socket service. ReadData sends one fixed read request and hands the raw
 * reply to SelrenoInterpreterInformation. SaveData serializes a ZonesWrapper with
 * SelrenoWriteInformationBuilder and counts the write as done only when the ack check passes.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Builders;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesConfig
{
    public class ZonesFenceDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "ZonesFenceDataSource";
        public ZonesFenceDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }
        /// <summary>
        /// The four request bytes are fixed, so every call sends the same request. Any exception
        /// returns a ZonesWrapper with Zones unset.
        /// </summary>
        public async Task<object> ReadData()
        {
            var zonesWrapper = new ZonesWrapper();
            try
            {
                byte[] data = new byte[1];
                data = new byte[4];
                data[0] = 0x00;
                data[1] = 0x00;
                data[2] = 0x00;
                data[3] = (byte)0x80;
                var information = new PacketFence(CommandTypesAmt8000.CMD_READ_MEMORY_, data);
                byte[] rcvBuffer = await _socketCommunicationService.SendAndReceive(information.FullPacket, 1024);
                zonesWrapper.Zones = SelrenoInterpreterInformation.ReadZonesInfo(rcvBuffer);
                return zonesWrapper;
            }
            catch (Exception)
            {
                return zonesWrapper;
            }
        }
        /// <summary>
        /// The cast runs before the try block, so an argument that is not a ZonesWrapper throws
        /// InvalidCastException to the caller instead of returning false.
        /// </summary>
        public async Task<bool> SaveData(Object zones)
        {
            ZonesWrapper zonesWrapper = (ZonesWrapper)zones;
            try
            {
                byte[] dataToSend = SelrenoWriteInformationBuilder.WriteZonesData(zonesWrapper);
                var generalPackage = new PacketFence(CommandTypesAmt8000.CMD_WRITE_MEMORY_, dataToSend);
                byte[] answer = await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket, 1024);
                // The ack check gets both the reply and the packet that was sent; a failed check
                // or any exception returns false.
                if (!PacketBuilder.VerifyExpectedAckNack(answer, generalPackage.FullPacket))
                {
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
