/*
 * Reads and writes the scheduled on/off settings of PGM outputs through two EEPROM regions.
 * ReadData first builds a named PGM list, with 2 entries or 19 when the panel model matches the
 * compared literal. It then reads the activation region and the deactivation region in turn, each
 * sized from the panel's NumberOfPgm, and lets the interpreter fill the list from each reply.
 * SaveData builds two byte blocks from the same wrapper, using selector 0 for activation and 1 for
 * deactivation, and writes them in that order. Each write depends on the previous reply, so a
 * failure stops the sequence early.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmScheduledOnOff
{
    class PgmScheduledOnOff4010DataSource : IDataSource
    {
        ISocketCommunicationService _socketCommunicationService;
        ILogWriter _logWriter;
        ICentralService _centralService;
        string CLASS_NAME = "PgmScheduledOnOff4010DataSource";
        public PgmScheduledOnOff4010DataSource()
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<Object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            var pgmsInfo = new PgmWrapper();
            // The list is created before any I/O, so even a null reply or an exception returns
            // PGMs with default names such as "PGM 1".
            for (int i = 1; i <= 2; i++)
            {
                pgmsInfo.PGMs.Add(new Domain.Entities.Pgm(i) { Name = "PGM " + i.ToString() });
            }
            if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                for (int i = 3; i <= 19; i++) pgmsInfo.PGMs.Add(new Domain.Entities.Pgm(i) { Name = "PGM " + i.ToString() });
            try
            {
                ////RREAD MEMORY SCHEDULED ACTIVATION
                int lenght = _centralService.ConnectedAlarmPanel.NumberOfPgm * 14;
                // Each PGM takes 14 bytes, so the read length is NumberOfPgm × 14. With 19 PGMs
                // that is 266 bytes.
                var readCommand = readMem.ReadEEPROM(RegionToRead.SCHEDULED_PGM_ACTIVATE, lenght);
                byte[] packetData = await _socketCommunicationService.SendAndReceive(readCommand.FullPacket);
                // A null reply ends the read early with the list as it stands, and the
                // deactivation region is then not requested.
                if (packetData == null) return pgmsInfo;
                pgmsInfo.PGMs = InterpreterInformation.ReadScheduledPgmActive(packetData, pgmsInfo.PGMs);

                ////RREAD MEMORY SCHEDULED DEACTIVATION
                lenght = _centralService.ConnectedAlarmPanel.NumberOfPgm * 14;
                readCommand = readMem.ReadEEPROM(RegionToRead.SCHEDULED_PGM_DEACTIVATE, lenght);
                packetData = await _socketCommunicationService.SendAndReceive(readCommand.FullPacket);
                if (packetData == null) return pgmsInfo;
                pgmsInfo.PGMs = InterpreterInformation.ReadScheduledPgmDeactivate(packetData, pgmsInfo.PGMs);
                return pgmsInfo;
            }
            catch (Exception ex)
            {
                return pgmsInfo;
            }
        }

        public async Task<Boolean> SaveData(object pgmInfo)
        {
            EEPROM memory = new EEPROM();
            var toSave = (SaveScheduledPgmDto)pgmInfo;

            try
            {
                ////PGM_SCHEDULE_ACTIVE
                int lenght = _centralService.ConnectedAlarmPanel.NumberOfPgm * 14;
                // Selector 0 builds the activation block. The length passed to the write is
                // NumberOfPgm × 14, the same size ReadData requests.
                byte[] dataToSend = WriteInformationBuilder.WritePgmScheduled(toSave.PgmWraper, 0);
                Packet command = memory.WriteEEPROM((RegionToRead)(ushort)8949, lenght, dataToSend);
                // A reply that is not the write answer for this region counts as failure.
                if (!memory.CheckWriteAnswer(await _socketCommunicationService.SendAndReceive(command.FullPacket), (RegionToRead)(ushort)8949)) return false;

                ////PGM_SCHEDULE_DESACTIVATE
                lenght = _centralService.ConnectedAlarmPanel.NumberOfPgm * 14;
                // The deactivation block is written only after the activation write was accepted,
                // so a rejected first write means this region is never sent.
                dataToSend = WriteInformationBuilder.WritePgmScheduled(toSave.PgmWraper, 1);
                command = memory.WriteEEPROM((RegionToRead)(ushort)9461, lenght, dataToSend);
                if (!memory.CheckWriteAnswer(await _socketCommunicationService.SendAndReceive(command.FullPacket), (RegionToRead)(ushort)9461)) return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


    }
}
