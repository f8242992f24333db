using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Readers of the general device and event settings.
    /// </summary>
    public static partial class InterpreterInformation
    {
        /// <summary>
        /// The contiguous run of keys first..last, in ItemKeys order.
        /// </summary>
        public static ItemKeys[] KeysFrom(ItemKeys first, ItemKeys last)
        {
            return Enumerable.Range((int)first, last - first + 1).Select(k => (ItemKeys)k).ToArray();
        }

        /// <summary>
        /// Key i is bit i % 8 of data[offset + i / 8]; the value is "True" or "False".
        /// </summary>
        public static List<Item> ReadFlags(byte[] data, int offset, ItemKeys[] keys)
        {
            return keys.Select((k, i) => new Item(k, ((data[offset + i / 8] & (1 << (i % 8))) != 0).ToString(), ItemType.Flag)).ToList();
        }

        /// <summary>
        /// One partition byte per keypad (keypad n at n - 1) and the message as ASCII, zero-padded.
        /// </summary>
        public static KeypadsWrapper ReadKeypads(byte[] partitions, byte[] message)
        {
            var wrapper = new KeypadsWrapper();
            for (int i = 0; i < partitions.Length; i++)
            {
                var keypad = new Keypads(i + 1);
                keypad.Items.Add(new Item(ItemKeys.KEYPAD_PARTITION, partitions[i].ToString(), ItemType.Number));
                wrapper.Keypads.Add(keypad);
            }
            wrapper.Message = new Item(ItemKeys.MESSAGE_KEYBOARD_MSG, Encoding.ASCII.GetString(message).TrimEnd('\0', ' '), ItemType.Text);
            return wrapper;
        }

        public static Item ReadSensorsMode(byte[] data)
        {
            return new Item(ItemKeys.SENSORS_MODE, data[4].ToString(), ItemType.RadioButton);
        }

        /// <summary>
        /// The EEPROM event area (each chunk's payload runs from [4], its length given at [0..1]):
        /// 256 records of 8 bytes (see ReadEvent), newest at the pointer,
        /// read backwards around the ring. Empty records are skipped.
        /// </summary>
        public static EventsWrapper ReadEventsBufferWrapper(List<byte[]> chunks, byte pointer, Client client)
        {
            byte[] area = chunks.SelectMany(c => c.Skip(4).Take((c[0] << 8 | c[1]) - 2)).ToArray();
            var wrapper = new EventsWrapper();
            for (int n = 0; n < 256; n++)
            {
                Event e = ReadEvent(area, ((pointer - n + 256) % 256) * 8);
                if (e != null)
                {
                    wrapper.Events.Add(e);
                }
            }
            return wrapper;
        }

        /// <summary>
        /// Record (this project's layout): [0..1] event id BE (qualifier digit, then the three
        /// Contact ID digits), [2] partition, [3] zone or user, [4] day, [5] month, [6] hour,
        /// [7] minute. Id 0000 or FFFF is an empty slot (null).
        /// </summary>
        public static Event ReadEvent(byte[] data, int at)
        {
            int id = data[at] << 8 | data[at + 1];
            if (id == 0 || id == 0xFFFF)
            {
                return null;
            }
            var e = new Event
            {
                Name = new Item(ItemKeys.EVENT_ID, ((EventsKeysAmt8000)id).GiveMeTheName(false), ItemType.DisplayText),
                Partition = new Item(ItemKeys.EVENT_PARTITION, data[at + 2].ToString(), ItemType.DisplayText),
                User = new Item(ItemKeys.EVENT_ZONEORUSER, data[at + 3].ToString(), ItemType.DisplayText),
                Date = new Item(ItemKeys.EVENT_DATE, data[at + 4].ToString("00") + "/" + data[at + 5].ToString("00"), ItemType.DisplayText),
                Time = new Item(ItemKeys.EVENT_TIME, data[at + 6].ToString("00") + ":" + data[at + 7].ToString("00"), ItemType.DisplayText)
            };
            e.Items = new List<Item> { e.Name, e.Partition, e.User, e.Date, e.Time };
            return e;
        }
    }
}
