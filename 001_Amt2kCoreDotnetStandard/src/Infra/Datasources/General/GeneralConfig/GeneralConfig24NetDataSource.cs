/*
 * Reads and writes general options of panels driven by the Amt8000 command set, plus an extra
 * configuration block that only some models and versions have. ReadData sends a general-options
 * read, decodes it with InterpreterInformationAmt8000, and reads the extra block into the same
 * wrapper when the model test and version test pass. SaveData first reads the general options
 * again to keep two bits it does not edit. It then writes the options byte built from the wrapper,
 * and writes the extra block under the same gate. Each write must be answered with CMD_ACK before
 * the next step runs.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig
{
    public class GeneralConfig24NetDataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private readonly string CLASS_NAME = "GeneralConfig24NetDataSource";
        public GeneralConfig24NetDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _logWriter = new LogWriterImpl();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }
        public async Task<object> ReadData()
        {
            GeneralWrapper wrapper = new GeneralWrapper();
            try
            {
                byte[] memory = new byte[1];
                memory[0] = (byte)0;
                // The payload is a single zero byte. IsRemoteConnection is passed to the Packet
                // constructor, as it is for every packet in this class.
                Packet readGeneralConfig = new Packet(CommandTypesAmt8000.CMD_READ_OPCOES_GERAIS, memory, _centralService.IsRemoteConnection);

                GeneralWrapper generalWrapper;
                // A null decode is returned as null, so callers must check for it. An exception
                // instead returns whatever wrapper was last assigned.
                if ((wrapper = generalWrapper = InterpreterInformationAmt8000.ReadGeneral(await _socketCommunicationService.SendAndReceive(readGeneralConfig.FullPacket, 1024, 0), _centralService.ConnectedAlarmPanel)) == null)
                {
                    return wrapper;
                }


                // Runs for every model except the one named, and only when VersionComparer finds
                // VersionString to be at least 1.0.2. For example, "1.0.1" skips the extra read
                // and "1.0.2" performs it.
                if (!_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") && Amt2k.Core.DotnetStandard.Utils.Helpers.VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "1.0.2"))
                {
                    memory = new byte[1];
                    memory[0] = (byte)0;
                    Packet readConfig24Net = new Packet(CommandTypesAmt8000.CMD_READ_GENERAL_24_NET_CONFIG, memory, _centralService.IsRemoteConnection);

                    var response = await _socketCommunicationService.SendAndReceive(readConfig24Net.FullPacket, 1024, 0);
                    // ReadConfig24Net receives the decoded wrapper, and its return value replaces
                    // it without a null check.
                    wrapper= InterpreterInformationAmt8000.ReadConfig24Net(response, wrapper);
                }
                return wrapper;
            }
            catch (Exception ex)
            {
                return wrapper;
            }
        }

        /// <summary>
        /// The cast runs before the try, so a wrong argument type faults the task rather than
        /// returning false.
        /// </summary>
        public async Task<bool> SaveData(object general)
        {
            GeneralWrapper generalWrapper = (GeneralWrapper)general;
            try
            {
                byte[] memory = new byte[1];
                memory[0] = (byte)0;
                // A fresh read of the general options supplies two bits that this method writes
                // back unchanged, so the panel's current values survive the write.
                Packet readGeneralConfig = new Packet(CommandTypesAmt8000.CMD_READ_OPCOES_GERAIS, memory, _centralService.IsRemoteConnection);

                var resultado = await _socketCommunicationService.SendAndReceive(readGeneralConfig.FullPacket, 1024, 0);


                // ReadBitAsString takes bit 5 and then bit 6 of byte index 9 in the raw reply.
                // bool.TryParse leaves a flag false unless the text is "true" in any letter case,
                // so an unreadable reply writes that bit as false.
                var onToOffBlockadeWeekresult = InterpreterInformationAmt8000.ReadBitAsString(resultado, 9, 5);
                bool onToOffBlockadeWeek;
                bool.TryParse(onToOffBlockadeWeekresult, out onToOffBlockadeWeek);



                var offToOnBlockadeDayWeekresult = InterpreterInformationAmt8000.ReadBitAsString(resultado, 9, 6);
                bool offToOnBlockadeDayWeek;
                bool.TryParse(offToOnBlockadeDayWeekresult, out offToOnBlockadeDayWeek);

                // Byte 0 is sent as zero. Byte 1 carries bit 1, one-key activation, bit 2, the
                // arm/disarm beep, and bits 5 and 6 as currently read from the panel. A missing key or a Value
                // that Convert.ToBoolean rejects throws, which ends as false.
                memory = new byte[2];
                memory[0] = (byte)0x00;
                memory[1] = (byte)0x00;                
                memory[1] = WriteInformationBuilder.InsertBitIntoByte(memory[1], 1, Convert.ToBoolean(generalWrapper.GeneralConfig.Items.Find(x => x.Key == ItemKeys.GENERALCONFIG_ONEKEYACTIVATION).Value));
                memory[1] = WriteInformationBuilder.InsertBitIntoByte(memory[1], 2, Convert.ToBoolean(generalWrapper.GeneralConfig.Items.Find(x => x.Key == ItemKeys.GENERALCONFIG_ARMDISARMBEEP).Value));
                memory[1] = WriteInformationBuilder.InsertBitIntoByte(memory[1], 5, onToOffBlockadeWeek);
                memory[1] = WriteInformationBuilder.InsertBitIntoByte(memory[1], 6, offToOnBlockadeDayWeek);

                // If the ACK check on this write fails, the extra block is not written.
                Packet writeGeneralConfig = new Packet(CommandTypesAmt8000.CMD_WRITE_OPCOES_GERAIS, memory, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeGeneralConfig.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                {
                    return false;
                }


                // Uses the same gate as ReadData, so the extra block is only written where it can
                // also be read.
                if (!_centralService.ConnectedAlarmPanel.Model.Equals("ANM 24 NET - G2") && Amt2k.Core.DotnetStandard.Utils.Helpers.VersionComparer.IsGreaterThanOrEqualTo(_centralService.ConnectedAlarmPanel.VersionString, "1.0.2"))
                {
                    // WriteGeneralConfig24Net builds the extra block's payload from the wrapper
                    // alone, with no panel data.
                    memory = WriteInformationBuilder.WriteGeneralConfig24Net(generalWrapper);
                    Packet writeConfig24Net = new Packet(CommandTypesAmt8000.CMD_WRITE_GENERAL_24_NET_CONFIG, memory, _centralService.IsRemoteConnection);

                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeConfig24Net.FullPacket, 1024, 0), CommandTypesAmt8000.CMD_ACK))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
