// Stand-in for the alarm panel's event log (part of the panel stand-in; not the product).
// Record layout (the core's InterpreterInformation.ReadEvent): [0..1] id BE, [2] partition, [3] zone or user,
// [4] day, [5] month, [6] hour, [7] minute. 8000 family: a ring of 512 records (128 for "ANM 24 NET..."), pointer =
// next slot, answered at [9..10] ([9] for 24 NET); CMD_READ_BUFFER_EVENTOS {16 BE indexes} -> 16 records from [8].
// EEPROM family: 256 records in Memory at 0x1800 (0x4000 for "AMT 2018 E/Smart"/"AMT 1000 Smart"), pointer byte at
// 0x03FD (0x6F1E). The actions the panel performs are logged now, by user 0 (the password the app logs in with), with
// Contact ID codes: 3401 armed, 3441 armed stay, 1401 disarmed (partition 1-based), 1422/3422 PGM on/off and 1570 zone
// bypassed (PGM or zone in the zone/user byte), 1406 siren silenced.
// Fence and 4G communicator (SelrenoInterpreterInformation.ReadEventsData/ReadPanelEventsData): CMD_READ_BUFFER_EVENTOS
// {block} -> 8 records of 15 bytes from [8], newest first, from the first block their source asks for (8 on the 4G
// communicator, 0 on the fence); a record is [0..3] the id's hex digits, [5] partition, [7..8] zone or user's decimal
// digits, [9..11] day, month, year, [12..14] hour, minute, second; 255 marks an empty one.
using System;
using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;

namespace PanelStandIn
{
    public partial class PanelServer
    {
        private byte[] _eventSlots;
        private int _eventPointer;
        private readonly List<byte[]> _fenceEvents = new List<byte[]>();

        private const int Armed = 0x3401, StayArmed = 0x3441, Disarmed = 0x1401, ZoneBypassed = 0x1570, SirenSilenced = 0x1406;

        private bool IsSmart => Model == "AMT 2018 E/Smart" || Model == "AMT 1000 Smart";
        private int EventRing => !IsAmt8000Family ? 256 : Model.StartsWith("ANM 24 NET") ? 128 : 512;

        /// <summary>Logs one event in the next slot of the ring.</summary>
        public void AddEvent(int id, byte partition, byte zoneOrUser, DateTime at)
        {
            var record = new byte[] { (byte)(id >> 8), (byte)id, partition, zoneOrUser, (byte)at.Day, (byte)at.Month, (byte)at.Hour, (byte)at.Minute };
            lock (_lock)
            {
                if (ProductAp)
                {
                    _fenceEvents.Insert(0, new byte[] { (byte)(id >> 12 & 15), (byte)(id >> 8 & 15), (byte)(id >> 4 & 15), (byte)(id & 15), 0, partition, 0,
                        (byte)(zoneOrUser / 10), (byte)(zoneOrUser % 10), (byte)at.Day, (byte)at.Month, (byte)(at.Year % 100), (byte)at.Hour, (byte)at.Minute, (byte)at.Second });
                    return;
                }
                if (IsAmt8000Family)
                {
                    _eventSlots = _eventSlots ?? new byte[EventRing * 8];
                    record.CopyTo(_eventSlots, _eventPointer * 8);
                    _eventPointer = (_eventPointer + 1) % EventRing;
                    return;
                }
                int pointerAt = (int)(IsSmart ? RegionToRead.EVENTS_BUFFER_WRITE_POINTER_2018 : RegionToRead.EVENTS_BUFFER_WRITE_POINTER);
                int area = (int)(IsSmart ? RegionToRead.EVENTS_BUFFER_1_AMT2018_E_SMART : RegionToRead.EVENTS_BUFFER_1);
                record.CopyTo(Memory, area + Memory[pointerAt] * 8);
                Memory[pointerAt]++;
            }
        }

        private void Log(int id, int partition, int zoneOrUser = 0)
        {
            AddEvent(id, (byte)partition, (byte)zoneOrUser, DateTime.Now);
        }

        private byte[] AnswerEvents(CommandTypesAmt8000 cmd, byte[] data)
        {
            if (cmd == CommandTypesAmt8000.CMD_READ_BUFFER_EVENTOS_PONTEIRO_ESCRITA)
            {
                return EventRing == 128 ? Reply(cmd, 0, (byte)_eventPointer) : Reply(cmd, 0, (byte)(_eventPointer >> 8), (byte)_eventPointer);
            }
            if (ProductAp)
            {
                int first = (data[0] - (Model == "Comunicador WiFi 4G" ? 8 : 0)) * 8;
                return Reply(cmd, Enumerable.Range(first, 8).SelectMany(i => i >= 0 && i < _fenceEvents.Count ? _fenceEvents[i] : Enumerable.Repeat((byte)255, 15)).ToArray());
            }
            _eventSlots = _eventSlots ?? new byte[EventRing * 8];
            var records = Enumerable.Range(0, 16).SelectMany(i => _eventSlots.Skip((Word(data, 2 * i) % EventRing) * 8).Take(8));
            return Reply(cmd, records.ToArray());
        }
    }
}
