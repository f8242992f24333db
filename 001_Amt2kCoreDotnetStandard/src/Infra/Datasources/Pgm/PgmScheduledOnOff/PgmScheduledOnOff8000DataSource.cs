/*
 * Reads and writes PGM schedules through CommandTypesAmt8000 command packets rather than EEPROM
 * addresses. ReadData issues six requests in a fixed order: on days, two pages of on times, off
 * days, then two pages of off times. One PgmWrapper is threaded through the matching
 * InterpreterInformationAmt8000 readers, and each reader returns the updated wrapper. SaveData
 * sends up to four writes built from a SaveScheduledPgmDto and requires a CMD_ACK reply to each
 * before moving on. Every packet carries the central service's IsRemoteConnection flag.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmScheduledOnOff
{
    class PgmScheduledOnOff8000DataSource : IDataSource
    {
        ISocketCommunicationService _socketCommunicationService;
        ILogWriter _logWriter;
        ICentralService _centralService;
        string CLASS_NAME = "PgmScheduledOnOff8000DataSource";
        public PgmScheduledOnOff8000DataSource()
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<Object> ReadData()
        {
            // The wrapper is passed into each interpreter call and replaced by its return value,
            // so each reader works on the result of the previous one.
            var pgmWrapper = new PgmWrapper();
            try
            {
                ////PGM WEEK DAYS ON
                byte[] readData = new byte[1];
                readData[0] = 255;
                var read = new Packet(CommandTypesAmt8000.CMD_READ_PGM_DIA_SEMANA_LIGAR, readData, _centralService.IsRemoteConnection);
                byte[] packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                pgmWrapper = InterpreterInformationAmt8000.ReadPgmAutoOnDays(packetData, pgmWrapper);
                // A null from any reader ends the read at once and returns null to the caller, and
                // the remaining requests are not sent.
                if (pgmWrapper == null) return pgmWrapper;

                ////PGM ON TIME PAGE 1
                readData = new byte[64];
                // The nested loops fill the 64-byte payload with consecutive indexes, putting
                // i*8+j at position counter. For example, i=2, j=3 puts 19 at offset 19, and the
                // page holds 0 to 63.
                int counter = 0;
                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        readData[counter] = (byte)((i * 8) + j);
                        counter++;
                    }
                }
                read = new Packet(CommandTypesAmt8000.CMD_READ_PGM_HORA_LIGAR, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                // The range 0 to 8 passed to the reader matches the outer loop bounds used to
                // build this page's index payload.
                pgmWrapper = InterpreterInformationAmt8000.ReadPgmAutoOnTime(packetData, pgmWrapper, 0, 8);
                if (pgmWrapper == null) return pgmWrapper;

                ////PGM ON TIME PAGE 2
                readData = new byte[64];
                counter = 0;
                // Starting i at 8 makes the second page hold indexes 64 to 127, because counter
                // restarts at zero. For example, i=9, j=0 gives value 72 at offset 8.
                for (int i = 8; i < 16; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        readData[counter] = (byte)((i * 8) + j);
                        counter++;
                    }
                }
                read = new Packet(CommandTypesAmt8000.CMD_READ_PGM_HORA_LIGAR, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                // The range 8 to 16 pairs this reply with the second index page.
                pgmWrapper = InterpreterInformationAmt8000.ReadPgmAutoOnTime(packetData, pgmWrapper, 8, 16);
                if (pgmWrapper == null) return pgmWrapper;

                ////PGM OFF DAYS
                readData = new byte[1];
                readData[0] = 255;
                read = new Packet(CommandTypesAmt8000.CMD_READ_PGM_DIA_SEMANA_DESLIGAR, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                pgmWrapper = InterpreterInformationAmt8000.ReadPgmAutoOffDays(packetData, pgmWrapper);
                if (pgmWrapper == null) return pgmWrapper;

                ////PGM OFF TIME PAGE 1
                readData = new byte[64];
                // The off-time pages repeat the same two index layouts as the on-time pages: 0 to
                // 63, then 64 to 127.
                counter = 0;
                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        readData[counter] = (byte)((i * 8) + j);
                        counter++;
                    }
                }
                read = new Packet(CommandTypesAmt8000.CMD_READ_PGM_HORA_DESLIGAR, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                pgmWrapper = InterpreterInformationAmt8000.ReadPgmAutoOffTime(packetData, pgmWrapper, 0, 8);
                if (pgmWrapper == null) return pgmWrapper;

                ////PGM OFF TIME PAGE 2
                readData = new byte[64];
                counter = 0;
                for (int i = 8; i < 16; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        readData[counter] = (byte)((i * 8) + j);
                        counter++;
                    }
                }
                read = new Packet(CommandTypesAmt8000.CMD_READ_PGM_HORA_DESLIGAR, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                pgmWrapper = InterpreterInformationAmt8000.ReadPgmAutoOffTime(packetData, pgmWrapper, 8, 16);
                // The last reader's result is returned as it is, null included.
                return pgmWrapper;
            }
            catch (Exception ex)
            {
                // An exception yields null, not the wrapper built so far, so callers must check
                // for null.
                return null;
            }
        }

        public async Task<Boolean> SaveData(object pgm)
        {
            // Writes run in the order on days, on time, off days, off time. The first reply that
            // is not CMD_ACK returns false, and later writes are not sent.
            var pgmInfo = (SaveScheduledPgmDto)pgm;
            try
            {
                ////PGM ON DAYS
                byte[] dataToSend = WriteInformationBuilder.WritePgmScheduledOnDaysAmt8000(pgmInfo.PgmWraper);
                var writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_PGM_DIA_SEMANA_LIGAR, dataToSend, _centralService.IsRemoteConnection);
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false;

                ////PGM ON TIME
                dataToSend = WriteInformationBuilder.WritePgmScheduledOnTimeAmt8000(pgmInfo.PgmWraper, pgmInfo.PgmId, pgmInfo.DayId);

                // The time builders receive PgmId and DayId. When one returns null, its write is
                // skipped and the sequence continues with the next step.
                if (dataToSend != null)
                {
                    writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_PGM_HORA_LIGAR, dataToSend, _centralService.IsRemoteConnection);
                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false;
                }
                ////PGM OFF DAYS
                dataToSend = WriteInformationBuilder.WritePgmScheduledOffDaysAmt8000(pgmInfo.PgmWraper);
                writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_PGM_DIA_SEMANA_DESLIGAR, dataToSend, _centralService.IsRemoteConnection);
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false;
                ////PGM OFF TIME
                dataToSend = WriteInformationBuilder.WritePgmScheduledOffTimeAmt8000(pgmInfo.PgmWraper, pgmInfo.PgmId, pgmInfo.DayId);
                // As with the on time, a null off-time block is not sent, and the method still
                // returns true if the earlier writes were acknowledged.
                if (dataToSend != null)
                {
                    writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_PGM_HORA_DESLIGAR, dataToSend, _centralService.IsRemoteConnection);
                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false;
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
