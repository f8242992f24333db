/*
 * Reads a panel's events by requesting event pages 0 to 7 one at a time through the socket service
 * and appending each page's decoded events to one EventsWrapper. Each request carries the page
 * number as its only data byte and is built without the remote-connection flag. The loop ends
 * early on an empty reply, which is logged, on a reply that fails the fence check, or on a page
 * with no events. Saving is not supported.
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
    public class GeneralEventsSelreno6012NetDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private Action<double> _callback;
        private string CLASS_NAME = "GeneralEventsSelreno6012NetDataSource";

        public GeneralEventsSelreno6012NetDataSource(Action<double> callback)
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
            _callback = callback;
        }
        public async Task<object> ReadData()
        {
            EventsWrapper eventsWrapper = new EventsWrapper();

            try
            {
                byte[] data = new byte[1];

                int eventPacketsToSend = 8;
                // Pages are requested in ascending order, eight in all.
                for (int i = 0; i < eventPacketsToSend; i++)
                {
                    data[0] = (byte)i;
                    Packet eventBufferPointerPacket = new Packet(CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS, data);
                    byte[] receivedBytes = await _socketCommunicationService.SendAndReceive(eventBufferPointerPacket.FullPacket);
                    // An empty reply is logged and returns the events gathered so far.
                    if (receivedBytes.Length == 0)
                    {
                        _logWriter.WriteLog("Erro ao enviar pacotes para central");
                        return eventsWrapper;
                    }

                    // The reply is checked against the exact request bytes, so a mismatched reply
                    // ends the loop.
                    if (!SelrenoInterpreterInformation.VerifyReceivedFencePacket(receivedBytes, eventBufferPointerPacket.FullPacket))
                    {
                        break;
                    }
                    SelrenoInterpreterInformation selrenoInterpreterInformation = new SelrenoInterpreterInformation();
                    var eventos = selrenoInterpreterInformation.ReadEventsData(receivedBytes);
                    // A page with no events ends the read, and the remaining pages are skipped.
                    if (eventos.Count == 0)
                    {
                        break;
                    }
                    eventsWrapper.Events.AddRange(eventos);
                    // Progress is the page index over eight, taken after the page is added. It
                    // runs 0, 12.5 and on up to 87.5 for page 7, so this loop never reports 100.
                    _callback((double)i / eventPacketsToSend * 100);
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
