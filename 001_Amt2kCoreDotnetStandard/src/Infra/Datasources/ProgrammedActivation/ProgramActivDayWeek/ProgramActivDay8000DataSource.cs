/*
 * Reads and writes the scheduled arm and disarm settings using CommandTypesAmt8000 packets.
 * ReadData starts from a wrapper holding eight Day entries, Sunday through Saturday plus holidays.
 * It then sends six requests in order: arm days, disarm days, two pages of arm times and two pages
 * of disarm times. Each reply goes to the matching InterpreterInformationAmt8000 reader together
 * with the wrapper. SaveData sends four writes built from a SaveProgramActivPartitionDto, and each
 * must be answered with CMD_ACK before the next is sent.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Domain.Dto.ProgrammedActivation;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.ProgrammedActivation.ProgramActivDayWeek
{
    class ProgramActivDay8000DataSource : IDataSource
    {
        ISocketCommunicationService _socketCommunicationService;
        ILogWriter _logWriter;
        ICentralService _centralService;
        string CLASS_NAME = "ProgramActivDay8000DataSource";
        /// <summary>
        /// Both services are resolved from the MvvmCross IoC container when the object is created,
        /// so they must be registered first.
        /// </summary>
        public ProgramActivDay8000DataSource()
        {
            _centralService = MvvmCross.Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = MvvmCross.Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<Object> ReadData()
        {
            // The day list is built before any I/O, so even an exception returns a wrapper with
            // all eight named days. The order is Sunday first and holidays last.
            var prgmdInfo = new ProgrammedActvDctvWrapper();
            prgmdInfo.Days.Add(new Domain.Entities.Day(ItemKeys.SUNDAY.GiveMeTheName()));
            prgmdInfo.Days.Add(new Domain.Entities.Day(ItemKeys.MONDAY.GiveMeTheName()));
            prgmdInfo.Days.Add(new Domain.Entities.Day(ItemKeys.TUESDAY.GiveMeTheName()));
            prgmdInfo.Days.Add(new Domain.Entities.Day(ItemKeys.WEDNESDAY.GiveMeTheName()));
            prgmdInfo.Days.Add(new Domain.Entities.Day(ItemKeys.THURSDAY.GiveMeTheName()));
            prgmdInfo.Days.Add(new Domain.Entities.Day(ItemKeys.FRIDAY.GiveMeTheName()));
            prgmdInfo.Days.Add(new Domain.Entities.Day(ItemKeys.SATURDAY.GiveMeTheName()));
            prgmdInfo.Days.Add(new Domain.Entities.Day(ItemKeys.HOLIDAYS.GiveMeTheName()));
            prgmdInfo.Days = prgmdInfo.Days;
            try
            {
                byte[] readData = new byte[1];
                // Day requests carry a single payload byte of 255, like the other single-byte
                // requests here.
                readData[0] = 255;
                ////PROGRAMMED ACTIVE DAYS
                var read = new Packet(CommandTypesAmt8000.CMD_READ_AUTO_ARME_AGENDADO_DIAS, readData, _centralService.IsRemoteConnection);
                byte[] packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                prgmdInfo = InterpreterInformationAmt8000.ReadAutoArmDaysAmt8000(packetData, prgmdInfo);
                // A null from a reader stops the sequence and returns null. Callers must therefore
                // handle a null result, even though exceptions do not produce one.
                if (prgmdInfo == null) return prgmdInfo;
                
                readData = new byte[1];
                readData[0] = 255;
                ////PROGRAMMED DESACTIVE DAYS
                read = new Packet(CommandTypesAmt8000.CMD_READ_AUTO_DESARME_AGENDADO_DIAS, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                prgmdInfo = InterpreterInformationAmt8000.ReadAutoDisarmDaysAmt8000(packetData, prgmdInfo);
                if (prgmdInfo == null) return prgmdInfo;
                ////PROGRAMMED ACTIVE TIME PARTITION 1
                readData = new byte[64];
                // Each time page sends 64 consecutive indexes, with i*8+j at offset counter. For
                // example, i=5, j=7 gives 47 at offset 47, and the page covers 0 to 63.
                int counter = 0;
                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        readData[counter] = (byte)((i * 8) + j);
                        counter++;
                    }
                }
                read = new Packet(CommandTypesAmt8000.CMD_READ_AUTO_ARME_AGENDADO_HORA, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                // The range 0 to 8 given to the reader mirrors the outer loop bounds that built
                // this payload.
                prgmdInfo = InterpreterInformationAmt8000.ReadAutoArmTimeAmt8000(packetData, prgmdInfo, 0, 8);
                if (prgmdInfo == null) return prgmdInfo;
                ////PROGRAMMED ACTIVE TIME PARTITION 2

                readData = new byte[64];
                counter = 0;
                // Starting i at 8 shifts the page to indexes 64 to 127 while counter restarts at
                // zero. So offset 0 holds 64 and offset 63 holds 127.
                for (int i = 8; i < 16; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        readData[counter] = (byte)((i * 8) + j);
                        counter++;
                    }
                }
                read = new Packet(CommandTypesAmt8000.CMD_READ_AUTO_ARME_AGENDADO_HORA, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                // The range 8 to 16 ties this reply to the second index page.
                prgmdInfo = InterpreterInformationAmt8000.ReadAutoArmTimeAmt8000(packetData, prgmdInfo, 8, 16);
                if (prgmdInfo == null) return prgmdInfo;
                
                counter = 0;
                readData = new byte[64];
                counter = 0;
                // The disarm-time pages reuse the same two index layouts, 0 to 63 and then 64 to
                // 127, with the disarm command.
                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        readData[counter] = (byte)((i * 8) + j);
                        counter++;
                    }
                }
                //PROGRAMMED DESACTIVE TIME PARTITION 1
                read = new Packet(CommandTypesAmt8000.CMD_READ_AUTO_DESARME_AGENDADO_HORA, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                prgmdInfo = InterpreterInformationAmt8000.ReadAutoDisarmTimeAmt8000(packetData, prgmdInfo, 0, 8);
                if (prgmdInfo == null) return prgmdInfo;
                ////PROGRAMMED DESACTIVE TIME PARTITION 2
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
                read = new Packet(CommandTypesAmt8000.CMD_READ_AUTO_DESARME_AGENDADO_HORA, readData, _centralService.IsRemoteConnection);
                packetData = await _socketCommunicationService.SendAndReceive(read.FullPacket);
                prgmdInfo = InterpreterInformationAmt8000.ReadAutoDisarmTimeAmt8000(packetData, prgmdInfo, 8, 16);
                // The final reader's result is returned directly, null included.
                return prgmdInfo;
            }
            catch (Exception ex)
            {
                // On an exception the wrapper is returned as last assigned, so it may already hold
                // data from the replies decoded before the failure.
                return prgmdInfo;
            }
        }

        public async Task<bool> SaveData(object parameters)
        {
            // Each builder receives the same wrapper together with IndexPartition and Index from
            // the DTO, so all four writes are built from the same inputs.
            var dto = (SaveProgramActivPartitionDto)parameters;
            try
            {
                ////PROGRAMMED ACTIVE DAYS
                byte[] dataToSend = WriteInformationBuilder.WriteProgrammedActvDaysAmt8000(dto.ProgrammedActvDctvWrapper, dto.IndexPartition, dto.Index);
                var writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_AUTO_ARME_AGENDADO_DIAS, dataToSend, _centralService.IsRemoteConnection);
                // Writes run in the order arm days, disarm days, arm time, disarm time. The first
                // reply that is not CMD_ACK returns false, and the remaining writes are not sent.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false; ;
                ////PROGRAMMED DESACTIVE DAYS
                dataToSend = WriteInformationBuilder.WriteProgrammedDctvDaysAmt8000(dto.ProgrammedActvDctvWrapper, dto.IndexPartition, dto.Index);
                writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_AUTO_DESARME_AGENDADO_DIAS, dataToSend, _centralService.IsRemoteConnection);
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false;
                ////PROGRAMMED ACTIVE TIME
                dataToSend = WriteInformationBuilder.WriteProgrammedActvTimeAmt8000(dto.ProgrammedActvDctvWrapper, dto.IndexPartition, dto.Index);
                writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_AUTO_ARME_AGENDADO_HORA, dataToSend, _centralService.IsRemoteConnection);

                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false;
                ////PROGRAMMED DESACTIVE  TIME
                dataToSend = WriteInformationBuilder.WriteProgrammedDctvTimeAmt8000(dto.ProgrammedActvDctvWrapper, dto.IndexPartition, dto.Index);
                writeCommand = new Packet(CommandTypesAmt8000.CMD_WRITE_AUTO_DESARME_AGENDADO_HORA, dataToSend, _centralService.IsRemoteConnection);
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(await _socketCommunicationService.SendAndReceive(writeCommand.FullPacket), CommandTypesAmt8000.CMD_ACK)) return false;

            }
            catch (Exception ex)
            {
                return false;
            }
            // True is reached only after all four writes were acknowledged without an exception.
            return true;
        }
    }
}
