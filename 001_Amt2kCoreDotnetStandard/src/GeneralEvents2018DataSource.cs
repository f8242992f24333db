/*
 * Downloads a panel's event buffer by reading a 2048-byte EEPROM area in chunks over the socket
 * service. It first reads the one-byte write pointer and steps it back by one. It then loops until
 * all bytes are requested and reports progress after each chunk. Finally it hands every chunk and
 * the adjusted pointer to the interpreter to build an EventsWrapper. Saving is not supported, and
 * an exception before the final interpretation returns an empty wrapper.
 */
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
    public class GeneralEvents2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private Action<double> _callback;
        private string CLASS_NAME = "GeneralEvents2018DataSource  ";

        /// <summary>
        /// The callback runs after every chunk. A null callback throws there, and the catch turns
        /// that into an empty result.
        /// </summary>
        public GeneralEvents2018DataSource(Action<double> callback)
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
                // Start address of the event area in EEPROM. It advances by each chunk size, so
                // consecutive requests cover the area without gaps or overlap.
                int shiftBufferEvento = 16384;

                int tamanhoMaximo = 2048;
                int totalLido = 0;
                var ponteiroEscritaXPacket = readMem.ReadEEPROM(RegionToRead.EVENTS_BUFFER_WRITE_POINTER_2018, 1);
                // Byte 4 of this reply holds the pointer value. It is decremented in place as a
                // byte, so 0 becomes 255.
                var ponteiroEscrita = await _socketCommunicationService.SendAndReceive(ponteiroEscritaXPacket.FullPacket);

                //Ponteiro é codificado no simulador: O ponteiro sempre aponta para a próxima posição vazia do buffer, ou seja, quando se leu um evento ele é incrementado, podendo acontecer overflow ao chegar em 255

                ponteiroEscrita[4]--;
                if (ponteiroEscrita[4] < 0)
                {
                    ponteiroEscrita[4] = 0xff;
                }

                while ((totalLido < tamanhoMaximo))
                {
                    // Each request asks for at most 189 bytes. The 2048 bytes take ten full chunks
                    // (1890 bytes) and a last one of 158, eleven requests in all.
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
                    // Progress is the share of bytes requested so far. After the first chunk it is
                    // 189 / 2048 * 100, about 9.2, and after the last it is exactly 100.
                    double percentage = ((((double)(totalLido)) / ((double)(tamanhoMaximo))) * 100);

                    _callback(percentage);
                }

                // The chunks are kept in request order, so the interpreter sees the area as one
                // contiguous run, along with the adjusted pointer.
                bufferWrapper = InterpreterInformation.ReadEventsBufferWrapper(readEventsBufferDataList, ponteiroEscrita[4], _centralService.ConnectedAlarmPanel);
                return bufferWrapper;
            }
            catch (Exception)
            {
                return bufferWrapper;
            }
        }

        /// <summary>
        /// Writing is not offered; callers may only read from this source.
        /// </summary>
        public Task<bool> SaveData(object data)
        {
            throw new NotSupportedException();
        }
    }
}
