/*
 * Reads and writes the FXO8000 setting kept in the panel's BITS_CONFIG_BYTE_4 EEPROM region, using
 * the shared socket service. ReadData sends a one-byte read and passes the reply to
 * InterpreterInformation.ReadFxo8000Info. SaveData first reads the same byte, replaces only bit 4
 * with the entity's IsSensible flag, writes the whole byte back and checks the panel's answer.
 * Both methods swallow every exception and report failure as a default Fxo8000Entity or as false.
 */
using System;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;
using System.Threading.Tasks;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.Fxo8000
{
    public class Fxo80002018DataSource : IDataSource
    {
        private ICentralService _centralService;
        private ILogWriter _logWriter;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "Fxo80002018DataSource";

        /// <summary>
        /// Both services come from the MvvmCross IoC container, so ICentralService and
        /// ISocketCommunicationService must be registered before this class is constructed.
        /// </summary>
        public Fxo80002018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EEPROM mem = new EEPROM();
            try
            {
                Packet frame = mem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_4, 1);
                byte[] byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                // A null or empty reply is never handed to the interpreter; it yields a default
                // entity, just as any exception in the exchange or the parse does.
                if (byteReceive == null || byteReceive.Length == 0)
                    return new Fxo8000Entity();
                return InterpreterInformation.ReadFxo8000Info(byteReceive);
            }
            catch (Exception ex)
            {
                return new Fxo8000Entity();
            }
        }

        public async Task<bool> SaveData(object fxo8000Entity)
        {
            EEPROM readMem = new EEPROM();
            try
            {
                // The read comes before the write so that every bit except bit 4 goes back to the
                // panel exactly as it was read.
                Packet frame = readMem.ReadEEPROM(RegionToRead.BITS_CONFIG_BYTE_4, 1);
                byte[] byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                if (byteReceive == null)
                    return false;
                // The data byte sits at index 4 of the reply; bit 4 takes the entity's flag. A
                // reply shorter than five bytes throws, and the catch returns false.
                byteReceive[4] = WriteInformationBuilder.InsertBitIntoByte(byteReceive[4], 4, ((Fxo8000Entity)fxo8000Entity).IsSensible);
                Packet orderMem = readMem.WriteEEPROM(RegionToRead.BITS_CONFIG_BYTE_4, 1, new byte[1] {byteReceive[4]});
                var answer = await
         _socketCommunicationService.SendAndReceive(orderMem.FullPacket, 1024, 0);
                // Success needs an answer that CheckWriteAnswer accepts for the same region. A
                // wrong argument type makes the cast above throw inside the try, so it also
                // returns false.
                if(!readMem.CheckWriteAnswer(answer, RegionToRead.BITS_CONFIG_BYTE_4))
                    return false;
                return true;
            }
            catch (Exception ex)

            {
                return false;
            }
        }
    }

}
