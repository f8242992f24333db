/*
 * Builds the cellular-module section of the online status for the panel models named in the code,
 * over the shared TCP connection. Newer PRO and LITE firmware is read with a single G2 full-status
 * request that carries every cellular field. Other panels need the older full-status request plus
 * a GPRS signal-level request, and the two replies are combined. Both paths add display items to
 * liveInfo.CellCard.CellCardList, and any exception returns whatever had been built so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Infra.Tcp.Packet.Sender;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Extensions;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.InformationCell
{
    public class OnlineInformationCell8000DataSource : IOnlineInformationCellDataSource
    {
        private ISocketCommunicationService _tcpSocketClient;
        private ICentralService _centralService;
        private ILogWriter _logWriter;
        private string CLASS_NAME = "OnlineInformationCell8000DataSource";

        public OnlineInformationCell8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _tcpSocketClient = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }
        public async Task<OnlineWrapper> GetInfos()
        {
            var liveInfo = new OnlineWrapper();
            liveInfo.CellCard = new CellCard();
            try
            {
                var cmd = new byte[0];
                var payload = new byte[0];


                // The G2 path is taken only for the PRO or LITE model strings at version 3.2.4 or
                // higher, as judged by VersionComparer. A reply that is null or all zeros returns
                // the empty card list.
                if ((_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO") ||
                   _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE")) && 
                   VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.2.4"))
                {
                    payload = new byte[1] { 0 };
                    var packet = new Packet(CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000_G2, payload, _centralService.IsRemoteConnection);
                    var statusG2Data = await _tcpSocketClient.SendAndReceive(packet.FullPacket);
                    if (statusG2Data == null|| statusG2Data.Where(x => x != 0).Count() <= 0)
                    {
                        return liveInfo;
                    }
                    // Read8000StatusFullG2 fills this default Status from the reply and the
                    // connected panel; it starts with voltage "0.0V" and empty text fields.
                    var statusFull = Status.Create("0.0V", "", false, "", "", 0, "", "", 0, "", "", "", false, "", "", "", "", "", "", "", "",false);
                    statusFull = OnlineInterpreter.Read8000StatusFullG2(statusG2Data, _centralService.ConnectedAlarmPanel, statusFull);
                    // Network and SIM-in-use keep only the text before the first '-', so "A-B"
                    // shows "A", and a value without '-' is shown whole.
                    var statusModuleXg_2G_3G_4GG2 = new Item(ItemKeys.ONLINE_STATUS_MODULE_XG_2G_3G_4G,
                        statusFull.CellPhoneNetwork.Split('-')[0], ItemType.DisplayText);
                    liveInfo.CellCard.CellCardList.Add(statusModuleXg_2G_3G_4GG2);
                    var levelDeSinalCardCellG2 = new Item(ItemKeys.ONLINE_STATUS_LEVEL_SIGNAL_CELL_CARD, statusFull.SimCardSignalLevel, ItemType.DisplayText);
                    liveInfo.CellCard.CellCardList.Add(levelDeSinalCardCellG2);
                    var chipCardCellG2 = new Item(ItemKeys.ONLINE_STATUS_CHIP_CELL_CARD, statusFull.SimCardInUse.Split('-')[0], ItemType.DisplayText);
                    liveInfo.CellCard.CellCardList.Add(chipCardCellG2);
                    var operadoraCellCard = new Item(ItemKeys.ONLINE_STATUS_OPERATOR_CELL_CARD,
                        statusFull.SimCardOperator, ItemType.DisplayText);
                    liveInfo.CellCard.CellCardList.Add(operadoraCellCard);
                    var idChipCellCard = new Item(ItemKeys.ONLINE_STATUS_ID_CHIP_CELL_CARD, statusFull.SimId,
                        ItemType.DisplayText);
                    liveInfo.CellCard.CellCardList.Add(idChipCellCard);
                    var imeiModuleCellCard = new Item(ItemKeys.ONLINE_STATUS_IMEI_MODULE_CELL_CARD, statusFull.SimImei,
                        ItemType.DisplayText);
                    liveInfo.CellCard.CellCardList.Add(imeiModuleCellCard);
                    return liveInfo;
                }
                // On the legacy path, the full-status reply fills liveInfo through ReadStatusFull,
                // and a null result is returned as null.
                var packetFullStatus = new Packet(CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000, cmd, _centralService.IsRemoteConnection);
                cmd = new byte[195];
                var zones = new List<Zone>();
                var nZones = _centralService.ConnectedAlarmPanel.NumberOfZones;
                var statusFullData = await _tcpSocketClient.SendAndReceive(packetFullStatus.FullPacket);
                liveInfo = InterpreterInformationAmt8000.ReadStatusFull(statusFullData, liveInfo, _centralService.ConnectedAlarmPanel);
                if (liveInfo == null)
                {
                    return liveInfo;
                }
                payload = new byte[0];
                var packetGetLevelSignalGPRS = new Packet(CommandTypesAmt8000.CMD_READ_NIVEL_DE_SINAL_GPRS, payload, _centralService.IsRemoteConnection);
                var apn = await _tcpSocketClient.SendAndReceive(packetGetLevelSignalGPRS.FullPacket);
                var nivelDeSinalMenu = InterpreterInformationAmt8000.ReadCardCellLevelSignalMenuStatusOnline(apn);
                var chipMenu = InterpreterInformationAmt8000.ReadSimCardMenuStatusOnline(apn);
                // Signal level and SIM both come from the same GPRS reply. A SIM of null or the
                // text "null" returns what ReadStatusFull produced, without module, signal or chip
                // items.
                if (chipMenu == null || chipMenu.Equals("null")) { 
                    return liveInfo;
                }
                var moduloChip = InterpreterInformationAmt8000.ReadConectionsMenuStatusOnline(statusFullData)[0];
                var statusNivelDeSinal = nivelDeSinalMenu;
                var text = " ";
                // The first connection entry must convert to a boolean; it then becomes "Presente"
                // or "Ausente". When absent, the chip text stays a single space. A value
                // Convert.ToBoolean rejects throws and ends in the catch.
                if (Convert.ToBoolean(moduloChip))
                {
                    moduloChip = "Presente";
                    text = chipMenu;
                }
                else
                {
                    moduloChip = "Ausente";
                }

                Item statusModuleXg_2G_3G_4G;
                // The module item's key depends on the model. PRO and LITE reach this point only
                // below version 3.2.4. The base model gets its own key only at version 2.3.7 or
                // higher, and anything else uses the generic cell card key.
                if(_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 LITE") ||
                   _centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000 PRO"))
                {
                     statusModuleXg_2G_3G_4G = new Item(ItemKeys.ONLINE_STATUS_MODULE_XG_2G_3G_4G,
                        moduloChip, ItemType.DisplayText);
                }
                else if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 8000") &&
                    VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "2.3.7"))
                {
                    statusModuleXg_2G_3G_4G = new Item(ItemKeys.ONLINE_STATUS_MODULE_XAG_2G_3G_XG_4G,
                        moduloChip, ItemType.DisplayText);
                }
                else
                {
                    statusModuleXg_2G_3G_4G = new Item(ItemKeys.ONLINE_STATUS_MODULE_CELL_CARD,
                        moduloChip, ItemType.DisplayText);
                }
                   
                liveInfo.CellCard.CellCardList.Add(statusModuleXg_2G_3G_4G);
                var levelDeSinalCardCell = new Item(ItemKeys.ONLINE_STATUS_LEVEL_SIGNAL_CELL_CARD, statusNivelDeSinal, ItemType.DisplayText);
                liveInfo.CellCard.CellCardList.Add(levelDeSinalCardCell);
                var chipCardCell = new Item(ItemKeys.ONLINE_STATUS_CHIP_CELL_CARD, text, ItemType.DisplayText);
                liveInfo.CellCard.CellCardList.Add(chipCardCell);
                return liveInfo;
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown: the caller gets liveInfo holding whatever items
                // were added before the failure.
                return liveInfo;
            }
        }
    }
}
