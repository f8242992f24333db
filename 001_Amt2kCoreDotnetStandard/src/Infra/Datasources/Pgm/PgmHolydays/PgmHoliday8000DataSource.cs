/*
 * Reads and writes the PGM holiday settings with the CommandTypesAmt8000 holiday commands, using
 * two packets each way over the socket service. ReadData sends two read requests and passes each
 * reply, with its packet index, to InterpreterInformationAmt8000.ReadPgmHolydays, which gets the
 * current PgmWrapper and returns the next one. SaveData builds each outgoing packet with
 * WriteInformationBuilder and needs an ACK for both. Exceptions inside the try blocks do not
 * escape: a failed read returns the wrapper as it stands, and a failed save returns false.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;
using System;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmHolydays
{
    class PgmHoliday8000DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "PgmHoliday8000DataSource ";
        /// <summary>
        /// The socket and central services come from the MvvmCross IoC provider, so both must be
        /// registered before this class is constructed.
        /// </summary>
        public PgmHoliday8000DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            var pgmWrapper = new PgmWrapper();
            try
            {
                var numPacotes = 2;
                // Packet 0 carries the bytes 0 to 79 and packet 1 carries 80 to 159, because each
                // byte is qq * 0x50 (80) plus j.
                for (int qq = 0; qq < numPacotes; qq++)
                {
                    byte[] dataToRead = new byte[80];
                    int tmpIndex = 0;

                    for (int j = 0; j < 80; j++)
                    {
                        dataToRead[tmpIndex++] = (byte)(qq * 0x50 + j);
                    }

                    // The connection's IsRemoteConnection flag goes into every packet, so the same
                    // code serves local and remote links.
                    Packet packetToSend = new Packet(CommandTypesAmt8000.CMD_READ_PGM_LIGA_DESLIGA_FERIADOS, dataToRead, _centralService.IsRemoteConnection);

                    var readPgmHolydays = await _socketCommunicationService.SendAndReceive(packetToSend.FullPacket, 1024);
                    // The interpreter's result replaces pgmWrapper, so a null result makes this
                    // method return null rather than the wrapper from the first packet.
                    if ((pgmWrapper = InterpreterInformationAmt8000.ReadPgmHolydays(readPgmHolydays, pgmWrapper, qq)) == null)
                    {
                        return pgmWrapper;
                    }
                }
                return pgmWrapper;
            }
            catch (Exception ex)
            {
                // An exception returns whatever pgmWrapper holds at that moment, which after the
                // first packet is the interpreter's result for it.
                return pgmWrapper;
            }
        }

        public async Task<bool> SaveData(object pgm)
        {
            // The cast is outside the try, so an argument that is not a PgmWrapper throws
            // InvalidCastException to the caller instead of returning false.
            PgmWrapper pgmWrapper = (PgmWrapper)pgm;
            try
            {
                var numPacotes = 2;
                for (int ii = 0; ii < numPacotes; ii++)
                {
                    var dataToCheck = WriteInformationBuilder.WritePgmHolydaysAmt8000(pgmWrapper, ii);
                    Packet packageToSend = new Packet(CommandTypesAmt8000.CMD_WRITE_PGM_LIGA_DESLIGA_FERIADOS, dataToCheck, _centralService.IsRemoteConnection);
                    var response = await _socketCommunicationService.SendAndReceive(packageToSend.FullPacket, 1024);
                    // The loop stops at the first reply that is not an ACK, and a packet already
                    // acknowledged is not sent again or undone.
                    if (!InterpreterInformationAmt8000.VerifyExpectedPacket(response, CommandTypesAmt8000.CMD_ACK))
                    {
                        return false;
                    }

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
