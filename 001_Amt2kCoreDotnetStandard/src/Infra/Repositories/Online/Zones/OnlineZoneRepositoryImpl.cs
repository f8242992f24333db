/*
 * Sends zone bypass and triggered-zone clearing commands to the connected panel and reads zone
 * status. Each call chooses between the 8000-family command set and the EEPROM-family packets.
 * Each method creates a fresh OnlineDataSource and asks its Panel which family is connected, so no
 * state carries over between calls. On the EEPROM path the zone list is first folded into an
 * eight-byte mask, and the packet is built from that mask.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Zones
{
    public class OnlineZoneRepositoryImpl : IOnlineZoneRepository
    {
        /// <summary>
        /// 8000 family: {FF, one byte per zone}. EEPROM family: 64 bits, bit (Id - 1) set for a bypassed zone.
        /// </summary>
        public async Task<bool> BypassZone(List<ZoneEntity> zones)
        {
            var dataSource = new OnlineDataSource();
            if (dataSource.Panel.IsAmt8000)
            {
                return await dataSource.Command(CommandTypesAmt8000.CMD_ANULA_ZONAS, SelrenoWriteInformationBuilder.WriteZoneCancelling(zones));
            }
            var mask = new byte[8];
            foreach (var zone in zones)
            {
                if (zone.IsCancelled && zone.Id <= 64)
                {
                    // Example: cancelled zone 10 gives index (10 - 1) / 8 = 1 and bit (10 - 1) % 8
                    // = 1, so mask[1] |= 0x02. Zones that are not cancelled, or whose Id is above
                    // 64, leave their bits clear.
                    mask[(zone.Id - 1) / 8] |= (byte)(1 << ((zone.Id - 1) % 8));
                }
            }
            return await dataSource.Command(PacketBuilder.CreateZoneCancellingPacket(mask), CommandTypes.CMD_LOCAL_BYPASS);
        }

        public async Task<bool> ClearTriggeredZones()
        {
            var dataSource = new OnlineDataSource();
            if (dataSource.Panel.IsAmt8000)
            {
                return await dataSource.Command(CommandTypesAmt8000.CMD_LIMPA_DISPAROS, new byte[0]);
            }
            return await dataSource.Command(PacketBuilder.CreateInfoPacket(CommandTypes.CMD_LOCAL_CLEAN_TRIGGERED_ZONES), CommandTypes.CMD_LOCAL_CLEAN_TRIGGERED_ZONES);
        }

        public Task<Status> ZonesStatus()
        {
            return new OnlineDataSource().ReadStatus();
        }
    }
}
