/*
 * Reads and saves the functions assigned to three remote-control buttons using dedicated commands
 * from CommandTypesAmt8000 rather than EEPROM regions. ReadData sends one read command per button
 * with a one-byte 0xFF payload. It feeds each reply, together with the wrapper built so far, into
 * the next InterpreterInformationAmt8000 parser, so buttons 2 and 3 are layered onto the result
 * for button 1. SaveData serializes each button's function from the same ControlsWrapper, sends
 * the matching write command, and requires an ACK before moving on. The order is fixed: button 1,
 * then 2, then 3.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.RemoteControl
{
    public class RemoteControl8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "RemoteControl8000DataSource";

        public RemoteControl8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            // The catch and the first empty-reply exit return this empty wrapper.
            var resultControlList = new ControlsWrapper();

            try
            {
                // Every read request carries the single byte 0xFF as its payload. The buffer is
                // rebuilt before each command.
                byte[] data = new byte[1];
                data[0] = 0xFF;

                // The central's current IsRemoteConnection flag is passed into every Packet this
                // class builds.
                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_1, data, _centralService.IsRemoteConnection);

                byte[] readControlsData = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

                if (readControlsData.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");
                    return resultControlList;
                }

                // The button 1 parser builds the wrapper from the reply alone, and its result
                // replaces resultControlList even when it is null.
                var firstButton = InterpreterInformationAmt8000.ReadControlsButton1Function(readControlsData);

                resultControlList = firstButton;

                // resultControlList already holds firstButton, so a null parse returns null here,
                // not the empty wrapper.
                if (firstButton == null)
                    return resultControlList;


                data = new byte[1];
                data[0] = 0xFF;

                packet = new Packet(CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_2, data, _centralService.IsRemoteConnection);

                readControlsData = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

                if (readControlsData.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");
                    return resultControlList;
                }

                // Button 2 parsing takes the wrapper from button 1 and returns the updated one,
                // which replaces it. The null check below behaves as it does for button 1.
                var secondButton = InterpreterInformationAmt8000.ReadControlsButton2Function(readControlsData, resultControlList);

                resultControlList = secondButton;

                if (secondButton == null)
                    return resultControlList;

                data = new byte[1];
                data[0] = 0xFF;

                packet = new Packet(CommandTypesAmt8000.CMD_READ_SF_C_REMOTO_FUNCAO_BOTAO_3, data, _centralService.IsRemoteConnection);

                readControlsData = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

                if (readControlsData.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");
                    return resultControlList;
                }

                // The button 3 result is returned as-is, with no null check.
                var thirdButton = InterpreterInformationAmt8000.ReadControlsButton3Function(readControlsData, resultControlList);

                resultControlList = thirdButton;

                return resultControlList;
            }
            catch (Exception e)
            {
                return resultControlList;
            }

        }

        public async Task<bool> SaveData(object control)
        {
            try
            {
                // The cast is inside the try, so an argument of the wrong type is logged and
                // returns false.
                var controlsInfo = (ControlsWrapper)control;
                // The ItemKeys value selects which button's function the builder serializes from
                // the shared wrapper.
                byte[] data = WriteInformationBuilder.WriteControlButtonInfoConfigurationAmt8000(controlsInfo, ItemKeys.CONTROL_BUTTON_1_FUNCTION);

                Packet packet = new Packet(
                    CommandTypesAmt8000.CMD_WRITE_SF_C_REMOTO_FUNCAO_BOTAO_1, data, _centralService.IsRemoteConnection);

                byte[] remoteControlsConfigurationData =
                    await _socketCommunicationService.SendAndReceive(packet.FullPacket);

                // An empty reply is logged and aborts, so later buttons are not written while
                // earlier ones may already be saved.
                if (remoteControlsConfigurationData.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");
                    return false;
                }


                // Only a reply matching CMD_ACK lets the save go on. Any other reply returns false
                // without logging.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(
                    remoteControlsConfigurationData,
                    CommandTypesAmt8000.CMD_ACK))
                    return false;

                data = WriteInformationBuilder.WriteControlButtonInfoConfigurationAmt8000(controlsInfo, ItemKeys.CONTROL_BUTTON_2_FUNCTION);

                Packet packet2 = new Packet(
                    CommandTypesAmt8000.CMD_WRITE_SF_C_REMOTO_FUNCAO_BOTAO_2, data, _centralService.IsRemoteConnection);

                remoteControlsConfigurationData =
                    await _socketCommunicationService.SendAndReceive(packet2.FullPacket);

                if (remoteControlsConfigurationData.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");
                    return false;
                }


                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(
                    remoteControlsConfigurationData,
                    CommandTypesAmt8000.CMD_ACK))
                    return false;

                data = WriteInformationBuilder.WriteControlButtonInfoConfigurationAmt8000(controlsInfo, ItemKeys.CONTROL_BUTTON_3_FUNCTION);

                Packet packet3 = new Packet(
                    CommandTypesAmt8000.CMD_WRITE_SF_C_REMOTO_FUNCAO_BOTAO_3, data, _centralService.IsRemoteConnection);

                remoteControlsConfigurationData =
                    await _socketCommunicationService.SendAndReceive(packet3.FullPacket);

                if (remoteControlsConfigurationData.Length == 0)
                {
                    _logWriter.WriteLog("Erro ao enviar pacotes para central");
                    return false;
                }


                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(
                    remoteControlsConfigurationData,
                    CommandTypesAmt8000.CMD_ACK))
                    return false;

                // Reached only after all three writes were acknowledged in order.
                return true;
            }
            catch (Exception e)
            {
                _logWriter.WriteLog($"CANT SAVE CONTROLS (8000): {e}");
                return false;
            }
        }
    }
}
