/*
 * Serves the online screens, building a new OnlineDataSource for each call. Each call branches on
 * whether the connected panel is in the 8000 family, which has its own command set, or the EEPROM
 * family, which uses menu-function and IP-communication packets. Arm and disarm report success
 * from the panel's answer, while DisableAlarm and the status reads return a Status that may be
 * null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Domain.Dto.Online;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.InformationCell;
using Amt2k.Core.DotnetStandard.Infra.Datasources.SearchPanel;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Online
{
    public class OnlineRepository : IOnlineRepository
    {
        /// <summary>
        /// Identifies the device on the open socket by its MAC and model.
        /// </summary>
        public Task<Client> GetAlarmPanelModel()
        {
            return new SearchPanelsDataSource().SearchWithPanelAlreadyConnected();
        }

        public Task<Status> GetAlarmPanelStatus(bool withZones = true)
        {
            return new OnlineDataSource().ReadStatus(withZones);
        }

        public async Task<Status> DisableAlarm()
        {
            var dataSource = new OnlineDataSource();
            if (dataSource.Panel.IsAmt8000)
            {
                await dataSource.Command(CommandTypesAmt8000.CMD_DESLIGA_SIRENE, new byte[0]);
            }
            else
            {
                // On EEPROM panels the disable-alarm packet goes through the menu functions
                // command. In both branches the command's answer is ignored, and the status read
                // afterwards, without zones, decides the result.
                await dataSource.Command(PacketBuilder.CreateDisableAlarmPacket(), CommandTypes.CMD_LOCAL_MENU_FUNCTIONS);
            }
            return await dataSource.ReadStatus(false);
        }

        /// <summary>
        /// Partitions go out as their index (Id - 1). 8000 family: {index, 0 off / 1 on / 2 stay}.
        /// EEPROM family: arm {index}, refused when the panel reports open zones, or disarm {index}.
        /// </summary>
        public async Task<bool> ActivatePanel(ActivatePanelDto activatePanelDto)
        {
            var dataSource = new OnlineDataSource();
            // For example, partition 3 is sent as index 2.
            var index = activatePanelDto.Partition - 1;
            if (dataSource.Panel.IsAmt8000)
            {
                // Arming in stay mode sends 2, plain arming sends 1, and disarming sends 0
                // whatever Stay is set to.
                var value = activatePanelDto.IsActivating ? (activatePanelDto.Stay ? 2 : 1) : 0;
                return await dataSource.Command(CommandTypesAmt8000.CMD_ARME_DESARME_PARTICAO, SelrenoWriteInformationBuilder.WriteEnableParition(index, value));
            }
            if (!activatePanelDto.IsActivating)
            {
                var disarm = new Packet(CommandTypes.CMD_IP_COMMUNICATION, new byte[] { (byte)CommandTypes.CMD_LOCAL_REMOTE_DISARM, (byte)index });
                return await dataSource.Command(disarm, CommandTypes.CMD_LOCAL_REMOTE_DISARM);
            }
            // Arming uses Exchange to get the raw answer, because success needs both the arm
            // acknowledgement and no open zones reported in that same answer.
            var answer = await dataSource.Exchange(PacketBuilder.CreatePartitionArmPacket(index));
            return PacketBuilder.VeryfyCommandAnswer(CommandTypes.CMD_LOCAL_REMOTE_ARM, answer) && !PacketBuilder.CheckForOpenedZones(answer);
        }

        public async Task<List<Item>> GetStatusItems(string section)
        {
            var dataSource = new OnlineDataSource();
            // Section names are compared exactly: "cell" and "bus" have their own paths, and any
            // other string, not only "connections", reads the connections list.
            if (section == "cell")
            {
                if (dataSource.Panel.IsAmt8000)
                {
                    return (await new OnlineInformationCell8000DataSource().GetInfos()).CellCard.CellCardList;
                }
                var status = await dataSource.ReadStatus(false);
                // A null status gives an empty list, as does a missing status answer below.
                return status == null ? new List<Item>() : OnlineInterpreter.ReadCellCard(status).CellCardList;
            }
            var (answer, at) = await dataSource.ReadStatusAnswer();
            if (answer == null)
            {
                return new List<Item>();
            }
            return section == "bus" ? OnlineInterpreter.ReadBusDevices(answer, at) : OnlineInterpreter.ReadConnections(answer, at);
        }
    }
}
