/*
 * Reads and writes PGM operating modes through EEPROM regions. ReadData reads the two
 * output-config regions and builds the wrapper with InterpreterInformation.ReadPgmWrapper. For the
 * Smart model string it also reads the expander-events region and copies sixteen decoded values
 * into ActivationEvent of the PGMs at indices 3 to 18. SaveData writes region 1, then region 2 for
 * the Smart model string only, stopping at the first rejected write. Only the two output-config
 * regions are written.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmMode
{
    class PgmMode4010DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "PgmMode4010DataSource ";

        public PgmMode4010DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            Protocol.DotnetStandard.EEPROM readMem = new Protocol.DotnetStandard.EEPROM();
            var pgmWrapper = new PgmWrapper();
            try
            {
                // Both output-config regions are read in this order before interpretation, because
                // ReadPgmWrapper needs both replies.
                Packet package = readMem.ReadEEPROM(Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG1, 3);
                byte[] readPgmWrapperData1 = await _socketCommunicationService.SendAndReceive(package.FullPacket, 1024);

                package = readMem.ReadEEPROM(Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG2, 16);
                byte[] readPgmWrapperData2 = await _socketCommunicationService.SendAndReceive(package.FullPacket, 1024);

                // The result overwrites pgmWrapper, so a null interpretation makes this method
                // return null.
                if ((pgmWrapper = InterpreterInformation.ReadPgmWrapper(readPgmWrapperData1, readPgmWrapperData2, _centralService.ConnectedAlarmPanel.Model)) == null)
                {
                    return pgmWrapper;
                }
                // Other model strings return after the two regions, without the third read.
                if (_centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart")
                {
                    package = readMem.ReadEEPROM(Protocol.DotnetStandard.RegionToRead.PGM_EXPANDER_EVENTS, 16);
                    byte[] readPgmWrapperData3 = await _socketCommunicationService.SendAndReceive(package.FullPacket, 1024);

                    var panicAudibleSilentSound = InterpreterInformation.ReadExpanderEvents(readPgmWrapperData3);
                    // Events that cannot be decoded do not count as a failure: the wrapper is
                    // returned without ActivationEvent values.
                    if (panicAudibleSilentSound == null)
                    {
                        return pgmWrapper;
                    }
                    // The index i + 3 maps event 0 to PGMs[3] and event 15 to PGMs[18], so the
                    // wrapper needs at least 19 PGMs and the array at least 16 values. Otherwise
                    // the catch returns the wrapper with the events set so far.
                    for (int i = 0; i < 16; i++)
                    {
                        pgmWrapper.PGMs[i + 3].ActivationEvent = panicAudibleSilentSound[i];
                    }
                }
                return pgmWrapper;
            }
            catch (Exception ex)
            {
                return pgmWrapper;
            }
        }

        public async Task<bool> SaveData(object pgm)
        {
            Protocol.DotnetStandard.EEPROM memory = new Protocol.DotnetStandard.EEPROM();
            // The cast is outside the try, so a wrong argument type throws InvalidCastException to
            // the caller.
            PgmWrapper pgmWrapper = (PgmWrapper)pgm;
            try
            {
                var dataPackage1 = WriteInformationBuilder.WritePgmWrapper1(pgmWrapper, _centralService.ConnectedAlarmPanel.Model);
                var packageToSend = memory.WriteEEPROM(Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG1, dataPackage1.Length, dataPackage1);

                byte[] dataReceived = await _socketCommunicationService.SendAndReceive(packageToSend.FullPacket, 1024);

                // Region 2 is attempted only after region 1 has been accepted.
                if (!memory.CheckWriteAnswer(dataReceived, Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG1))
                {
                    return false;
                }
                if (_centralService.ConnectedAlarmPanel.Model == "AMT 4010 Smart")
                {
                    var dataPackage2 = WriteInformationBuilder.WritePgmWrapper2(pgmWrapper);
                    packageToSend = memory.WriteEEPROM(Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG2, dataPackage2.Length, dataPackage2);
                    dataReceived = await _socketCommunicationService.SendAndReceive(packageToSend.FullPacket, 1024);

                    if (!memory.CheckWriteAnswer(dataReceived, Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG2))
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
