/*
 * Reads and writes the PGM partition settings of a connected panel through EEPROM packets sent
 * over the shared socket service. ReadData requests 3 bytes of the PMG_PARTITION region and passes
 * the reply to one of two interpreters, chosen by the connected panel's model string. SaveData
 * picks the matching builder, writes its bytes and checks the panel's answer. Both methods need
 * ICentralService to already hold a connected panel, and both return a neutral result instead of
 * throwing when an exception occurs inside their try blocks.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmPartition
{
    class PgmPartition4010DataSource : IDataSource
    {
        ISocketCommunicationService _socketCommunicationService;
        ILogWriter _logWriter;
        ICentralService _centralService;
        string CLASS_NAME = "PgmPartition4010DataSource ";
        /// <summary>
        /// Services come from the MvvmCross IoC container, so they must be registered before this
        /// data source is constructed.
        /// </summary>
        public PgmPartition4010DataSource()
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
                /////READ THE MEMORY OF THE PMG PARTITIONS
                var readCommand = readMem.ReadEEPROM(RegionToRead.PMG_PARTITION, 3);
                byte[] packetData = await _socketCommunicationService.SendAndReceive(readCommand.FullPacket);
                // The model check picks the decoder, and any model other than the compared literal
                // goes to the shared 2018/1000 decoder.
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                    pgmWrapper = InterpreterInformation.ReadPgmPartitionsAmt4010(packetData, pgmWrapper);
                else
                    pgmWrapper = InterpreterInformation.ReadPgmPartitions2018And1000(packetData, pgmWrapper);
                return pgmWrapper;
            }
            catch (Exception ex)
            {
                // On any exception the caller gets the freshly created, unfilled wrapper rather
                // than null.
                return pgmWrapper;
            }
        }

        public async Task<Boolean> SaveData(object pgms)
        {
            EEPROM memory = new EEPROM();
            PgmWrapper param = (PgmWrapper)pgms;
            try
            {
                byte[] dataToSend;
                if (_centralService.ConnectedAlarmPanel.Model.Equals("AMT 4010 Smart"))
                    dataToSend = WriteInformationBuilder.WritePgmPartitionAmt4010(param);
                else
                    dataToSend = WriteInformationBuilder.WritePgmPartitionAmt2018ESmartAnd1000(param);

                // The write length is taken from the builder's output, so the chosen builder's
                // bytes are written as they are. The target region is passed as a raw number cast
                // to RegionToRead.
                Packet command = memory.WriteEEPROM((Amt2k.Protocol.DotnetStandard.RegionToRead)(ushort)8944, dataToSend.Length, dataToSend);
                byte[] answer = await _socketCommunicationService.SendAndReceive(command.FullPacket);

                // A reply rejected by CheckWriteAnswer for PMG_PARTITION yields false, and an
                // exception inside the try also yields false.
                if (!memory.CheckWriteAnswer(answer, RegionToRead.PMG_PARTITION)) return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
