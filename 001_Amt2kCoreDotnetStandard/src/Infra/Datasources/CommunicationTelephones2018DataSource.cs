/*
 * Reads and writes a panel's reporting telephones as one contiguous EEPROM region that is count
 * times TELEPHONE_BYTES long. The public constructor covers every entry of TELEPHONES, and
 * subclasses pass a smaller count to handle only the leading entries. A read decodes the answer
 * with InterpreterInformation.ReadTelephones. A save encodes each telephone's digits into its
 * slot, writes the region in one packet and checks the answer.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Reporting telephones of the EEPROM-family panels: the PHONE_NUMBERS block, written whole.
    /// </summary>
    public class CommunicationTelephones2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private int _count;

        public CommunicationTelephones2018DataSource() : this(InterpreterInformation.TELEPHONES.Length)
        {
        }

        /// <summary>
        /// count must not exceed TELEPHONES.Length, because SaveData indexes TELEPHONES[n] for
        /// every n below it.
        /// </summary>
        protected CommunicationTelephones2018DataSource(int count)
        {
            _count = count;
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            try
            {
                // Example: with a count of 2, this reads 2 × TELEPHONE_BYTES bytes from the start
                // of PHONE_NUMBERS.
                Packet packet = new EEPROM().ReadEEPROM(RegionToRead.PHONE_NUMBERS, _count * InterpreterInformation.TELEPHONE_BYTES);
                return InterpreterInformation.ReadTelephones(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0), _count);
            }
            catch (Exception)
            {
                // Any failure yields an empty wrapper instead of an exception.
                return new CommunicationWrapper();
            }
        }

        public async Task<bool> SaveData(object communication)
        {
            EEPROM memory = new EEPROM();
            try
            {
                var telephones = ((CommunicationWrapper)communication).Telephones;
                byte[] buffer = new byte[_count * InterpreterInformation.TELEPHONE_BYTES];
                for (int n = 0; n < _count; n++)
                {
                    // Slot n starts at n × TELEPHONE_BYTES. A telephone whose key is missing from
                    // the wrapper passes null digits.
                    WriteInformationBuilder.WriteDigits(buffer, n * InterpreterInformation.TELEPHONE_BYTES, InterpreterInformation.TELEPHONE_BYTES,
                        telephones.Find(e => e.Key == InterpreterInformation.TELEPHONES[n])?.Value);
                }
                byte[] answer = await _socketCommunicationService.SendAndReceive(memory.WriteEEPROM(RegionToRead.PHONE_NUMBERS, buffer.Length, buffer).FullPacket, 1024, 0);
                // The write's success depends only on CheckWriteAnswer; an exception anywhere
                // above returns false.
                return memory.CheckWriteAnswer(answer, RegionToRead.PHONE_NUMBERS);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
