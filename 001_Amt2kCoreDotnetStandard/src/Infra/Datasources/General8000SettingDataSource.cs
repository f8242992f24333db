/*
 * Base for 8000-family settings that use one read and one write command: a subclass supplies both
 * commands, a parser and a serializer. ReadData sends the read command with a one-byte zero
 * payload and hands the raw answer to the parser. SaveData puts a zero byte in front of the
 * serialized bytes, sends the write command and reports whether the answer is an ACK packet. Both
 * services come from the MvvmCross container when the instance is built.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// One 8000-family setting: read {0} parsed by read, write {0, value...} from write, answered ACK.
    /// </summary>
    public abstract class General8000SettingDataSource : IDataSource
    {
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private CommandTypesAmt8000 _readCommand;
        private CommandTypesAmt8000 _writeCommand;
        private Func<byte[], GeneralWrapper> _read;
        private Func<GeneralWrapper, byte[]> _write;

        protected General8000SettingDataSource(CommandTypesAmt8000 readCommand, CommandTypesAmt8000 writeCommand,
            Func<byte[], GeneralWrapper> read, Func<GeneralWrapper, byte[]> write)
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _readCommand = readCommand;
            _writeCommand = writeCommand;
            _read = read;
            _write = write;
        }

        public async Task<object> ReadData()
        {
            // new byte[1] holds a single 0. There is no try/catch here, so a failed exchange or
            // parse reaches the caller.
            var packet = new Packet(_readCommand, new byte[1], _centralService.IsRemoteConnection);
            return _read(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024));
        }

        public async Task<bool> SaveData(object general)
        {
            try
            {
                // Example: a serializer returning {5} gives the payload {0, 5}. Any exception,
                // including a wrong wrapper type, ends in false.
                var data = new byte[] { 0 }.Concat(_write((GeneralWrapper)general)).ToArray();
                var packet = new Packet(_writeCommand, data, _centralService.IsRemoteConnection);
                var answer = await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024);
                return InterpreterInformationAmt8000.VerifyExpectedPacket(answer, CommandTypesAmt8000.CMD_ACK);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
