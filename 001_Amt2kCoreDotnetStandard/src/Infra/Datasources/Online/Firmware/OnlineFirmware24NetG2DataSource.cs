/*
 * Reads live data from an alarm panel and drives a firmware update that goes through an update
 * server. ReadFirmware sends four requests in a row on the shared socket service: panel info,
 * time, date and MAC address. Each reply is parsed into one OnlineWrapper, and that wrapper is
 * passed from step to step. GetAvailableFirmwareVersion reads a fixed REST endpoint.
 * UpdateFirmware must first send the bootloader command to the panel on the current connection. It
 * then reopens the socket on the update server and polls RequestFirmwareStatus with the connected
 * panel's MAC until the status reaches 100 or an error code comes back.
 */
using Acr.UserDialogs;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;
using Amt2k.Core.DotnetStandard.Infra.Rest;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware
{
    public class OnlineFirmware24NetG2DataSource : IOnlineFirmwareDataSource
    {
        private string CLASS_NAME = "OnlineFirmware24NetG2DataSource ";

        private CrossDialogsService _crossDialogsService;
        private IJsonSerializer jsonSerializer = new JsonSerializerImpl();
        /// <summary>
        /// Resolved from the MvvmCross IoC container in the constructor; UpdateFirmware,
        /// ConnectUpdateAnm24Net and DisconnectUpdateAnm24Net all close or reopen this one object.
        /// </summary>
        private ISocketCommunicationService _tcpSocketClient;
        private ICentralService _centralService;
        private ILogWriter _logWriter;
        static bool atualizaViaCloudTeste = false;

        byte uIDTeste = 53;
        byte uID = 36;

        private UseCase _loginUseCase;

        public OnlineFirmware24NetG2DataSource()
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _tcpSocketClient = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _crossDialogsService = new CrossDialogsService();
            _logWriter = new LogWriterImpl();
            _loginUseCase = new LocalIpConnection(new LoginRepository());
        }

        /// <summary>
        /// Returns the wrapper built so far on every early exit. The Firmware set below survives
        /// only when the method returns before the first reply is parsed, because ReadOnlineWrapper
        /// replaces the whole wrapper.
        /// </summary>
        public async Task<OnlineWrapper> ReadFirmware()
        {
            OnlineWrapper liveInfo = new OnlineWrapper();
            liveInfo.Firmware = new Domain.Entities.Firmware();

            try
            {
                #region Recebendo firmware
                byte[] data = new byte[0];

                Packet packet = new Packet(CommandTypesAmt8000.CMD_INFO_CENTRAL_ALARME, data, _centralService.IsRemoteConnection);

                byte[] answer = await _tcpSocketClient.SendAndReceive(packet.FullPacket, 1024, 0);

                // A null reply throws here instead, and the catch returns the still-empty wrapper.
                if (answer.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");

                    return liveInfo;
                }
                liveInfo = InterpreterInformationAmt8000.ReadOnlineWrapper(answer);


                #endregion Recebendo firmware

                #region Recebendo info

                #region Recebendo hora da central

                // The time, date and MAC reads each send a one-byte payload of zero.
                data = new byte[1];
                data[0] = 0x00;

                packet = new Packet(CommandTypesAmt8000.CMD_READ_HORA_CENTRAL_ALARME, data, _centralService.IsRemoteConnection);
                answer = await _tcpSocketClient.SendAndReceive(packet.FullPacket, 1024, 0);

                // The interpreter gets the current wrapper and returns the updated one. If it
                // returns null, that null becomes this method's result.
                if ((liveInfo = InterpreterInformationAmt8000.ReadOnlineAlarmHour(answer, liveInfo)) == null)
                    return liveInfo;
                #endregion Recebendo hora da central

                #region Recebendo data da central

                data = new byte[1];
                data[0] = 0x00;

                packet = new Packet(CommandTypesAmt8000.CMD_READ_DATA_CENTRAL_ALARME, data, _centralService.IsRemoteConnection);
                answer = await _tcpSocketClient.SendAndReceive(packet.FullPacket, 1024, 0);

                if ((liveInfo = InterpreterInformationAmt8000.ReadOnlineAlarmDate(answer, liveInfo)) == null)
                    return liveInfo;
                #endregion Recebendo data da central

                #region Recebendo endereco MAC
                data = new byte[1];
                data[0] = 0x00;

                packet = new Packet(CommandTypesAmt8000.CMD_READ_ENDERECO_MAC, data, _centralService.IsRemoteConnection);
                answer = await _tcpSocketClient.SendAndReceive(packet.FullPacket, 1024, 0);

                string mac = "";

                // An empty MAC ends the read early: the wrapper keeps the time and date but gets
                // no MAC item.
                if ((mac = InterpreterInformationAmt8000.ReadMac(answer)) == "")
                    return liveInfo;

                var itemAmt8000 = new Item(ItemKeys.FIRMWARE_MAC, mac, ItemType.DisplayText);

                liveInfo.Firmware.FirmwareList.Add(itemAmt8000);
                #endregion Recebendo endereco MAC

                #endregion Recebendo info

                return liveInfo;
            }
            catch (Exception)
            {
                return liveInfo;
            }
        }

        /// <summary>
        /// The null check throws a CustomMessageException, but the catch below turns that and every
        /// other failure, including deserialization errors, into the firmware-verification-failed
        /// message. Callers only ever see that one message.
        /// </summary>
        public async Task<FirmwareModel> GetAvailableFirmwareVersion()
        {
            try
            {
                IRestClient restClient = new MyRestClient();

                var firmwareResult = await restClient.Get(SystemConstants.HTTP_ENDPOINTS.CRONOS_24_NET_G2, null);

                if (firmwareResult == null)
                {
                    throw new CustomMessageException(WordsAndPhrases.VerifiqueSuaConexaoEConfiguracaorede);
                }

                return jsonSerializer.DeserializeObject<FirmwareModel>(firmwareResult);
            }
            catch (Exception)
            {
                throw new CustomMessageException(Translations.TRANSLATIONS[Translations.FIRMWARE_VERIFICATION_FAIL]); 
            }
        }


        /// <summary>
        /// The bootloader command must go out before the socket is closed, because it is addressed
        /// to the panel on the current connection. Each early failure hides the loading dialog,
        /// shows the error for 3000 and waits 5000 before returning false.
        /// </summary>
        public async Task<bool> UpdateFirmware()
        {
            if (!await StartBootloaderAnm24Net())
            {
                _crossDialogsService.HideLoading();
                _crossDialogsService.ShowError(WordsAndPhrases.VerifiqueCentralConectadaEthernet, 3000);
                await Task.Delay(5000);
                return false;
            }

            // The shared socket service is reopened on AMT_UPDATE, AMT_UPDATE_PORT, with a 10000
            // timeout. Later requests through it go there until it is opened elsewhere.
            await _tcpSocketClient.Close();
            RoutesStrategy routesStrategy = new OficialRoutesStrategy(_centralService.ApplicationLanguage);
            try
            {
                // A failed Open is swallowed here; the IsConnected check below decides whether to
                // go on.
                await _tcpSocketClient.Open(routesStrategy.AMT_UPDATE, routesStrategy.AMT_UPDATE_PORT, 10000);
            }
            catch (Exception)
            {
            }

            if (!_tcpSocketClient.IsConnected)
            {
                _crossDialogsService.HideLoading();
                _crossDialogsService.ShowError(WordsAndPhrases.VerifiqueCentralConectadaEthernet, 3000);
                await Task.Delay(5000);
                return false;
            }

            // The status is keyed by the MAC of ConnectedAlarmPanel, so that panel must be set
            // before the update starts.
            int status = await RequestFirmwareStatus(_centralService.ConnectedAlarmPanel);
            _crossDialogsService.ShowLoading(WordsAndPhrases.PreparandoAtualizacao);

            // A -1 from RequestFirmwareStatus means a 240 reply; polling repeats with no delay until
            // the server answers otherwise. A failed request gives -2 and ends the update below.
            while (status == -1)
            {
                status = await RequestFirmwareStatus(_centralService.ConnectedAlarmPanel);
            }

            _crossDialogsService.HideLoading();
            // The progress dialog starts at the first status that is not -1. A status of 0 (no
            // reply) or -2 still enters the loop below, because both are under 100.
            _crossDialogsService.ShowProgress(WordsAndPhrases.BaixandoAtualizacao, status);

            // Each pass sends a request, shows the value, then waits 5000 before the error check.
            // A -1 or -2 is therefore passed to UpdateProgress once before the loop breaks. For
            // example, 37 is shown as 37 and polled again 5 s later, while 100 or more ends the
            // loop.
            while (status < 100)
            {
                status = await RequestFirmwareStatus(_centralService.ConnectedAlarmPanel);
                _crossDialogsService.UpdateProgress(status);
                await Task.Delay(5000);

                // -2 and -1 are RequestFirmwareStatus's mapped 57 (or a failed request) and 240.
                if (status == -2 || status == -1)
                {
                    break;
                }
            }

            _crossDialogsService.HideProgress();
            _crossDialogsService.HideLoading();

            // Shows the failure message through ShowSuccess for 3000 and returns false.
            if (status == -2 || status == -1)
            {
                _crossDialogsService.ShowSuccess(WordsAndPhrases.OcorreuProblemaDuranteAtualizacao, 3000);
                return false;
            }

            _crossDialogsService.ShowSuccess(WordsAndPhrases.Success, 3000);
            return true;
        }

        public async Task<bool> DisconnectUpdateAnm24Net()
        {
            await _tcpSocketClient.Close();
            return true;
        }

        /// <summary>
        /// Opens the shared socket on the cloud address and port with a timeout of 30; any
        /// exception gives false.
        /// </summary>
        public async Task<bool> ConnectUpdateAnm24Net()
        {
            try
            {
                RoutesStrategy routesStrategy = new OficialRoutesStrategy(_centralService.ApplicationLanguage);
                await _tcpSocketClient.Open(routesStrategy.IP_CLOUD, routesStrategy.PORT_CLOUD, 30);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends an empty-payload command and gives true only when the reply checks out as CMD_ACK.
        /// A wrong reply or any exception gives false.
        /// </summary>
        public async Task<bool> StartBootloaderAnm24Net()
        {
            var answer = false;

            try
            {
                byte[] data = new byte[0];
                Packet packet = new Packet(CommandTypesAmt8000.CMD_START_BOOTLOADER, data, _centralService.IsRemoteConnection);

                byte[] answerVerify = await _tcpSocketClient.SendAndReceive(packet.FullPacket, 1024, 0);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(answerVerify, CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }

                answer = true;
            }
            catch (Exception)
            {
                return false;
            }

            return answer;
        }

        /// <summary>
        /// Asks for the update status of the panel identified by its MAC. Returns 0 when there is
        /// no reply. Returns -1 for a reply byte of 240, and -2 for 57 or any exception. Otherwise
        /// it returns the byte itself, which is shown as the progress value.
        /// </summary>
        public async Task<int> RequestFirmwareStatus(Client alarmPanelModel)
        {
            try
            {
                // Six bytes are filled in MAC order. A shorter MAC leaves the trailing bytes zero,
                // e.g. "A1B2" is sent as A1 B2 00 00 00 00.
                byte[] data = new byte[6];
                List<string> splittedAddress = new List<string>();

                // The MAC is a hex string split into pairs, e.g. "A1B2C3D4E5F6" becomes bytes A1
                // B2 C3 D4 E5 F6. An odd length, or more than 12 characters, throws and yields -2.
                for (int i = 0; i < alarmPanelModel.MacAddress.Length; i += 2)
                {
                    splittedAddress.Add(alarmPanelModel.MacAddress.Substring(i, 2));
                }

                for (int i = 0; i < splittedAddress.Count; i++)
                {
                    data[i] = Convert.ToByte(Convert.ToInt32(splittedAddress[i], 16));
                }

                // Unlike the other packets in this class, this one is built without the
                // IsRemoteConnection argument.
                Packet packet = new Packet(CommandTypesAmt8000.CMD_FW_UPDATE_GET_STATUS, data);

                byte[] answer = await _tcpSocketClient.SendAndReceive(packet.FullPacket, 1024, 0);

                if (answer == null)
                {
                    return 0;
                }
                else
                {
                    // The status is byte 8 of the reply. A reply shorter than nine bytes throws,
                    // and the catch turns that into -2.
                    if (answer[8] == 240)
                    {
                        return -1;
                    }
                    else if (answer[8] == 57)
                    {
                        return -2;
                    }

                    // Any other byte comes back as 0 to 255. For example, 100 or more ends
                    // UpdateFirmware's download loop.
                    return answer[8];
                }
            }
            catch (Exception)
            {
                return -2;
            }
        }
    }
}
