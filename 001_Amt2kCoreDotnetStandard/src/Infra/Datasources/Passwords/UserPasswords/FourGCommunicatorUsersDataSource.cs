/*
 * Reads and writes the 4G communicator's user password table through the socket service. ReadData
 * first asks FourGCommunicatorGeneralConfigDataSource whether passwords are six or four digits. It
 * then sends one memory-read packet and parses the same answer twice, once for the passwords and
 * once for permissions and names. SaveData serialises a PasswordWrapper into a memory-write packet
 * and succeeds only when the answer matches the expected ack for that packet. Both methods turn
 * exceptions into their default return value: the wrapper as built so far, or false.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Builders;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Passwords.UserPasswords
{
    public class FourGCommunicatorUsersDataSource : IDataSource
    {
        private readonly ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private readonly ICentralService _centralService;
        private readonly IDataSource _generalDatasource;

        private string CLASS_NAME = "FourGCommunicatorUsersDataSource ";

        public FourGCommunicatorUsersDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
            _generalDatasource = new FourGCommunicatorGeneralConfigDataSource();
        }

        public async Task<object> ReadData()
        {
            var password = new PasswordWrapper();
            try
            {
                byte[] passwordParam = new byte[4];
                passwordParam[0] = 0x02;
                passwordParam[1] = 0x00;
                passwordParam[2] = 0x00;
                passwordParam[3] = 0xE5;
                // If no item has the six-digit key, Find yields null and reading .Value throws, so
                // the catch returns the wrapper before NumberOfDigits is set.
                GeneralWrapper generalWrapper = (GeneralWrapper) await _generalDatasource.ReadData();
                bool configuredSixDigitPassword =
                    Convert.ToBoolean(generalWrapper.GeneralConfig.Items
                        .Find(e => e.Key == ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD).Value);
                // This is set before the memory read so that every early return below still
                // carries the digit count.
                password.NumberOfDigits = (configuredSixDigitPassword) ? 6 : 4;

                var packet = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, passwordParam);
                var passwordAnswer = await _socketCommunicationService.SendAndReceive(packet.FullPacket);
                // With no answer, the caller gets a wrapper that holds only the digit count.
                if (passwordAnswer == null)
                    return password;
                // The panel's user count and the six-digit flag decide how the answer is split
                // into passwords. A null result leaves UsersPasswords null and returns at once.
                if ((password.UsersPasswords = SelrenoInterpreterInformation.Read4gCommunicatorPassword(passwordAnswer, _centralService.ConnectedAlarmPanel.NumberUsers, configuredSixDigitPassword)) == null)
                    return password;
                // The same answer is parsed again to fill permissions and names into the wrapper.
                // Whatever this call returns, null included, becomes the result.
                if ((password = SelrenoInterpreterInformation.Read4gCommunicatorUserPermissionsAndName(passwordAnswer, _centralService.ConnectedAlarmPanel.NumberUsers, password)) == null)
                    return password;
                return password;
            }
            catch (Exception ex)
            {
                return password;
            }
        }

        public async Task<bool> SaveData(object password)
        {
            // The cast sits outside the try, so an argument of another type faults the returned
            // task instead of yielding false.
            var passwordWrapper = (PasswordWrapper) password;
            try
            {
                byte[] configurationData = SelrenoWriteInformationBuilder.Write4gCommunicatorPswData(passwordWrapper);
                var generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, configurationData);

                var configurationAnswer =
                    await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket);

                // The answer is checked against the packet that was sent, not only against a fixed
                // ack code.
                if (!PacketBuilder.VerifyExpectedAckNack(configurationAnswer,
                    generalPackage.FullPacket))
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
