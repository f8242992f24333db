/*
 * Reads and writes zone names as consecutive 128-byte EEPROM blocks, each holding eight names.
 * Blocks recomputes the list from the connected panel's model and zone count on every call.
 * ReadData and SaveData both walk that list in order, so block i holds zones 8i + 1 to 8i + 8.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Zones.ZonesNames
{
    /// <summary>
    /// Zone names used in messages, 16 characters a zone in the 128-byte MESSAGES_ZONES blocks (the
    /// 2018 E/Smart ones 0x5000 higher); only the blocks the panel's zones need are read and written.
    /// </summary>
    public class ZonesNamesDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public ZonesNamesDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        private List<RegionToRead> Blocks()
        {
            // Only an exact match on the model string selects the E/Smart base.
            var first = _centralService.ConnectedAlarmPanel.Model.Equals("AMT 2018 E/Smart") ? RegionToRead.MESSAGES_ZONES_1_AMT2018_E_SMART : RegionToRead.MESSAGES_ZONES_1;
            var blocks = new List<RegionToRead>();
            // Rounds up; for example, 18 zones gives i = 0, 1 and 2, which is three blocks. Each
            // region is the previous one plus 128.
            for (int i = 0; i * 8 < _centralService.ConnectedAlarmPanel.NumberOfZones; i++)
            {
                blocks.Add((RegionToRead)((int)first + 128 * i));
            }
            return blocks;
        }

        public async Task<object> ReadData()
        {
            var zonesWrapper = new ZonesWrapper();
            var answers = new List<byte[]>();
            try
            {
                foreach (var block in Blocks())
                {
                    var answer = await _socketCommunicationService.SendAndReceive(new EEPROM().ReadEEPROM(block, 128).FullPacket);
                    // A missing or wrong answer returns the new wrapper, never a partial list.
                    if (!InterpreterInformation.VerifyExpectedPacket(answer, CommandTypes.CMD_LOCAL_READ_EEPROM_ANSWER))
                    {
                        return zonesWrapper;
                    }
                    answers.Add(answer);
                }
                // The block answers arrive in block order, together with the zone count.
                zonesWrapper.Zones = InterpreterInformation.ReadZonesNames(answers, _centralService.ConnectedAlarmPanel.NumberOfZones);
            }
            catch (Exception)
            {
            }
            // An exception also ends here with the empty wrapper.
            return zonesWrapper;
        }

        /// <summary>Stops at the first block the panel does not acknowledge.</summary>
        public async Task<bool> SaveData(object data)
        {
            // Nothing here catches, so a socket exception reaches the caller, and blocks already
            // written stay written.
            var memory = new EEPROM();
            var blocks = Blocks();
            // names[i] is the payload for blocks[i].
            var names = WriteInformationBuilder.WriteZonesNames((ZonesWrapper)data, blocks.Count);
            for (int i = 0; i < blocks.Count; i++)
            {
                var answer = await _socketCommunicationService.SendAndReceive(memory.WriteEEPROM(blocks[i], 128, names[i]).FullPacket);
                if (!memory.CheckWriteAnswer(answer, blocks[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
