/*
 * Reads the PGM output status and switches one PGM per call, each call with a new
 * OnlineDataSource. On EEPROM panels, switching PGMs 4 to 19 is a read-modify-write: the current
 * status is read and the whole 16-bit mask is rewritten.
 */
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Pgm;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online.Partitions
{
    public class OnlinePgmRepositoryImpl : IOnlinePgmRepository
    {
        public Task<Status> PgmStatus()
        {
            return new OnlineDataSource().ReadStatus(false);
        }

        /// <summary>
        /// 8000 family: {id - 1, on}. EEPROM family: PGM 1 to 3 toggle through the menu functions; PGM 4
        /// to 19 are sent together as 16 bits (bit 0 = PGM 4), the others kept as the status gives them.
        /// </summary>
        public async Task<bool> ActivatePgm(ActivatePgmDto activatePgmDto)
        {
            var dataSource = new OnlineDataSource();
            if (dataSource.Panel.IsAmt8000)
            {
                return await dataSource.Command(CommandTypesAmt8000.CMD_LIGA_DESLIGA_PGM, SelrenoWriteInformationBuilder.WriteTogglePgm(activatePgmDto.Index, activatePgmDto.IsActivating));
            }
            // Every index up to 3 takes the menu-function path, and IsActivating is not sent on
            // that path.
            if (activatePgmDto.Index <= 3)
            {
                return await dataSource.Command(PacketBuilder.CreateSetPgm1to3Packet(activatePgmDto.Index), CommandTypes.CMD_LOCAL_MENU_FUNCTIONS);
            }
            var status = await dataSource.ReadStatus(false);
            if (status == null)
            {
                // Without a status, the states of the other PGMs are unknown, so nothing is sent.
                return false;
            }
            var mask = new byte[2];
            foreach (var pgm in status.GetPgms().Where(p => p.Id >= 4 && p.Id <= 19))
            {
                // The requested PGM takes the new state, while every other PGM in range keeps its
                // reported state; a PGM missing from the status stays off.
                var on = pgm.Id == activatePgmDto.Index ? activatePgmDto.IsActivating : pgm.IsActivated;
                if (on)
                {
                    // For example, PGM 13 gives offset 9, which is byte 1, bit 1. PGM 4 maps to
                    // byte 0, bit 0, and PGM 19 to byte 1, bit 7.
                    mask[(pgm.Id - 4) / 8] |= (byte)(1 << ((pgm.Id - 4) % 8));
                }
            }
            return await dataSource.Command(PacketBuilder.CreateSetPgm4to19Packet(mask), CommandTypes.CMD_LOCAL_SET_PGM_4_TO_19);
        }
    }
}
