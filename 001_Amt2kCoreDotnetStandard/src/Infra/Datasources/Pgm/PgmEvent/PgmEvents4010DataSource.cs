/*
 * Reads and saves the PGM output configuration by reading and writing EEPROM regions through the
 * socket service. ReadData fetches the first and second configuration regions, with length
 * arguments 3 and 16. InterpreterInformation then combines both answers with the panel model into
 * a PgmWrapper. On an "AMT 4010 Smart", ReadData also reads sixteen expander activation events and
 * copies them onto the PGMs that follow the first three. SaveData writes the first configuration
 * region and, on that model, the expander events, and stops at the first write whose answer fails
 * CheckWriteAnswer.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmEvent
{
    internal class PgmEvents4010DataSource : IDataSource
    {
        private readonly ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private readonly ICentralService _centralService;

        private string CLASS_NAME = "PgmEvents4010DataSource ";

        public PgmEvents4010DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            var pgmWrapper = new PgmWrapper();

            try
            {
                /*-- getting pgm wrapper (pgm1-2-3 ) --*/
                Packet readPgm1Packet = readMem.ReadEEPROM(RegionToRead.PGM_OUTPUT_CONFIG1, 3);
                var pgmWrapperData1 = await _socketCommunicationService.SendAndReceive(readPgm1Packet.FullPacket);

                Packet readPgm1Packet2 = readMem.ReadEEPROM(RegionToRead.PGM_OUTPUT_CONFIG2, 16);
                var pgmWrapperData2 = await _socketCommunicationService.SendAndReceive(readPgm1Packet2.FullPacket);

                pgmWrapper = InterpreterInformation.ReadPgmWrapper(pgmWrapperData1, pgmWrapperData2,
                    _centralService.ConnectedAlarmPanel.Model);
                // A null parse ends the read with null and skips the expander events.
                if (pgmWrapper == null)
                    return pgmWrapper;
                /*--AMT 4010 Smart -> Activation events--*/
                if (_centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart")
                {
                    Packet readPgmEvents = readMem.ReadEEPROM(RegionToRead.PGM_EXPANDER_EVENTS, 16);
                    var pgmEventsData =
                        await _socketCommunicationService.SendAndReceive(readPgmEvents.FullPacket);
                    var pgmEventsConfig = InterpreterInformation.ReadExpanderEvents(pgmEventsData);

                    // If no events can be parsed, the configuration read so far is still returned.
                    if (pgmEventsConfig == null)
                        return pgmWrapper;

                    // Event i lands on PGMs[i + 3], so events 0..15 fill PGMs[3]..PGMs[18]. The
                    // wrapper needs at least 19 PGMs, otherwise the index throws and the catch
                    // returns the wrapper with only some events applied.
                    for (int i = 0; i < 16; i++)
                    {
                        pgmWrapper.PGMs[i + 3].ActivationEvent = pgmEventsConfig[i];
                    }
                }

                return pgmWrapper;
            }
            catch (Exception ex)
            {
                return pgmWrapper;
            }
        }

        public async Task<bool> SaveData(object pgmEventWrapper)
        {
            EEPROM memory = new EEPROM();
            // The cast is outside the try, so an argument of another type faults the returned
            // task. A null dto gets through the cast and fails inside the try, returning false.
            SavePgmEventDto dto = (SavePgmEventDto) pgmEventWrapper;
            try
            {
                /*--- Pgms 1, 2 and 3, configurations ---*/
                var PgmsFrom1To3Information =
                    WriteInformationBuilder.WritePgmWrapper1(dto.PgmWraper, _centralService.ConnectedAlarmPanel.Model);
                // The length passed is the payload's own length, so the written size follows
                // whatever the builder returns.
                Packet writePgmWraper =
                    memory.WriteEEPROM(RegionToRead.PGM_OUTPUT_CONFIG1, PgmsFrom1To3Information.Length,
                        PgmsFrom1To3Information);

                var answerWraper = await _socketCommunicationService.SendAndReceive(writePgmWraper.FullPacket);

                // This is checked before the expander write, so a rejected configuration write
                // stops the save.
                if (!memory.CheckWriteAnswer(answerWraper, RegionToRead.PGM_OUTPUT_CONFIG1))
                    return false;

                // If this second write fails, the first region has already been written and stays
                // changed while the method returns false.
                if (_centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart")
                {
                    var PgmsExpandedInformation = WriteInformationBuilder.WritePgmEventsFrom9to19(dto.PgmWraper);
                    Packet writePgmEvents =
                        memory.WriteEEPROM(RegionToRead.PGM_EXPANDER_EVENTS, PgmsExpandedInformation.Length,
                            PgmsExpandedInformation);

                    var answerPgmEvents =
                        await _socketCommunicationService.SendAndReceive(writePgmEvents.FullPacket);

                    if (!memory.CheckWriteAnswer(answerPgmEvents, RegionToRead.PGM_EXPANDER_EVENTS))
                        return false;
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
