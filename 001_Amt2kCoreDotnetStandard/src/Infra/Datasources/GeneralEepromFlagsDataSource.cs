/*
 * Base for flag settings stored as bits of one EEPROM configuration byte; a subclass only picks
 * the region and the item keys. ReadData sends an EEPROM read for the region and lets the
 * interpreter turn the answer into items. SaveData reads the byte again, merges the wrapper's
 * flags into it and writes one byte back.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Keypad function flags kept as bits of one EEPROM configuration byte; a save reads the byte
    /// first so its other bits stay as they are.
    /// </summary>
    public abstract class GeneralEepromFlagsDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private RegionToRead _region;
        private ItemKeys?[] _keys;

        protected GeneralEepromFlagsDataSource(RegionToRead region, ItemKeys?[] keys)
        {
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _region = region;
            _keys = keys;
        }

        public async Task<object> ReadData()
        {
            // There is no try/catch, so a failed exchange reaches the caller.
            var answer = await _socketCommunicationService.SendAndReceive(new EEPROM().ReadEEPROM(_region).FullPacket, 1024);
            return InterpreterInformation.ReadKeyboardFunctions(answer, _keys);
        }

        public async Task<bool> SaveData(object general)
        {
            var mem = new EEPROM();
            try
            {
                var current = await _socketCommunicationService.SendAndReceive(mem.ReadEEPROM(_region).FullPacket, 1024);
                // Index 4 of the answer is taken as the stored byte. A too-short answer or a wrong
                // wrapper type throws, and the method returns false.
                var data = new[] { WriteInformationBuilder.WriteKeyboardFunctions((GeneralWrapper)general, current[4], _keys) };
                var answer = await _socketCommunicationService.SendAndReceive(mem.WriteEEPROM(_region, 1, data).FullPacket, 1024);
                return mem.CheckWriteAnswer(answer, _region);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
