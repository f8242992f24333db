/*
 * Reads and writes user passwords with Amt8000 command packets instead of EEPROM addresses.
 * ReadData requests 30 users in one CMD_READ_USUARIO_SENHA packet and fixes the length at 4
 * digits. SaveData sends the payloads built by WriteUsersDefaultPasswordsAmt8000 one packet at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Infra.Communication;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Passwords.DefaultPasswords
{
	internal class PasswordsDefaults24NetDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        string CLASS_NAME = "PasswordsDefaults24NetDataSource ";

        /// <summary>
        /// The services are resolved from the MvvmCross container and must be registered before
        /// construction.
        /// </summary>
        public PasswordsDefaults24NetDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

		public async Task<Object> ReadData()
		{
            PasswordWrapper passwordWrapper = new PasswordWrapper();

			try
			{
				// The payload lists the user indices wanted, one byte each. With shift at 0 it
				// holds 0 to 29.
				byte[] data = new byte[30];
				int shift = 0;
				int aux = 0;

				for (int i = 0; i < data.Length; i++)
				{
					data[aux++] = (byte)(i + shift);
				}

				Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_USUARIO_SENHA, data, _centralService.IsRemoteConnection);
				byte[] receivedData = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

				// Decoding gets the count 30 and the connected panel. A null result is returned at
				// once, before NumberOfDigits is set.
				passwordWrapper = InterpreterInformationAmt8000.ReadPasswordsAnm24Net(receivedData, data.Length, passwordWrapper, _centralService.ConnectedAlarmPanel);
                if(passwordWrapper == null)
                {
                    return passwordWrapper;
                }

				shift += data.Length;

                // The digit count is fixed at 4 rather than read from the panel.
                passwordWrapper.NumberOfDigits = 4;

				return passwordWrapper;
			}
			catch (Exception)
			{
				return passwordWrapper;
			}
		}

       

        /// <summary>
        /// Returns false at the first answer recognised as CMD_NACK, and payloads sent before it
        /// stay written. Any other answer counts as accepted, and an empty payload list gives true.
        /// </summary>
        public async Task<Boolean> SaveData(Object passwords)
        {
            EEPROM mem = new EEPROM();
            PasswordWrapper passwordInfo = (PasswordWrapper)passwords;

            try
            {
                List<byte[]> data = WriteInformationBuilder.WriteUsersDefaultPasswordsAmt8000(passwordInfo, _centralService.ConnectedAlarmPanel);

                foreach (byte[] itemData in data)
                {
                    Packet packet = new Packet(CommandTypesAmt8000.CMD_WRITE_USUARIO_SENHA, itemData, _centralService.IsRemoteConnection);
                    byte[] answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                    if (InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_NACK))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
	}
}
