/*
 * Reads and writes PGM output configuration through two EEPROM regions, using the connected
 * panel's model string to guide both decoding and encoding. ReadData requests 3 bytes from
 * PGM_OUTPUT_CONFIG1 and 16 bytes from PGM_OUTPUT_CONFIG2, then passes both replies to one
 * interpreter call. SaveData writes only the first configuration block.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmTime
{
    class PgmTime4010DataSource : IDataSource
    {
        ISocketCommunicationService _socketCommunicationService;
        ILogWriter _logWriter;
        ICentralService _centralService;
        string CLASS_NAME = "PgmTime4010DataSource ";
        public PgmTime4010DataSource()
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<Object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            var pgmWrapper = new PgmWrapper();
            try
            {
                Packet readDiretive1 = readMem.ReadEEPROM(RegionToRead.PGM_OUTPUT_CONFIG1, 3);
                byte[] readPgmWrapperData1 = await _socketCommunicationService.SendAndReceive(readDiretive1.FullPacket);

                // The second request is sent only after the first reply arrives, since each
                // SendAndReceive is awaited in turn. ReadPgmWrapper needs both replies.
                Packet readDiretive2 = readMem.ReadEEPROM(RegionToRead.PGM_OUTPUT_CONFIG2, 16);
                byte[] readPgmWrapperData2 = await _socketCommunicationService.SendAndReceive(readDiretive2.FullPacket);

                return (pgmWrapper = InterpreterInformation.ReadPgmWrapper(readPgmWrapperData1, readPgmWrapperData2, _centralService.ConnectedAlarmPanel.Model)) ?? pgmWrapper;
            }
            catch (Exception ex)
            {
                // Any exception during either request or during decoding returns null.
                return null;
            }
        }

        public async Task<Boolean> SaveData(object pgmTime)
        {
            EEPROM memory = new EEPROM();
            PgmWrapper param = (PgmWrapper)pgmTime;
            try
            {
                ////PGM_OUTPUT_CONFIG1 
                byte[] dataToSend = WriteInformationBuilder.WritePgmWrapper1(param, _centralService.ConnectedAlarmPanel.Model);
                // The write covers exactly the bytes WritePgmWrapper1 returns, addressed by a raw
                // number cast to RegionToRead. Success is judged by CheckWriteAnswer against
                // PGM_OUTPUT_CONFIG1.
                Packet command = memory.WriteEEPROM((Amt2k.Protocol.DotnetStandard.RegionToRead)(ushort)564, dataToSend.Length, dataToSend);
                byte[] answer = await _socketCommunicationService.SendAndReceive(command.FullPacket);

                if (!memory.CheckWriteAnswer(answer, RegionToRead.PGM_OUTPUT_CONFIG1)) return false;
                return true;
            }
            catch (Exception ex)
            {
                // An exception thrown while building, sending or checking gives false.
                return false;
            }
        }
    }
}
