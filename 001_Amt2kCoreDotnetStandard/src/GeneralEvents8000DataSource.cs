/*
 * Downloads the event log of a panel that keeps events in a 512-slot ring. It reads the ring's
 * write pointer, then walks the slots newest first. Slot indexes go out in batches of up to 16,
 * each as two big-endian bytes, and the interpreter adds each reply's events to one EventsWrapper.
 * The callback reports progress after every batch. Saving is not supported, and an exception
 * returns the events decoded so far.
 */
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard
{
    public class GeneralEvents8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private Action<double> _callback;
        private string CLASS_NAME = "GeneralEvents8000DataSource ";

        /// <summary>
        /// The services come from the MvvmCross container and must be registered first. The
        /// callback runs after each batch, so a null callback throws there and the catch ends the
        /// read.
        /// </summary>
        public GeneralEvents8000DataSource(Action<double> callback)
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
                data[0] = 0x0;

                int initialIndex = 0;
                Packet packetToSend = new Packet(CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS_PONTEIRO_ESCRITA, data, _centralService.IsRemoteConnection);
                byte[] bytesReceive = await _socketCommunicationService.SendAndReceive(packetToSend.FullPacket);
                // A reply that does not carry the pointer command ends the read with an empty
                // wrapper.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(bytesReceive, CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS_PONTEIRO_ESCRITA))
                {
                    return eventsWrapper;
                }
                // The two models named here give a one-byte pointer at offset 9. Others give two
                // bytes at offsets 9 and 10, decoded big-endian through a hex string: 0x01 0x2C
                // gives "012C", which is 300.
                if (_centralService.ConnectedAlarmPanel.Model == "ANM 24 NET" || _centralService.ConnectedAlarmPanel.Model == "ANM 24 NET - G2")
                {
                    var value = BitConverter.ToString(new byte[] { bytesReceive[9] }).Replace("-", "");
                    initialIndex = Convert.ToInt32(value, 16);
                }
                else
                {
                    var value = BitConverter.ToString(new byte[] { bytesReceive[9], bytesReceive[10] }).Replace("-", "");
                    initialIndex = Convert.ToInt32(value, 16);
                }
                // The write pointer marks the next slot to fill, so reading starts one below it (0 wraps to 511).
                int eventIndex = (initialIndex + 511) % 512;

                data = new byte[32];
                int counter = 0;
                // With a pointer of 0, the walk visits 511 down to 1 and stops at 0. That is 511
                // slots, sent as 31 batches of 16 and a last batch of 15, 32 requests in all.
                while (eventIndex != initialIndex)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        // This check also runs inside a batch, so the final batch ends early and
                        // its unused pairs stay zero.
                        if (eventIndex == initialIndex)
                        {
                            break;
                        }

                        // Each index goes out high byte first; slot 300 becomes 0x01, 0x2C.
                        data[counter++] = (byte)((eventIndex >> 8) & 0xFF);
                        data[counter++] = (byte)(eventIndex & 0xFF);
                        // Stepping below 0 wraps to 511, so the walk never leaves the ring.
                        if (eventIndex == 0)
                        {
                            eventIndex = 512;
                        }
                        eventIndex--;
                    }
                    Packet packetToSend2 = new Packet(CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS, data, _centralService.IsRemoteConnection);
                    byte[] bytesReceive2 = await _socketCommunicationService.SendAndReceive(packetToSend2.FullPacket);
                    // Only the indexes sent are decoded, so the zero padding of a short batch is not.
                    eventsWrapper = InterpreterInformationAmt8000.ReadEventBuffer(bytesReceive2, eventsWrapper, counter/2, _centralService.ConnectedAlarmPanel);
                    // A null from the interpreter ends the loop, and ReadData then returns that
                    // null.
                    if (eventsWrapper == null)
                    {
                        break;
                    }

                    // The buffer is shared across batches, so it is zeroed and the counter reset
                    // before the next one.
                    for (int i = 0; i < 32; i++)
                    {
                        data[i] = 0x0;
                    }
                    counter = 0;
                    // Progress is the number of decoded events over the 512-slot ring; 256 events
                    // give 50.
                    _callback(eventsWrapper.Events.Count / 512d * 100d);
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
