using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesConfig
{
    /// <summary>
    /// Global zone settings of the ANM 24 NET through its read/write command pair. A failed read
    /// gives an empty wrapper, a failed save false.
    /// </summary>
    public class Zones24NetDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public Zones24NetDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            try
            {
                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_ZONAS_CONFIGURACOES, new byte[1], _centralService.IsRemoteConnection);
                return InterpreterInformationAmt8000.ReadZonesConfig24Net(await _socketCommunicationService.SendAndReceive(packet.FullPacket)) ?? new ZonesWrapper();
            }
            catch (Exception)
            {
                return new ZonesWrapper();
            }
        }

        public async Task<bool> SaveData(object zones)
        {
            try
            {
                Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_ZONAS_CONFIGURACOES, WriteInformationBuilder.WriteZonesConfig24Net((ZonesWrapper)zones), _centralService.IsRemoteConnection);
                return InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(packet.FullPacket), CommandTypesAmt8000.CMD_ACK);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
