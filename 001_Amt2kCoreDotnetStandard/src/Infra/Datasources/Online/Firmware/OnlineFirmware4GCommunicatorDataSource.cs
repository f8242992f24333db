/*
 * Reads live status and runs a firmware update for a 4G communicator through the shared socket
 * service. ReadFirmware sends one complete-status command and hands the reply to
 * SelrenoInterpreterInformation. GetAvailableFirmwareVersion reads the FIRMWARE_REPO
 * general-config item to choose among production, beta and development endpoints. UpdateFirmware
 * must call, in this order, the start-download command, status polling until the status reaches at
 * least 20, and the start-update command. A final status other than 60 becomes a
 * CustomMessageException, with a message picked from the status constants.
 */
using Acr.UserDialogs;
using Amt2k.Core.DotnetStandard.Application.UseCases;
using Amt2k.Core.DotnetStandard.Application.UseCases.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.JsonSerializer;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.AuthenticationToken;
using Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Infra.Repositories.Login;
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
    public class OnlineFirmware4GCommunicatorDataSource : IOnlineFirmwareDataSource
    {
        private string CLASS_NAME = "OnlineFirmware4GCommunicatorDataSource ";

        private ISocketCommunicationService _tcpSocketClient;
        private ICentralService _centralService;
        private ILogWriter _logWriter;
        private IRestClient _restClient;
        private IJsonSerializer _serializer;

        private UseCase _loginUseCase;
        private ILoginRepository _loginRepository;
        private UseCase _readGeneralConfigsUseCase;

        /// <summary>
        /// Status codes from the download-status reply that choose a specific error message in
        /// UpdateFirmware. Each is at least 20 (0x38 is 56), so any of them ends the polling loop.
        /// </summary>
        const int ERRO_FIMRWARE_CORROMPIDO_AMT8000 = 0x38;
        const int ERRO_FALHA_DOWNLOAD_FIRMWARE_AMT8000 = 0x39;
        const int FIRMWARE_ALREADY_UPDATED = 0x3A;
        const int ERRO_ERRO_SEM_CONEXAO_AMT8000 = 0x3B;
        const int ERRO_OPERACAO_CANCELADA_AMT8000 = 0x3D;

        #region constructors

        /// <summary>
        /// The REST client is injected, while the socket and central services come from the
        /// MvvmCross IoC container. The general-config use case built here is what
        /// GetAvailableFirmwareVersion reads.
        /// </summary>
        public OnlineFirmware4GCommunicatorDataSource(IRestClient restClient)
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _tcpSocketClient = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();

            _logWriter = new LogWriterImpl();

            _loginRepository = new LoginRepository();
            _loginUseCase = new LocalIpConnection(_loginRepository);
            var generalConfigRepository = new GeneralConfigRepository();
            _readGeneralConfigsUseCase = new GeneralConfigUseCase(generalConfigRepository);

            _restClient = restClient;
            _serializer = new JsonSerializerImpl();
        }

        #endregion constructors

        public async Task<OnlineWrapper> ReadFirmware()
        {
            OnlineWrapper liveInfo = new OnlineWrapper();
            liveInfo.Firmware = new Domain.Entities.Firmware();

            try
            {
                #region Recebendo firmware
                byte[] data = new byte[0];

                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000, data);

                byte[] answer = await _tcpSocketClient.SendAndReceive(packet.FullPacket, 1024, 0);

                // There is no length check: whatever ReadOnlineInfo returns, including null, is
                // the result. An exception returns the initial wrapper with its empty Firmware.
                return liveInfo = SelrenoInterpreterInformation.ReadOnlineInfo(answer);

                #endregion Recebendo firmware
            }
            catch (Exception)
            {
                return liveInfo;
            }
        }

        public async Task<FirmwareModel> GetAvailableFirmwareVersion()
        {
            try
            {
                // The config result is cast with "as" to GeneralWrapper and the FIRMWARE_REPO
                // value is parsed as an int. A missing item, a wrong wrapper type or a non-numeric
                // value throws, and the method returns null. For example, "2" selects PROD, "1"
                // selects BETA, and "0" or "7" select DEV.
                int updateLevel = int.Parse((await _readGeneralConfigsUseCase.Execute(null) as GeneralWrapper).GeneralConfig.Items.Find(e => e.Key == ItemKeys.FIRMWARE_REPO).Value);
                string firmwareResult = "";
                if (updateLevel == 2) // prouduction
                {
                    firmwareResult = await _restClient.Get(SystemConstants.HTTP_ENDPOINTS.CRONOS_4G_COMMUNICATOR_PROD, null); 
                }
                else if (updateLevel == 1) // beta
                {
                    firmwareResult = await _restClient.Get(SystemConstants.HTTP_ENDPOINTS.CRONOS_4G_COMMUNICATOR_BETA, null);
                }
                else // development 
                {
                    firmwareResult = await _restClient.Get(SystemConstants.HTTP_ENDPOINTS.CRONOS_4G_COMMUNICATOR_DEV, null);
                }
                

                // Every failure here yields null rather than an exception, so callers must check
                // for null.
                return _serializer.DeserializeObject<FirmwareModel>(firmwareResult);
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Failures reach the caller as exceptions, not as false. A CustomConfirmException from
        /// StatusDownloadFirmwareAmt8000 also propagates, and the using block closes the progress
        /// dialog on the way out.
        /// </summary>
        public async Task<bool> UpdateFirmware()
        {

            if (!await StartDownloadFirmwareAmt8000())
            {
                throw new CustomMessageException(WordsAndPhrases.FalhaNoDownloadFirmware);
            }

            int percentageDownload = 0;

            using (var progress = UserDialogs.Instance.Progress(WordsAndPhrases.AtualizandoCentral))
            {
                // Each poll already waits 5 s inside StatusDownloadFirmwareAmt8000. The loop has
                // no pass limit; it ends only on a status of at least 20 or an exception.
                while (percentageDownload < 20)
                {
                    percentageDownload = await StatusDownloadFirmwareAmt8000();

                    if (percentageDownload >= 20)
                    {
                        progress.PercentComplete = 100;
                        break;
                    }

                    // Status values below 20 are scaled by 5 for the dialog, e.g. 12 shows as 60%.
                    progress.PercentComplete = percentageDownload * 5;
                }
            }

            // Only a final status of exactly 60 continues. Any other value of at least 20 throws:
            // values matching a constant get that constant's message, and the rest get the generic
            // problem message.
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

            // Only sent after the download reported 60.
            if (!await StartUpdateFirmwareAmt8000())
            {
                throw new CustomMessageException(WordsAndPhrases.NaoFoiIniciadoAtualizacao);
            }

            // The loading dialog is left showing "finishing" and is not hidden here. The method
            // returns true after the 20 s wait.
            UserDialogs.Instance.HideLoading();
            UserDialogs.Instance.ShowLoading(WordsAndPhrases.FinalizandoAtualizacao);

            await Task.Delay(20000);
            return true;
        }

        #region Update Commands AMT8000

        /// <summary>
        /// Uses the ORIGINAL start-update command and the no-reconnection send, and gives true only
        /// on a CMD_ACK reply.
        /// </summary>
        public async Task<bool> StartUpdateFirmwareAmt8000()
        {
            try
            {
                byte[] data = new byte[0];
                Packet packet = new Packet(CommandTypesAmt8000.CMD_START_UPDATE_FIRMWARE_AMT8000_ORIGINAL, data, _centralService.IsRemoteConnection);

                byte[] startDownloadFirmwareData = await _tcpSocketClient.SendAndReceiveNoReconnection(packet.FullPacket, 1024, 0);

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
        /// The 5000 delay after each reply paces the polling loop. Any exception, including a reply
        /// shorter than nine bytes, becomes a CustomConfirmException instead of a status value.
        /// </summary>
        private async Task<int> StatusDownloadFirmwareAmt8000()
        {
            try
            {
                byte[] data = new byte[0];
                Packet packet = new Packet(CommandTypesAmt8000.CMD_STATUS_DOWNLOAD_FIRMWARE_AMT8000, data, _centralService.IsRemoteConnection);

                byte[] starDownloadFirmwareData = await _tcpSocketClient.SendAndReceiveNoReconnection(packet.FullPacket, 1024, 0);

                await Task.Delay(5000);

                return starDownloadFirmwareData[8];
            }
            catch (Exception)
            {
                throw new CustomConfirmException(WordsAndPhrases.OcorreProblemaDuranteDownload);
            }
        }

        /// <summary>
        /// Sent with SendAndReceive rather than the no-reconnection variant. Exceptions are
        /// swallowed and give false, which UpdateFirmware turns into the download-failure message.
        /// </summary>
        private async Task<bool> StartDownloadFirmwareAmt8000()
        {
            try
            {
                byte[] data = new byte[0];
                Packet packet = new Packet(CommandTypesAmt8000.CMD_START_DOWNLOAD_FIRMWARE_AMT8000, data, _centralService.IsRemoteConnection);

                byte[] startDownloadFirmwareData = await _tcpSocketClient.SendAndReceive(packet.FullPacket, 1024, 0);

                if (InterpreterInformationAmt8000.VerifyExpectedPacket(startDownloadFirmwareData, CommandTypesAmt8000.CMD_ACK))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        #endregion Update Commands AMT8000
    }
}
