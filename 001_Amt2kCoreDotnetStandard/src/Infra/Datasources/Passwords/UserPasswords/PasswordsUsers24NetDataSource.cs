/*
 * Reads and writes user passwords with the dedicated user-password commands, and both packets
 * carry the remote-connection flag. ReadData requests thirty index bytes in one packet. It hands
 * the answer, that count and the connected panel to InterpreterInformationAmt8000, and it sets
 * four digits whenever that parse returns a wrapper. SaveData builds the write payload from the
 * wrapper and the connected panel, and it succeeds only when the reply is a CMD_ACK. Any exception
 * becomes the default return value.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Passwords.UserPasswords
{
    internal class PasswordsUsers24NetDataSource : IDataSource
    {
        private readonly ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private readonly ICentralService _centralService;

        private string CLASS_NAME = "PasswordsUsers24NetDataSource ";

        public PasswordsUsers24NetDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            var passwordWrapper = new PasswordWrapper();
            try
            {
                byte[] userPasswordsParam = new byte[30];
                int shift = 0;
                int j = 0;
                // Shift stays zero and j moves in step with i, so the parameter becomes 0, 1, 2, …
                // 29, one byte per requested entry.
                for (int i = 0; i < userPasswordsParam.Length; i++)
                {
                    userPasswordsParam[j++] = (byte) (i + shift);
                }


                Packet userPasswordsPacket = new Packet(CommandTypesAmt8000.CMD_READ_USUARIO_SENHA,
                    userPasswordsParam, _centralService.IsRemoteConnection);

                var usersPasswordsAnswer =
                    await _socketCommunicationService.SendAndReceive(userPasswordsPacket.FullPacket);

                // The length of 30 tells the parser how many entries to expect. A null parse
                // result replaces the wrapper and is returned as is.
                if ((passwordWrapper = InterpreterInformationAmt8000.ReadPasswordsAnm24Net(
                    usersPasswordsAnswer, userPasswordsParam.Length, passwordWrapper,
                    _centralService.ConnectedAlarmPanel)) == null)
                    return passwordWrapper;
                shift += (0 > userPasswordsParam.Length) ? 0 : userPasswordsParam.Length;
                // The digit count is fixed at four here, unlike the 4G communicator source, which
                // reads it from the general config.
                passwordWrapper.NumberOfDigits = 4;
                return passwordWrapper;
            }
            catch (Exception ex)
            {
                return passwordWrapper;
            }
        }

        public async Task<bool> SaveData(object passwords)
        {
            EEPROM memory = new EEPROM();
            // The cast is outside the try, so an argument of another type faults the returned task
            // rather than returning false.
            var passwordWrapper = (PasswordWrapper) passwords;
            try
            {
                byte[] writePasswordData =
                    WriteInformationBuilder.WriteUsersPasswordsAnm24Net(passwordWrapper,
                        _centralService.ConnectedAlarmPanel);
                Packet writeUsersPasswordsPacket = new Packet(CommandTypesAmt8000.CMD_WRITE_USUARIO_SENHA,
                    writePasswordData, _centralService.IsRemoteConnection);

                var usersPasswordsAnswer =
                    await _socketCommunicationService.SendAndReceive(writeUsersPasswordsPacket.FullPacket);

                // Only a CMD_ACK reply counts as success; any other reply returns false.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(usersPasswordsAnswer,
                    CommandTypesAmt8000.CMD_ACK))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
