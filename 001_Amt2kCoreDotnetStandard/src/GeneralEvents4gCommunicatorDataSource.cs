/*
 * Reads a communicator's events by requesting numbered event pages one at a time through the
 * socket service. The decoded events from each page are appended to one EventsWrapper. Each
 * request carries the page number as its only data byte and is built without the remote-connection
 * flag. The loop ends early on an empty reply, which is logged, on a reply that fails the fence
 * check, or on a page with no events. No progress is reported, and saving is not supported.
 */
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralEvents4gCommunicatorDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "GeneralEvents4gCommunicatorDataSource";

        public GeneralEvents4gCommunicatorDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }
        public async Task<object> ReadData()
        {
            EventsWrapper eventsWrapper = new EventsWrapper();

            try
            {
                byte[] data = new byte[1];

                int eventPacketsToSend = 19; //number of the fence packets (8 for regular events, 11 for exclusive events
                // Pages 8 through 18 are requested in ascending order, eleven in all.
                for (int i = 8; i < eventPacketsToSend; i++)
                {
                    data[0] = (byte)i;
                    Packet eventBufferPointerPacket = new Packet(CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS, data);
                    byte[] receivedBytes = await _socketCommunicationService.SendAndReceive(eventBufferPointerPacket.FullPacket);
                    
                    // An empty reply is logged and ends the read at once with the events gathered
                    // so far.
                    if(receivedBytes.Length == 0)
                    {
                        _logWriter.WriteLog("Erro ao enviar pacotes para central");
                        return eventsWrapper;
                    }


                    // The reply is checked against the exact bytes of this request, so a reply
                    // that does not match this page ends the loop.
                    if (!SelrenoInterpreterInformation.VerifyReceivedFencePacket(receivedBytes, eventBufferPointerPacket.FullPacket))
                    {
                        break;
                    }
                    SelrenoInterpreterInformation selrenoInterpreterInformation = new SelrenoInterpreterInformation();
                    var eventos = selrenoInterpreterInformation.ReadEventsData(receivedBytes);
                    // A page with no events ends the loop, and later pages are not requested.
                    if(eventos.Count == 0)
                    {
                        break;
                    }
                    eventsWrapper.Events.AddRange(eventos);
                    
                }

                return eventsWrapper;
            }
            catch (Exception)
            {
                return eventsWrapper;
            }
        }

        /// <summary>
        /// Writing is not offered by this source.
        /// </summary>
        public Task<bool> SaveData(object data)
        {
            throw new NotSupportedException();
        }
    }
}
