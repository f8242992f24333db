/*
 * Downloads a panel's event buffer by reading a 2048-byte EEPROM area, starting at address 6144,
 * in chunks through the socket service. The one-byte write pointer is read first and stepped back
 * by one. The chunks are then requested in order, with progress reported after each. The
 * interpreter receives all chunks, the pointer and the connected panel, and builds an
 * EventsWrapper. Saving is not supported, and an exception before that last step returns an empty
 * wrapper.
 */
using Acr.UserDialogs;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralEventsGeneralPanelDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private Action<double> _callback;
        private string CLASS_NAME = "GeneralEventsGeneralPanelDataSource";

        /// <summary>
        /// Both services come from the MvvmCross container. The callback must be non-null, because
        /// it runs after every chunk and a throw there ends the read through the catch.
        /// </summary>
        public GeneralEventsGeneralPanelDataSource(Action<double> callback)
        {

            _callback = callback;
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }
        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            List<Byte[]> readEventsBufferDataList = new List<byte[]>();

            EventsWrapper bufferWrapper = new EventsWrapper();
            try
            {
                // EEPROM address of the event area. It grows by each chunk size, so the requests
                // cover the area contiguously.
                int shiftBufferEvento = 6144;

                int tamanhoMaximo = 2048;
                int totalLido = 0;
                var ponteiroEscritaXPacket = readMem.ReadEEPROM(RegionToRead.EVENTS_BUFFER_WRITE_POINTER, 1);
                // The pointer value is byte 4 of this reply. It is decremented in place as a byte,
                // so a pointer of 0 becomes 255.
                var ponteiroEscrita = await _socketCommunicationService.SendAndReceive(ponteiroEscritaXPacket.FullPacket);

                //Ponteiro é codificado no simulador: O ponteiro sempre aponta para a próxima posição vazia do buffer, ou seja, quando se leu um evento ele é incrementado, podendo acontecer overflow ao chegar em 255

                ponteiroEscrita[4]--;
                if (ponteiroEscrita[4] < 0)
                {
                    ponteiroEscrita[4] = 0xff;
                }

                while ((totalLido < tamanhoMaximo))
                {
                    // Requests are capped at 189 bytes, so 2048 bytes need ten full chunks (1890)
                    // plus one of 158, eleven requests.
                    int byteToRead = (tamanhoMaximo - totalLido) > 189 ? 189 : (tamanhoMaximo - totalLido);
                    var XPacket1 = readMem.BuildPacket(CommandTypes.CMD_LOCAL_READ_EEPROM, (uint)shiftBufferEvento, byteToRead);
                    var receivedBytes1 = await _socketCommunicationService.SendAndReceive(XPacket1.FullPacket);
                    if (receivedBytes1.Length < 0)
                    {
                        return bufferWrapper;
                    }
                    readEventsBufferDataList.Add(receivedBytes1);

                    totalLido += byteToRead;
                    shiftBufferEvento += byteToRead;
                    // Progress is the share of bytes requested: about 9.2 after the first chunk,
                    // 100 after the last.
                    double percentage = ((((double)(totalLido)) / ((double)(tamanhoMaximo))) * 100);

                    _callback(percentage);
                }

                // The chunks keep request order, so the interpreter can treat them as one
                // contiguous area.
                bufferWrapper = InterpreterInformation.ReadEventsBufferWrapper(readEventsBufferDataList, ponteiroEscrita[4], _centralService.ConnectedAlarmPanel);
                return bufferWrapper;
            }
            catch (Exception)
            {
                return bufferWrapper;
            }
        }

        /// <summary>
        /// Writing is not offered; only ReadData is usable on this source.
        /// </summary>
        public Task<bool> SaveData(object data)
        {
            throw new NotSupportedException();
        }
    }
}
