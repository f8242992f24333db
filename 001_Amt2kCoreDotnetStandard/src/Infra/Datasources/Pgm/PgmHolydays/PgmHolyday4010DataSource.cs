/*
 * Reads and writes the PGM output configuration through EEPROM regions over the socket service.
 * ReadData reads PGM_OUTPUT_CONFIG1 and PGM_OUTPUT_CONFIG2 one after the other and lets
 * InterpreterInformation.ReadPgmWrapper build the wrapper from both replies and the connected
 * panel's model string. SaveData writes region 1 for every model and region 2 only for the Smart
 * model string, checking each write's answer with CheckWriteAnswer before going on. Exceptions
 * inside either method become the empty wrapper or false.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmHolydays
{
    class PgmHolyday4010DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "PgmHolyday4010DataSource ";

        /// <summary>
        /// Both services are resolved from the MvvmCross IoC provider, so they must be registered
        /// before construction.
        /// </summary>
        public PgmHolyday4010DataSource()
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
                // Both replies are needed before anything is interpreted, so the two reads always
                // run, in this order, before ReadPgmWrapper is called.
                Packet package = readMem.ReadEEPROM(Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG1, 3);
                byte[] readPgmWrapperData1 = await _socketCommunicationService.SendAndReceive(package.FullPacket, 1024);

                package = readMem.ReadEEPROM(Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG2, 16);
                byte[] readPgmWrapperData2 = await _socketCommunicationService.SendAndReceive(package.FullPacket, 1024);

                // ReadPgmWrapper's result is returned as is, null included; the empty wrapper
                // created above comes back only from the catch.
                return pgmWrapper = InterpreterInformation.ReadPgmWrapper(readPgmWrapperData1, readPgmWrapperData2, 
                    _centralService.ConnectedAlarmPanel.Model);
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
            // the caller rather than returning false.
            PgmWrapper pgmWrapper = (PgmWrapper)pgm;
            try
            {
                // Region 1 is built from the whole wrapper and the model string, and the built
                // array's length sets the size given to WriteEEPROM.
                var dataPackage1 = WriteInformationBuilder.WritePgmWrapper1(pgmWrapper, _centralService.ConnectedAlarmPanel.Model);
                var packageToSend = memory.WriteEEPROM(Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG1, dataPackage1.Length, dataPackage1);

                byte[] dataReceived = await _socketCommunicationService.SendAndReceive(packageToSend.FullPacket, 1024);

                // A rejected region 1 write returns false at once, so region 2 is never attempted
                // after a failure.
                if (!memory.CheckWriteAnswer(dataReceived, Protocol.DotnetStandard.RegionToRead.PGM_OUTPUT_CONFIG1))
                {
                    return false;
                }
                // The Smart model's expander PGMs, read from region 2, are written back there.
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
