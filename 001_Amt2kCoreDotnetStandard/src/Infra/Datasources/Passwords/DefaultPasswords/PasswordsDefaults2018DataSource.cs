/*
 * Reads and writes a panel's default passwords through EEPROM region reads and writes sent over
 * the shared socket service. ReadData reads a configuration byte to choose 4 or 6 digits. It then
 * reads the password area in two chunks and decodes it into one PasswordWrapper. On an
 * AMT_4010_SMART it also reads the temporary and PGM passwords. SaveData writes the wrapper back
 * region by region and checks each answer with CheckWriteAnswer before sending the next.
 * Exceptions raised inside the try blocks end in a returned value instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Infra.Communication;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using Amt2k.Protocol.DotnetStandard;


namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Passwords.DefaultPasswords
{
	/// <summary>
	/// Implements IDataSource, so ReadData hands back the wrapper as Object and SaveData must be
	/// given a PasswordWrapper.
	/// </summary>
	internal class PasswordsDefaults2018DataSource : IDataSource
    {

        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        /// <summary>
        /// Supplies the connected panel model, which decides whether the temporary and PGM steps
        /// run in both methods.
        /// </summary>
        private ICentralService _centralService;
        string CLASS_NAME = "PasswordsDefaults2018DataSource ";

        /// <summary>
        /// Both services come from the MvvmCross IoC container, so they must be registered before
        /// an instance is created, or Resolve throws here.
        /// </summary>
        public PasswordsDefaults2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        /// <summary>
        /// When any step throws, the catch returns the wrapper as it was filled up to that step.
        /// </summary>
        public async Task<Object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            PasswordWrapper passwords = new PasswordWrapper();

            try
            {
                //Number Of Digits Max 6 (4 By Default)
                int numberOfDigits = 4;
                // One byte is read from BITS_CONFIG_BYTE_1, and ReadBit on the answer gives the
                // six-digit flag. When the flag is set, the length rises from 4 to 6, and that
                // length is used for every decode below.
                Packet verifyTwoDigitsPasswords = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_1, 1);
                byte[] verifyTwoDigitsPasswordsAnswer = await _socketCommunicationService.SendAndReceive(verifyTwoDigitsPasswords.FullPacket, 1024);
                bool sixDigits = InterpreterInformation.ReadBit(verifyTwoDigitsPasswordsAnswer, 4, 4);

                if (sixDigits)
                {
                    numberOfDigits = 6;
                }

                passwords.NumberOfDigits = numberOfDigits;

                //Password 
                byte[] readRecData = new byte[1024];
                // The password area is read in two requests, 96 bytes and then 97 bytes from
                // MASTER_PASSWORD + 96, which is 193 bytes in all.
                Packet readMasterPasswordPacket = readMem.ReadEEPROM(RegionToRead.MASTER_PASSWORD, 96);
                readRecData = await _socketCommunicationService.SendAndReceive(readMasterPasswordPacket.FullPacket, 1024);
                Packet pgmsPasswordsPackets = readMem.ReadEEPROM(RegionToRead.MASTER_PASSWORD + 96, 97);
                byte[] readData = await _socketCommunicationService.SendAndReceive(pgmsPasswordsPackets.FullPacket, 1024);
                // Copying from index 4 of the second answer to index 100 of the first puts its 97
                // bytes right behind 96 bytes starting at index 4 (4 + 96 = 100), giving one
                // block. If the first answer is shorter than 197 bytes, Array.Copy throws and the
                // catch returns a wrapper with only NumberOfDigits set.
                Array.Copy(readData, 4, readRecData, 100, 97);
                // The decoded result replaces passwords, so a null here skips every later read and
                // null is returned.
                passwords = InterpreterInformation.ReadPasswordsWrapper(readRecData, 64, numberOfDigits, passwords);

                if (passwords != null)
                {
                    //Temporaries passwords
                    if (_centralService.ConnectedAlarmPanel.Model == AlarmPanelList.AMT_4010_SMART)
                    {
                        // The 180 bytes cover 60 temporary passwords at 3 bytes each.
                        Packet readTemporaryPasswordsPacket = readMem.ReadEEPROM(RegionToRead.TEMPORARY_PASSWORDS, 180);
                        byte[] readTemporaryPasswordsAnswer = await _socketCommunicationService.SendAndReceive(readTemporaryPasswordsPacket.FullPacket, 1024);
                        List<string> temporariesPasswords = new List<string>();
                        temporariesPasswords = InterpreterInformation.ReadPasswords(readTemporaryPasswordsAnswer, 60, numberOfDigits);

                        if (temporariesPasswords != null)
                        {
							List<string> pgmsPasswords;

							// Each temporary password is attached by index to the matching user's
							// UserInfo, so UsersPasswords must hold at least 60 entries. With
							// fewer entries the indexer throws and the catch returns what was
							// built so far.
							for (int i = 0; i < 60; i++)
                            {
                                Item item = new Item(ItemKeys.USER_TEMPORARYPASSWORD, string.Empty, ItemType.Number);
                                item.Value = temporariesPasswords[i];
                                passwords.UsersPasswords[i].UserInfo.Add(item);
                            }

                            // The 57 bytes hold 19 entries at 3 bytes each. ReadPasswords is still
                            // asked for 60, and only the first 19 are kept.
                            Packet readPgmPasswordsPackets = readMem.ReadEEPROM(RegionToRead.PGMS_PASSWORDS, 57);
                            byte[] readPgmPasswordsAnswer = await _socketCommunicationService.SendAndReceive(readPgmPasswordsPackets.FullPacket, 1024);
                            pgmsPasswords = new List<string>();
                            pgmsPasswords = InterpreterInformation.ReadPasswords(readPgmPasswordsAnswer, 60, numberOfDigits);

                            if (pgmsPasswords != null)
                            {
                                for (int i = 0; i < 19; i++)
                                {
                                    Item itemPgm = new Item(ItemKeys.PGM_PASSWORD, string.Empty, ItemType.Number);
                                    itemPgm.Value = pgmsPasswords[i];
                                    // Ids run from PGM1 to PGM19, one above the loop index.
                                    itemPgm.Id = string.Format("PGM{0}", i + 1);
                                    passwords.PgmsPasswords.Add(itemPgm);
                                }
                            }
                        }
                    }
                }

                return passwords;
            }
            catch(Exception)
            {
                return passwords;
            }
        }

        /// <summary>
        /// Writes the master (and users), duress, installer and remote passwords in that order and stops at the
        /// first rejected write. Blocks already written stay on the panel.
        /// </summary>
        public async Task<Boolean> SaveData(Object passwords)
        {
            EEPROM mem = new EEPROM();
            // The cast sits before the try, so an argument of another type faults the returned
            // task with InvalidCastException. A null argument passes the cast, then fails inside
            // the try and gives false.
            PasswordWrapper passwordInfo = (PasswordWrapper)passwords;

            try
            {
                //MASTER PASSWORD, then the users' passwords that follow it
                byte[] data = WriteInformationBuilder.WriteOnePassword(passwordInfo.MasterPassword, passwordInfo.NumberOfDigits)
                    .Concat(passwordInfo.UsersPasswords.SelectMany(u => WriteInformationBuilder.WriteOnePassword(u.Password, passwordInfo.NumberOfDigits))).ToArray();
                // One write carries the master password followed by every user in UsersPasswords
                // order, with the length taken from the joined bytes. The list order therefore
                // sets where each user lands.
                Packet packet = mem.WriteEEPROM(RegionToRead.MASTER_PASSWORD, data.Length, data);
                byte[] answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (!mem.CheckWriteAnswer(answer, RegionToRead.MASTER_PASSWORD))
                {
                    return false;
                }

                // COERCION PASSWORD
                data = WriteInformationBuilder.WriteOnePassword(passwordInfo.Coercion, passwordInfo.NumberOfDigits);
                packet = mem.WriteEEPROM(RegionToRead.COERCION_PASSWORD, data.Length, data);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (!mem.CheckWriteAnswer(answer, RegionToRead.COERCION_PASSWORD))
                {
                    return false;
                }

                // INSTALLER PASSWORD
                data = WriteInformationBuilder.WriteOnePassword(passwordInfo.Installer, passwordInfo.NumberOfDigits);
                packet = mem.WriteEEPROM(RegionToRead.INSTALLER_PASSWORD, data.Length, data);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (!mem.CheckWriteAnswer(answer, RegionToRead.INSTALLER_PASSWORD))
                {
                    return false;
                }

                // REMOTE CONFIGURATION PASSWORD
                data = WriteInformationBuilder.WriteOnePassword(passwordInfo.RemoteConfiguration, 6);
                // The remote password above is built with a fixed 6 digits, whatever
                // NumberOfDigits holds.
                packet = mem.WriteEEPROM(RegionToRead.REMOTE_PASSWORD, data.Length, data);
                answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

                if (!mem.CheckWriteAnswer(answer, RegionToRead.REMOTE_PASSWORD))
                {
                    return false;
                }

				// Only an AMT_4010_SMART gets its 60 temporary passwords written, taken from each
				// user's USER_TEMPORARYPASSWORD item, which is the item ReadData adds.
				if (_centralService.ConnectedAlarmPanel.Model == AlarmPanelList.AMT_4010_SMART)
				{
					// TEMPORARIES PASSWORDS 
					data = WriteInformationBuilder.WritePasswords(passwordInfo.UsersPasswords, 60, passwordInfo.NumberOfDigits, ItemKeys.USER_TEMPORARYPASSWORD);
					packet = mem.WriteEEPROM(RegionToRead.TEMPORARY_PASSWORDS, data.Length, data);
					answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);

					if (!mem.CheckWriteAnswer(answer, RegionToRead.TEMPORARY_PASSWORDS))
					{
						return false;
					}

				}


				// Reached only after every write for this panel model was accepted.
				return true;
            }
            catch(Exception)
            {
                return false;
            }
        }
	}
}
