/*
 * Reads and writes general settings of a panel family that is addressed through EEPROM regions.
 * ReadData reads two regions in turn, and InterpreterInformation decodes each into the same
 * GeneralWrapper. For two named models at version 240 or higher, it also reads the panel language.
 * SaveData writes the same regions in the same order and checks each write answer with
 * EEPROM.CheckWriteAnswer before moving on. All calls are sequential awaits on the shared socket
 * service, and both methods gate the language step with the same model and version test.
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
    public class GeneralConfig2018DataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private readonly string CLASS_NAME = "GeneralConfig2018DataSource";
        public GeneralConfig2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _logWriter = new LogWriterImpl();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }
        /// <summary>
        /// Returns null when either of the first two decoders returns null. On an exception it
        /// returns the wrapper as last assigned, which may be the fresh one or a partly decoded
        /// one.
        /// </summary>
        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            GeneralWrapper wrapper = new GeneralWrapper();
            try
            {
                byte[] responseAnswer = new byte[] { };
                // Reads two bytes starting at BITS_CONFIG_BYTE_1. ReadGeneral4010 also receives
                // the model and version, and its result replaces the initial empty wrapper.
                Packet packInformation = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_1, 2);
                byte[] response = await _socketCommunicationService.SendAndReceive(packInformation.FullPacket, 1024, 0);

                if ((wrapper = InterpreterInformation.ReadGeneral4010(response, _centralService.ConnectedAlarmPanel.Model, _centralService.ConnectedAlarmPanel.Version)) == null)
                {
                    return wrapper;
                }
                packInformation = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_7, 1);
                // The second decoder gets the wrapper from the first and returns the object to
                // continue with. Because the assignment happens inside the condition, a null from
                // the decoder is exactly what the caller receives.
                if ((wrapper = InterpreterInformation.ReadGeneral02A9(await _socketCommunicationService.SendAndReceive(packInformation.FullPacket, 1024, 0), _centralService.ConnectedAlarmPanel, wrapper)) == null)
                {

                    return wrapper;
                }

                // The model is matched by exact string equality. For example, a matching model
                // reporting version 239 skips the language read, while version 240 performs it.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                {
                    if (_centralService.ConnectedAlarmPanel.Version >= 240)
                    {
                        Packet panelLanguage = readMem.ReadEEPROM(RegionToRead.PANEL_LANGUAGE, 1);
                        responseAnswer = await _socketCommunicationService.SendAndReceive(panelLanguage.FullPacket, 1024, 0);
                        // The language result is not checked for null and becomes the return value
                        // as is.
                        wrapper = InterpreterInformation.ReadPanelLanguage(responseAnswer, wrapper);
                    }
                }
                return wrapper;
            }
            catch (Exception ex)
            {
                return wrapper;
            }
        }
        /// <summary>
        /// The cast runs outside the try, so an argument that is not a GeneralWrapper faults the
        /// task instead of returning false.
        /// </summary>
        public async  Task<bool> SaveData(object general)
        {
           GeneralWrapper generalWrapper = (GeneralWrapper)general;
            EEPROM readMem = new EEPROM();
            try
            {

                // The two-byte buffer is the starting value that the builder fills from the
                // wrapper and the panel.
                byte[] memory = WriteInformationBuilder.WriteGeneralBitConfig14010(generalWrapper, new byte[2], _centralService.ConnectedAlarmPanel);
                // The write regions are given as cast numbers, while the answers are checked
                // against named regions.
                Packet writeGeneralBitConfig = readMem.WriteEEPROM((RegionToRead)0x02A3, memory.Length, memory);

                byte[] answer = new byte[] { };
                answer = await _socketCommunicationService.SendAndReceive(writeGeneralBitConfig.FullPacket, 1024, 0);

                // Writing stops at the first rejected answer. No earlier write is undone, so a
                // false result can follow a partial save.
                if (!readMem.CheckWriteAnswer(answer, RegionToRead.BITS_CONFIG_BYTE_1))
                {
                    return false;
                }
                memory = WriteInformationBuilder.WriteGeneral02A9(generalWrapper,_centralService.ConnectedAlarmPanel);
                Packet writePrivilegesFourPartition = readMem.WriteEEPROM((RegionToRead)0x02A9, memory.Length, memory);

                answer = await _socketCommunicationService.SendAndReceive(writePrivilegesFourPartition.FullPacket, 1024, 0);

                if (!readMem.CheckWriteAnswer(answer, RegionToRead.BITS_CONFIG_BYTE_7))
                {
                    return false;
                }

                // Uses the same model and version gate as ReadData, so the language is only
                // written where it was read.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 1000 Smart") || _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart"))
                {
                    if (_centralService.ConnectedAlarmPanel.Version >= 240)
                    {
                        memory = WriteInformationBuilder.WritePanelLanguage(generalWrapper);
                        Packet writePanelLanguage = readMem.WriteEEPROM((RegionToRead)0x26F5, memory.Length, memory);

                        answer = await _socketCommunicationService.SendAndReceive(writePanelLanguage.FullPacket, 1024, 0);

                        if (!readMem.CheckWriteAnswer(answer, RegionToRead.PANEL_LANGUAGE))
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }
    }
}
