/*
 * Reads and writes the programmed activation/deactivation block of the panel's EEPROM over the
 * shared socket connection. ReadData builds an EEPROM read request for region PROGRAMMED_ATV_DTV
 * with length 55, sends it, and hands the raw reply to InterpreterInformation for parsing.
 * SaveData serializes the wrapper inside a SaveProgramActivPartitionDto through
 * WriteInformationBuilder, sends a write packet and checks the panel's answer. Exceptions raised
 * inside either try block are logged and turned into an empty wrapper or false rather than
 * rethrown.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.ProgrammedActivation.ProgrammedActivationSync
{
    class ProgramActivSync4010DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "ProgramActivSync4010DataSource";

        /// <summary>
        /// Both services come from the MvvmCross IoC container, so they must be registered before
        /// this type is constructed.
        /// </summary>
        public ProgramActivSync4010DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            // Created before the try so the catch has an empty wrapper to return when the send or
            // parse fails.
            var resultWrapper = new ProgrammedActvDctvWrapper();

            try
            {
                var eeprom = new Amt2k.Protocol.DotnetStandard.EEPROM();
                var memPacket = eeprom.ReadEEPROM(Amt2k.Protocol.DotnetStandard.RegionToRead.PROGRAMMED_ATV_DTV, 55);

                var readMemBytes = await _socketCommunicationService.SendAndReceive(memPacket.FullPacket);

                resultWrapper = InterpreterInformation.ReadPrgmdActvDctvWrapper(readMemBytes);
                return resultWrapper;
            }
            catch (Exception)
            {
                _logWriter.WriteLog("Cannot read PROGRAMMED ACTV DATA \n CLASS NAME: " + this.CLASS_NAME);
                return resultWrapper;
            }
        }

        public async Task<bool> SaveData(object progma)
        {
            // The cast sits outside the try, so an argument of another type throws
            // InvalidCastException to the caller instead of returning false.
            SaveProgramActivPartitionDto programmedActvDctvWrapper = (SaveProgramActivPartitionDto)progma;

            try
            {
                Amt2k.Protocol.DotnetStandard.EEPROM memory = new Amt2k.Protocol.DotnetStandard.EEPROM();
                byte[] data = WriteInformationBuilder.ReadPrgmdActvDctvWrapper(programmedActvDctvWrapper.ProgrammedActvDctvWrapper);

                // The region is given as the raw number 705 cast through ushort to RegionToRead,
                // and the length is the serialized byte count.
                Amt2k.Core.DotnetStandard.Core.Packet packet = memory.WriteEEPROM((Amt2k.Protocol.DotnetStandard.RegionToRead)(ushort)705, data.Length, data);

                byte[] saveResult = await _socketCommunicationService.SendAndReceive(packet.FullPacket);

                // Success rests only on CheckWriteAnswer accepting the reply for
                // PROGRAMMED_ATV_DTV.
                if (!memory.CheckWriteAnswer(saveResult, Amt2k.Protocol.DotnetStandard.RegionToRead.PROGRAMMED_ATV_DTV))
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                _logWriter.WriteLog("Cannot save PROGRAMMED ACTV DATA \n CLASS NAME: " + this.CLASS_NAME);

                return false;
            }
        }
    }
}
