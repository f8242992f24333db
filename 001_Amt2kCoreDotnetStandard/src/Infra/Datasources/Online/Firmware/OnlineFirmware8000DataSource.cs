/*
 * Reads live data from an AMT8000 panel and updates its firmware through commands sent straight to
 * the panel on the shared socket service. ReadFirmware asks in a row for panel info, time, date
 * and MAC, and fills one OnlineWrapper along the way. GetAvailableFirmwareVersion asks the panel
 * to check for an update, then reads three version bytes and formats them as a dotted string.
 * UpdateFirmware and UpdateFirmwareWithProgress follow the same order: start the download, poll
 * the status up to 20 times, require a final 60, wait 20 s, send start-update, and set the central
 * service's IsConnected to false.
 */
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Rest;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Utils.Helpers;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Online.Firmware
{
    public class OnlineFirmware8000DataSource : IOnlineFirmwareDataSource
    {
        private string CLASS_NAME = "OnlineFirmware8000DataSource ";

        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;
        private ILogWriter _logWriter;

        /// <summary>
        /// Download-status codes that pick a specific error message. All are at least 20, so any of
        /// them ends a polling loop.
        /// </summary>
        const int ERRO_FIMRWARE_CORROMPIDO_AMT8000 = 0x38;
        const int ERRO_FALHA_DOWNLOAD_FIRMWARE_AMT8000 = 0x39;
        const int FIRMWARE_ALREADY_UPDATED = 0x3A;
        const int ERRO_ERRO_SEM_CONEXAO_AMT8000 = 0x3B;
        const int ERRO_OPERACAO_CANCELADA_AMT8000 = 0x3D;

        private UseCase _loginUseCase;

        #region constructors

        /// <summary>
        /// Both services come from the MvvmCross IoC container.
        /// </summary>
        public OnlineFirmware8000DataSource()
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();

            _logWriter = new LogWriterImpl();
        }

        #endregion constructors

        /// <summary>
        /// Returns the wrapper built so far on every early exit. A null returned by the hour or
        /// date interpreter becomes the method's result, and any exception returns liveInfo as it
        /// stands.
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

                byte[] answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);

                // A null reply throws here, and the catch returns the empty wrapper.
                if (answer.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");

                    return liveInfo;
                }
                liveInfo = InterpreterInformationAmt8000.ReadOnlineWrapper(answer);


                #endregion Recebendo firmware

                #region Recebendo info

                #region Recebendo hora da central

                data = new byte[1];
                data[0] = 0x00;

                packet = new Packet(CommandTypesAmt8000.CMD_READ_HORA_CENTRAL_ALARME, data, _centralService.IsRemoteConnection);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);

                if ((liveInfo = InterpreterInformationAmt8000.ReadOnlineAlarmHour(answer, liveInfo)) == null)
                    return liveInfo;
                #endregion Recebendo hora da central

                #region Recebendo data da central

                data = new byte[1];
                data[0] = 0x00;

                packet = new Packet(CommandTypesAmt8000.CMD_READ_DATA_CENTRAL_ALARME, data, _centralService.IsRemoteConnection);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);

                if ((liveInfo = InterpreterInformationAmt8000.ReadOnlineAlarmDate(answer, liveInfo)) == null)
                    return liveInfo;
                #endregion Recebendo data da central

                #region Recebendo endereco MAC
                data = new byte[1];
                data[0] = 0x00;

                packet = new Packet(CommandTypesAmt8000.CMD_READ_ENDERECO_MAC, data, _centralService.IsRemoteConnection);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);

                string mac = "";

                // An empty MAC ends the read with time and date filled but no MAC item added.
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
        /// retorno starts as three zeros, so any failure gives "0.0.0". That covers a non-ACK
        /// reply, a short reply and the poll timeout.
        /// </summary>
        public async Task<FirmwareModel> GetAvailableFirmwareVersion()
        {
            byte[] data = new byte[0];
            byte[] retorno = new byte[3];
            FirmwareModel firmware = new FirmwareModel();

            try
            {
                Packet verifyFirmwarePacket = new Packet(CommandTypesAmt8000.CMD_VERIFICAR_FIRMWARE_ATUALIZACAO, data, _centralService.IsRemoteConnection);
                byte[] verifyFirmwareData = await _socketCommunicationService.SendAndReceive(verifyFirmwarePacket.FullPacket, 1024, 0);
                // The 8 s wait happens even when the verify reply is not an ACK.
                await Task.Delay(8000);

                if (InterpreterInformationAmt8000.VerifyExpectedPacket(verifyFirmwareData, CommandTypesAmt8000.CMD_ACK))
                {
                    Packet verifyFirmwareVersionCommand = new Packet(CommandTypesAmt8000.CMD_VERIFICAR_VERSAO_FIRMWARE_ATUALIZACAO, data, _centralService.IsRemoteConnection);
                    byte[] verifyFirmwareVersionData = await _socketCommunicationService.SendAndReceive(verifyFirmwareVersionCommand.FullPacket, 1024, 0);

                    // 0xFF in all three bytes means no version yet. This repeats every 3 s, at most
                    // 10 times; a panel that still has none leaves the version as "0.0.0".
                    int polls = 0;
                    while (verifyFirmwareVersionData[8] == 0xFF && verifyFirmwareVersionData[9] == 0xFF && verifyFirmwareVersionData[10] == 0xFF)
                    {
                        if (++polls > 10)
                            throw new TimeoutException();
                        await Task.Delay(3000);
                        verifyFirmwareVersionData = await _socketCommunicationService.SendAndReceive(verifyFirmwareVersionCommand.FullPacket, 1024, 0);
                    }

                    // The version is bytes 8 to 10 of the reply, e.g. 3, 2 and 4 give "3.2.4".
                    retorno[0] = verifyFirmwareVersionData[8];
                    retorno[1] = verifyFirmwareVersionData[9];
                    retorno[2] = verifyFirmwareVersionData[10];
                }
            }
            catch (Exception)
            {
            }

            // string.Join over the byte array writes each byte in decimal, so 3, 10 and 0 become
            // "3.10.0".
            firmware.version = string.Join(".", retorno);
            return firmware;
        }


        /// <summary>
        /// Failures are thrown as CustomMessageException. Each status poll takes at least 5 s, and
        /// there are at most 20 polls.
        /// </summary>
        public async Task<bool> UpdateFirmware()
        {
            if (!await StartDownloadFirmwareAmt8000())
            {
                throw new CustomMessageException(WordsAndPhrases.FalhaNoDownloadFirmware);
            }

            int percentageDownload = 0;
            int count = 0;
            int percentage = 0;

            var progress = Acr.UserDialogs.UserDialogs.Instance.Progress(WordsAndPhrases.AtualizandoCentral);

            // If 20 polls pass with every status under 20, percentageDownload is not 60 and the
            // generic problem message is thrown.
            while (percentageDownload < 20 && count < 20)
            {
                percentageDownload = await StatusDownloadFirmwareAmt8000();

                // Once some progress has been shown, a status of 0 or less counts as the
                // no-connection code and gives the no-internet message.
                // StatusDownloadFirmwareAmt8000 returns 0 on any failure. For example, a status of
                // 4 (20%) followed by 0 becomes 0x3B.
                if (percentage > 0 && percentageDownload <= 0)
                {
                    percentageDownload = ERRO_ERRO_SEM_CONEXAO_AMT8000;
                    break;
                }

                if (percentageDownload >= 20)
                {
                    progress.PercentComplete = 100;
                    break;
                }

                // For example, a status of 15 shows as 75%.
                percentage = percentageDownload * 5;
                progress.PercentComplete = percentage;
                count++;
            }

            // Closed before the status check so the dialog is gone before any exception is thrown.
            progress.Dispose();

            if (percentageDownload != 60)
            {
                string msg = WordsAndPhrases.OcorreuProblemaDuranteAtualizacao;

                switch (percentageDownload)
                {
                    case ERRO_FIMRWARE_CORROMPIDO_AMT8000:
                        msg = WordsAndPhrases.FirmwareCorrompido;
                        break;
                    case ERRO_FALHA_DOWNLOAD_FIRMWARE_AMT8000:
                        msg = WordsAndPhrases.FalhaNoDownloadFirmware;
                        break;
                    case FIRMWARE_ALREADY_UPDATED:
                        msg = WordsAndPhrases.FirmwareAlreadyUpdated;
                        break;
                    case ERRO_ERRO_SEM_CONEXAO_AMT8000:
                        msg = WordsAndPhrases.CentralSemConexaoInternet;
                        break;
                    case ERRO_OPERACAO_CANCELADA_AMT8000:
                        msg = WordsAndPhrases.OperacaoDownloadCancelado;
                        break;
                }

                throw new CustomMessageException(msg);
            }

            await Task.Delay(20000);

            // Start-update is sent only when VersionComparer does not report the panel's
            // VersionString as at least "3.2.4". Otherwise the panel gets no start-update command.
            if (!VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "3.2.4"))
            {
                if (!await StartUpdateFirmwareAmt8000())
                {
                    throw new CustomMessageException(WordsAndPhrases.NaoFoiIniciadoAtualizacao);
                }
                
            }
            Acr.UserDialogs.UserDialogs.Instance.HideLoading();
            Acr.UserDialogs.UserDialogs.Instance.ShowLoading(WordsAndPhrases.AtualizandoCentral);

            await Task.Delay(5000);

            // Reached only after every earlier step succeeded; each failure path throws before
            // this and leaves IsConnected unchanged.
            _centralService.IsConnected = false;

            return true;
        }

        #region Update Commands AMT8000

        /// <summary>
        /// Uses CMD_START_UPDATE_FIRMWARE_AMT8000 with the no-reconnection send, and gives true
        /// only on a CMD_ACK reply; any exception gives false.
        /// </summary>
        public async Task<bool> StartUpdateFirmwareAmt8000()
        {
            try
            {
                byte[] data = new byte[0];
                Packet packet = new Packet(CommandTypesAmt8000.CMD_START_UPDATE_FIRMWARE_AMT8000, data, _centralService.IsRemoteConnection);

                byte[] startDownloadFirmwareData = await _socketCommunicationService.SendAndReceiveNoReconnection(packet.FullPacket, 1024, 0);

                if (InterpreterInformationAmt8000.VerifyExpectedPacket(startDownloadFirmwareData, CommandTypesAmt8000.CMD_ACK))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Returns byte 8 of the reply, after a 5000 wait that paces the polling loops. A failed
        /// send, a null reply or one shorter than nine bytes gives 0, which the loops then read as
        /// lost connection after earlier progress.
        /// </summary>
        public async Task<int> StatusDownloadFirmwareAmt8000()
        {
            int answer = 0;

            try
            {
                byte[] data = new byte[0];
                Packet packet = new Packet(CommandTypesAmt8000.CMD_STATUS_DOWNLOAD_FIRMWARE_AMT8000, data, _centralService.IsRemoteConnection);

                byte[] starDownloadFirmwareData = await _socketCommunicationService.SendAndReceiveNoReconnection(packet.FullPacket, 1024, 0);

                await Task.Delay(5000);

                answer = starDownloadFirmwareData[8];
            }
            catch (Exception)
            {

            }

            return answer;
        }

        /// <summary>
        /// Sent with SendAndReceive; a non-ACK reply or any exception gives false, which callers
        /// turn into the download-failure message.
        /// </summary>
        public async Task<bool> StartDownloadFirmwareAmt8000()
        {
            try
            {
                byte[] data = new byte[0];
                Packet packet = new Packet(CommandTypesAmt8000.CMD_START_DOWNLOAD_FIRMWARE_AMT8000, data, _centralService.IsRemoteConnection);

                byte[] startDownloadFirmwareData = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0);

                if (InterpreterInformationAmt8000.VerifyExpectedPacket(startDownloadFirmwareData, CommandTypesAmt8000.CMD_ACK))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same flow as UpdateFirmware with two differences. Start-update is always sent, with no
        /// version check. When willShow is false, no dialogs appear and the final 5 s wait is
        /// skipped, but IsConnected is still set to false.
        /// </summary>
        public async Task<bool> UpdateFirmwareWithProgress(bool willShow = true)
        {
            if (!await StartDownloadFirmwareAmt8000())
            {
                throw new CustomMessageException(WordsAndPhrases.FalhaNoDownloadFirmware);
            }

            int percentageDownload = 0;
            int count = 0;
            int percentage = 0;

            // The dialog is shown only when willShow is true.
            var progress = willShow ? Acr.UserDialogs.UserDialogs.Instance.Progress(WordsAndPhrases.AtualizandoCentral) : null;

            while (percentageDownload < 20 && count < 20)
            {
                percentageDownload = await StatusDownloadFirmwareAmt8000();

                if (percentage > 0 && percentageDownload <= 0)
                {
                    percentageDownload = ERRO_ERRO_SEM_CONEXAO_AMT8000;
                    break;
                }

                if (percentageDownload >= 20)
                {
                    if (progress != null)
                        progress.PercentComplete = 100;
                    break;
                }

                percentage = percentageDownload * 5;
                if (progress != null)
                    progress.PercentComplete = percentage;
                count++;
            }

            progress?.Dispose();

            if (percentageDownload != 60)
            {
                string msg = WordsAndPhrases.OcorreuProblemaDuranteAtualizacao;

                switch (percentageDownload)
                {
                    case ERRO_FIMRWARE_CORROMPIDO_AMT8000:
                        msg = WordsAndPhrases.FirmwareCorrompido;
                        break;
                    case ERRO_FALHA_DOWNLOAD_FIRMWARE_AMT8000:
                        msg = WordsAndPhrases.FalhaNoDownloadFirmware;
                        break;
                    case FIRMWARE_ALREADY_UPDATED:
                        msg = WordsAndPhrases.FirmwareAlreadyUpdated;
                        break;
                    case ERRO_ERRO_SEM_CONEXAO_AMT8000:
                        msg = WordsAndPhrases.CentralSemConexaoInternet;
                        break;
                    case ERRO_OPERACAO_CANCELADA_AMT8000:
                        msg = WordsAndPhrases.OperacaoDownloadCancelado;
                        break;
                }

                throw new CustomMessageException(msg);
            }

            await Task.Delay(20000);


            // Sent unconditionally after the 20 s wait.
            if (!await StartUpdateFirmwareAmt8000())
            {
                throw new CustomMessageException(WordsAndPhrases.NaoFoiIniciadoAtualizacao);
            }


            if (willShow)
            {
                Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                Acr.UserDialogs.UserDialogs.Instance.ShowLoading(WordsAndPhrases.AtualizandoCentral);

                await Task.Delay(5000);
            }
            _centralService.IsConnected = false;
            return true;
        }



        #endregion Update Commands AMT8000
    }
}
