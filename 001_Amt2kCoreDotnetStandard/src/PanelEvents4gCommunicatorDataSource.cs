/*
 * Reads a panel's events through a communicator by requesting pages 8 to 39 one at a time over the
 * socket service. The decoded events from each page are appended to one EventsWrapper. Each
 * request carries the page number as its only data byte and is built without the remote-connection
 * flag. Only the final page is decoded with the latest-event flag set. An empty reply, a failed
 * fence check or an empty page ends the loop early, and saving is not supported.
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
    public class PanelEvents4gCommunicatorDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private Action<double> _callback;
        private string CLASS_NAME = "PanelEvents4gCommunicatorDataSource";

        /// <summary>
        /// The callback runs after each page, so it must be non-null; a throw there ends the read
        /// through the catch.
        /// </summary>
        public PanelEvents4gCommunicatorDataSource(Action<double> callback)
        {
            _callback = callback;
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

                int eventPacketsToSend = 40;
                // Pages 8 through 39 are requested in ascending order, 32 in all.
                for (int i = 8; i < eventPacketsToSend; i++)
                {
                    data[0] = (byte)i;
                    Packet eventBufferPointerPacket = new Packet(CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS, data);
                    byte[] receivedBytes = await _socketCommunicationService.SendAndReceive(eventBufferPointerPacket.FullPacket);

                    // An empty reply is logged and ends the read with the events gathered so far.
                    if (receivedBytes.Length == 0)
                    {
                        _logWriter.WriteLog("Erro ao enviar pacotes para central");
                        return eventsWrapper;
                    }


                    // The reply must match this exact request, otherwise the loop stops.
                    if (!SelrenoInterpreterInformation.VerifyReceivedFencePacket(receivedBytes, eventBufferPointerPacket.FullPacket))
                    {
                        break;
                    }
                    SelrenoInterpreterInformation selrenoInterpreterInformation = new SelrenoInterpreterInformation();
                    bool shouldInterpretLatestEvent = false;
                    // Only page 39 is decoded with shouldInterpretLatestEvent set; every earlier
                    // page passes false.
                    if (i == 39)
                    {
                        shouldInterpretLatestEvent = true;
                    }
                    var eventos = selrenoInterpreterInformation.ReadPanelEventsData(receivedBytes, shouldInterpretLatestEvent);
                    // A page with no events ends the loop before any later page is requested.
                    if (eventos.Count == 0)
                    {
                        break;
                    }
                    eventsWrapper.Events.AddRange(eventos);
                    // Progress is the page index over 39: page 8 gives about 20.5 and page 39
                    // gives 100.
                    _callback(i / 39d * 100d);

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
