/*
 * Reads and writes general settings and messages of panels handled by the Selreno interpreter and
 * builder, using memory-read and memory-write commands. ReadData issues two fixed four-byte read
 * requests, decodes the first into messages and the second into general settings, and merges the
 * message items into the general result. SaveData writes the general block and then the messages
 * block, and checks each against its own sent packet. Both methods turn exceptions into a return
 * value.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig
{
    public class SelrenoGeneralConfigDataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private readonly string CLASS_NAME = "SelrenoGeneralConfigDataSource";
        public SelrenoGeneralConfigDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            GeneralWrapper generalWrapper = new GeneralWrapper();
            try
            {
                byte[] memory = new byte[4];
                // These bytes are passed unchanged as the read-memory payload; the second read
                // below uses a different four bytes.
                memory[0] = 0x02;
                memory[1] = 0xB0;
                memory[2] = 0x00;
                memory[3] = 0x10;
                Packet readMessages = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, memory);
                var responseMessages = await _socketCommunicationService.SendAndReceive(readMessages.FullPacket, 1024, 0);

                // ReadMessages fills the new wrapper; a null result is returned to the caller as
                // null.
                if ((generalWrapper = (SelrenoInterpreterInformation.ReadMessages(responseMessages, generalWrapper))) == null)
                {
                    return generalWrapper;
                }

                memory = new byte[4];
                memory[0] = 0x03;
                memory[1] = 0xE0;
                memory[2] = 0x00;
                memory[3] = 0x20;
                Packet readGeneral = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, memory);
                responseMessages = await _socketCommunicationService.SendAndReceive(readGeneral.FullPacket, 1024, 0);

                GeneralWrapper generalWrapper2;

                // ReadGeneral builds its own wrapper from the panel reply. If that fails, the
                // wrapper holding only the messages is returned.
                if ((generalWrapper2 = SelrenoInterpreterInformation.ReadGeneral(responseMessages, _centralService.ConnectedAlarmPanel)) == null)
                {
                    return generalWrapper;
                }

                // Message items are appended after the general items, so one GeneralConfig list
                // carries both sets.
                generalWrapper2.GeneralConfig.Items.AddRange(generalWrapper.GeneralConfig.Items);
                return generalWrapper2;
            }
            catch (Exception ex)
            {
                return generalWrapper;
            }
        }
        /// <summary>
        /// The general block is written first; if it is not acknowledged, the messages are never
        /// sent. A wrong argument type throws inside the try and yields false.
        /// </summary>
        public async Task<bool> SaveData(object general)
        {
            try
            {
                GeneralWrapper generalWrapper = (GeneralWrapper)general;
                byte[] memory = SelrenoWriteInformationBuilder.WriteGeneralData(generalWrapper, _centralService.ConnectedAlarmPanel);
                Packet generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, memory);

                // VerifyExpectedAckNack compares the reply against the packet that was sent.
                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket, 1024, 0), generalPackage.FullPacket))
                {
                    return false;
                }


                memory = SelrenoWriteInformationBuilder.WriteMessagesData(generalWrapper);
                Packet messagesPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, memory);

                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(messagesPackage.FullPacket, 1024, 0), messagesPackage.FullPacket))
                {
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
