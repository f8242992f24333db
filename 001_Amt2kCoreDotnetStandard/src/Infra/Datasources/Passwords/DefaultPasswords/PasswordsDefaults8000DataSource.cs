/*
 * Reads and writes user passwords through Amt8000 command packets. ReadData first fetches the
 * general options to learn whether passwords have 6 digits. It then reads 100 users in two
 * requests of 50 and gathers both into one PasswordWrapper. SaveData sends the payloads from
 * WriteUsersDefaultPasswordsAmt8000 one by one and stops at the first NACK. Exceptions inside
 * either try block become the returned value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Infra.Communication;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Passwords.DefaultPasswords
{
    internal class PasswordsDefaults8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        string CLASS_NAME = "PasswordsDefaults8000DataSource ";

        /// <summary>
        /// The services are resolved from the MvvmCross container and must be registered before
        /// construction.
        /// </summary>
        public PasswordsDefaults8000DataSource()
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
                GeneralWrapper general = new GeneralWrapper();
                // A single zero byte is the payload of the general-options request.
                byte[] data = new byte[1];
                data[0] = 0;

                Packet packet = new Packet(CommandTypesAmt8000.CMD_READ_OPCOES_GERAIS, data, _centralService.IsRemoteConnection);

                // If ReadGeneral gives null, the empty wrapper is returned before any password is
                // read, and this method never sets NumberOfDigits.
                if ((general = InterpreterInformationAmt8000.ReadGeneral(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024), _centralService.ConnectedAlarmPanel)) == null)
                {
                    return passwordWrapper;
                }

                passwordWrapper.NumberOfDigits = 4;

                if (general != null)
                {
                    // The six-digit flag is the GENERALCONFIG_SIXDIGITSPASSWORD item, and without
                    // it the length stays 4. A Value that bool.Parse rejects throws
                    // FormatException, so the catch returns a wrapper with 4 digits and no
                    // passwords.
                    Item sixDigits = general.GeneralConfig.Items.Find(e => e.Key.Equals(ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD));

                    bool isSixDigits = false;

                    if(sixDigits != null)
                    {
                        isSixDigits = bool.Parse(sixDigits.Value);
                    }

                    if (isSixDigits)
                    {
                        passwordWrapper.NumberOfDigits = 6;
                    }
                }

				data = new byte[50];

				int shift = 0;

				// Each round sends 50 index bytes. The first asks for users 0 to 49, then shift
				// grows to 50 so the second asks for 50 to 99.
				for (int j = 0; j < 2; j++)
				{
					data = new byte[50];
					int aux = 0;

					for (int i = 0; i < data.Length; i++)
					{
						data[aux++] = (byte)(i + shift);
					}

					packet = new Packet(CommandTypesAmt8000.CMD_READ_USUARIO_SENHA, data, _centralService.IsRemoteConnection);
					byte[] receivedData = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

					// ReadPasswords receives the wrapper from the previous round, and its result
					// replaces it. A null after either round ends the read with null.
					passwordWrapper = InterpreterInformationAmt8000.ReadPasswords(receivedData, data.Length, passwordWrapper);

                    if(passwordWrapper == null)
                    {
                        return passwordWrapper;
                    }
                    
					shift += data.Length;
                    
				}

				return passwordWrapper;
			}
			catch(Exception)
            {
                return passwordWrapper;
            }
        }

        /// <summary>
        /// Each payload goes out as its own CMD_WRITE_USUARIO_SENHA packet. The first CMD_NACK
        /// answer returns false, and payloads already sent remain on the panel.
        /// </summary>
        public async Task<Boolean> SaveData(Object passwords)
        {
            EEPROM mem = new EEPROM();
            // An argument that is not a PasswordWrapper throws from this cast, outside the try,
            // and faults the returned task.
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
