/*
 * Builds the raw byte payloads that write configuration to an alarm panel or a 4G communicator,
 * and checks bytes 6 and 7 of received frames. Each Write method allocates a fixed-size buffer,
 * often pre-filled with 0xFF, and sets four header bytes. It then moves an index through
 * fixed-width slots, filling them from wrapper entities looked up by ItemKeys, by list position,
 * or by Id. Flags are packed either through WriteInformationBuilder.InsertBitIntoByte or by adding
 * shifted ones onto a zero byte. Several methods modify the wrapper they are given, by removing
 * null items, reordering lists for a while, or overwriting trigger-mode values, so callers see
 * those changes afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Amt2k.Core.DotnetStandard;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Protocol.DotnetStandard
{
    /// <summary>
    /// Holds only static helpers with no shared fields, so calls can happen in any order and none
    /// depends on another.
    /// </summary>
    public class SelrenoWriteInformationBuilder
    {
        /// <summary>
        /// Every member is static, so an instance carries no state.
        /// </summary>
        public SelrenoWriteInformationBuilder()
        {

        }

        /// <summary>
        /// Returns true only when byte 6 is 0xF0 and byte 7 is 0xFE. A null array returns false. A
        /// non-null array shorter than 8 bytes throws IndexOutOfRangeException, because there is no
        /// catch here.
        /// </summary>
        public static bool VerifyExpectedAckNack(byte[] receivedData, byte[] packetSend)
        {
            if (receivedData != null &&
                receivedData[6] == 0xf0 &&
                receivedData[7] == 0xfE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches the two-byte command code at offsets 6 and 7, high byte first. A null array, or
        /// an array too short to index, returns false through the null check or the catch.
        /// </summary>
        public static bool VerifyExpectedPacket(byte[] data, CommandTypesAmt8000 command)
        {
            try
            {
                if (data == null)
                    return false;

                // Example: a command value of 0x1234 matches when data[6] is 0x12 and data[7] is
                // 0x34; the casts keep only the low byte of each shifted value.
                if (data[6] == (byte)((int)command >> 8) &&
                    data[7] == (byte)(int)command)
                    return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns 20 bytes: a fixed header whose last two bytes, 0x0010 = 16, equal the bytes
        /// after the header, then the ASCII fence name from offset 4 with zeros after it.
        /// </summary>
        public static byte[] WriteMessagesData(GeneralWrapper general)
        {
            var data = new byte[20];
            data[0] = 2;
            data[1] = 176;
            data[2] = 0;
            data[3] = 0x10;
            int index = 4;
            // Find returns null when no item has the key, and then .Value throws. A name longer
            // than 16 bytes throws IndexOutOfRangeException, because nothing catches it here.
            var bytes = Encoding.ASCII.GetBytes(general.GeneralConfig.Items.Find(e => e.Key == ItemKeys.FENCE_NAME).Value);
            for (int i = 0; i < bytes.Length; i++)
            {
                data[index] = bytes[i];
                index++;
            }
            return data;
        }

        /// <summary>
        /// Packs GPRS entries into 196 bytes. The header's last two bytes, 0x00C0 = 192, equal 196
        /// − 4. Each entry takes 96 bytes: APN 48, login 16, password 16, PIN 16. Two entries fill
        /// offsets 4 to 195.
        /// </summary>
        public static byte[] WriteGprsData(List<GprsEntity> gprsEntities)
        {
            var data = new byte[196];
            data[0] = 0;
            data[1] = 0x40;
            data[2] = 0;
            data[3] = 0xC0;
            int index = 4;
            // Any exception returns the buffer as filled so far. This includes a third entry
            // running past the end, or a char that Convert.ToByte cannot fit in a byte.
            try
            {
                for (int i = 0; i < gprsEntities.Count; i++)
                {
                    var position = index;
                    foreach (var item in gprsEntities[i].Apn)
                    {
                        // Convert.ToByte(char) keeps the UTF-16 code unit and throws
                        // OverflowException above 255. The catch below absorbs that.
                        data[position] = (byte)Convert.ToByte(item);
                        position++;
                    }
                    // Each slot start is computed from index, not from where the copy stopped, so
                    // a shorter value leaves the rest of its slot zero. Example: the first entry's
                    // login always begins at 52.
                    index += 48;
                    position = index;
                    foreach (var item in gprsEntities[i].Login)
                    {
                        data[position] = (byte)Convert.ToByte(item);
                        position++;
                    }
                    index += 16;

                    position = index;
                    foreach (var item in gprsEntities[i].Password)
                    {
                        data[position] = (byte)Convert.ToByte(item);
                        position++;
                    }
                    index += 16;

                    position = index;
                    foreach (var item in gprsEntities[i].Pin)
                    {
                        data[position] = (byte)Convert.ToByte(item);
                        position++;
                    }
                    index += 16;
                }
            }
            catch (Exception)
            {
                return data;
            }
            return data;
        }

        /// <summary>
        /// Writes two PGM names into 36 bytes, with header length 0x20 = 32. The first name goes
        /// from offset 5 and the second from offset 21, and the unused bytes stay zero.
        /// </summary>
        public static byte[] Write4gCommunicatorPgmNames(PgmWrapper pgmWrapper)
        {
            var data = new byte[36];
            data[0] = 0;
            data[1] = 32;
            data[2] = 0;
            data[3] = 0x20;
            // Byte 4 stays 0. The second name starts at offset 21, whatever the first name's length
            // up to 15 bytes. For example, "Gate" ends at 9, and 9 + 12 = 21.
            int index = 5;
            try
            {
                // With fewer than two PGMs, or no PGM_NAME item, an exception is thrown and
                // caught. The buffer is then returned with whatever was written before it.
                var operationsPgm1 = pgmWrapper.PGMs[0].Operations;
                // When Operations is null, these 15 zero bytes are copied, so index still moves 15
                // + 1 places and the second name keeps its offset of 21.
                var bytes = new byte[15];
                if (operationsPgm1 != null)
                {
                    var item = operationsPgm1.Find(e => e.Key == ItemKeys.PGM_NAME);
                    bytes = Encoding.ASCII.GetBytes(item.Value);
                }
                for (int i = 0; i < bytes.Length; i++)
                {
                    data[index] = bytes[i];
                    index++;
                }
                // A name of 16 or more bytes skips this padding, so the second name starts right
                // after it. A long enough first name runs past offset 35, throws, and is caught.
                if (bytes.Length <= 15)
                {
                    index += 16 - bytes.Length;
                }

                var operationsPgm2 = pgmWrapper.PGMs[1].Operations;
                var bytes2 = new byte[15];
                if (operationsPgm2 != null)
                {
                    var item = operationsPgm2.Find(e => e.Key == ItemKeys.PGM_NAME);
                    bytes2 = Encoding.ASCII.GetBytes(item.Value);
                }
                for (int i = 0; i < bytes2.Length; i++)
                {
                    data[index] = bytes2[i];
                    index++;
                }
                if (bytes2.Length < 15)
                {
                    index += 16 - bytes2.Length;
                }
                return data;
            }
            catch (Exception)
            {
                return data;
            }
        }

        /// <summary>
        /// Fills two 48-byte server blocks in a 100-byte buffer, with header length 96. Each block
        /// holds a 40-byte host slot, a 4-byte port slot, and a flag byte. The bytes after each
        /// flag byte stay zero.
        /// </summary>
        public static byte[] Write4gCommunicatorServersData(IpMonitoringWrapper ipMonitoringWrapper)
        {
            byte[] data = new byte[100];
            data[0] = 1;
            data[1] = 0;
            data[2] = 0;
            data[3] = 96;

            // Each key is filtered into a list. Element [0] fills the first block and element [1]
            // the second. A list with fewer matches throws ArgumentOutOfRangeException, and
            // nothing catches it.
            var ipOrDns1 = ipMonitoringWrapper.Server1.Where(e => e.Key == ItemKeys.IP_OR_DNS).ToList();
            var port1 = ipMonitoringWrapper.Server1.Where(e => e.Key == ItemKeys.IPMONITORING_PORT).ToList();
            var modeActived1 = ipMonitoringWrapper.Server1.Where(e => e.Key == ItemKeys.SERVER_MODE).ToList();
            var actived1 = ipMonitoringWrapper.Server1.Where(e => e.Key == ItemKeys.SERVER_ACTIVE).ToList();

            byte[] destinationArray1 = new byte[40];
            destinationArray1 = Encoding.ASCII.GetBytes(ipOrDns1[0].Value);
            Array.Copy(destinationArray1, 0, data, 4, destinationArray1.Length);

            byte[] destinationPort1 = new byte[4];
            destinationPort1 = Encoding.ASCII.GetBytes(port1[0].Value);
            Array.Copy(destinationPort1, 0, data, 44, destinationPort1.Length);

            // Convert.ToBoolean accepts "True" or "False" in any case and throws FormatException
            // for other text.
            bool val1activeServer = Convert.ToBoolean(actived1[0].Value);
            // Bit 0 of byte 48 takes the active flag, and bit 1 takes the mode flag.
            data[48] = WriteInformationBuilder.InsertBitIntoByte(data[48], 0, val1activeServer);

            bool valmodeActived1 = Convert.ToBoolean(modeActived1[0].Value);
            data[48] = WriteInformationBuilder.InsertBitIntoByte(data[48], 1, valmodeActived1);

            var ipOrDns2 = ipMonitoringWrapper.Server1.Where(e => e.Key == ItemKeys.IP_OR_DNS).ToList();
            var port2 = ipMonitoringWrapper.Server1.Where(e => e.Key == ItemKeys.IPMONITORING_PORT).ToList();
            var modeActived2 = ipMonitoringWrapper.Server1.Where(e => e.Key == ItemKeys.SERVER_MODE).ToList();
            var actived2 = ipMonitoringWrapper.Server1.Where(e => e.Key == ItemKeys.SERVER_ACTIVE).ToList();

            byte[] destinationArray2 = new byte[40];
            // The second block mirrors the first, shifted by 48: host at 52, port at 92, flags at
            // byte 96.
            destinationArray2 = Encoding.ASCII.GetBytes(ipOrDns2[1].Value);
            Array.Copy(destinationArray2, 0, data, 52, destinationArray2.Length);

            byte[] destinationPort2 = new byte[4];
            destinationPort2 = Encoding.ASCII.GetBytes(port2[1].Value);
            Array.Copy(destinationPort2, 0, data, 92, destinationPort2.Length);

            bool val2activeServer = Convert.ToBoolean(actived2[1].Value);
            data[96] = WriteInformationBuilder.InsertBitIntoByte(data[96], 0, val2activeServer);

            bool valmodeActived2 = Convert.ToBoolean(modeActived2[1].Value);
            data[96] = WriteInformationBuilder.InsertBitIntoByte(data[96], 1, valmodeActived2);

            return data;
        }

        /// <summary>
        /// Fills a 74-byte, 0xFF-padded buffer. The map is: 5 test period, 6 six-digit password,
        /// 8–9 SIM flags, 11–12 first mirror input and timer, 14–15 second mirror input and timer,
        /// 17 timezone, 18–19 keep-alives, 20–23 account, 24 account use, 25 report mode, 26–29
        /// timings, 30–32 firmware, 33 repository, 35 'G', 36–41 password, 52–67 name.
        /// </summary>
        public static byte[] Write4gCommunicatorGeneralData(GeneralWrapper generalInfo, Client panel)
        {
            // Bytes 4, 7, 10, 13, 16, 34 and 42 to 51 are never written, so they keep the 0xFF
            // fill. Offsets 68 to 73 are also left unwritten, when the firmware version has three
            // parts and the account four characters.
            var data = Enumerable.Repeat((byte)0xff, 74).ToArray();
            data[0] = 1;
            data[1] = 96;
            data[2] = 0;
            data[3] = 0x40;
            int index = 5;

            // This removes nulls from the caller's own list. Fails, Timing and the PGM lists are
            // not cleaned, so a null entry in them makes Find's predicate throw.
            generalInfo.GeneralConfig.Items.RemoveAll(a => a == null);

            // int.Parse followed by a byte cast keeps only the low 8 bits in the default unchecked
            // context. Example: "300" is written as 44.
            data[index] = (byte)int.Parse(generalInfo.Fails.Items.Find(e => e.Key == ItemKeys.TESTE_PERIODICO).Value);
            index++;

            data[index] = Convert.ToByte(Convert.ToBoolean(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.GENERALCONFIG_SIXDIGITSPASSWORD).Value));
            // Advancing by 2 leaves byte 7 as 0xFF.
            index += 2;

            data[index] = Convert.ToByte(Convert.ToBoolean(generalInfo.Fails.Items.Find(e => e.Key == ItemKeys.SIMCARD_ACTIVE1).Value));
            index++;

            data[index] = Convert.ToByte(Convert.ToBoolean(generalInfo.Fails.Items.Find(e => e.Key == ItemKeys.SIMCARD_ACTIVE2).Value));
            index += 2;

            data[index] = Convert.ToByte(Convert.ToBoolean(generalInfo.PgmGeneralConfigTrig.Find(e => e.Key == ItemKeys.MIRROR_INPUT_1) .Value));
            index++;

            data[index] = (byte)int.Parse(generalInfo.PgmGeneralTrigMode.Find(e => e.Key == ItemKeys.TIMERED_ZONE).Value);
            index += 2;

            data[index] = Convert.ToByte(Convert.ToBoolean(generalInfo.PgmGeneralConfigArmMode.Find(e => e.Key == ItemKeys.MIRROR_INPUT_2).Value));
            index++;

            data[index] = (byte)int.Parse(generalInfo.PgmGeneralArmMode.Find(e => e.Key == ItemKeys.TIMERED_ZONE).Value);
            index += 2;

            // Only the first ASCII byte of the timezone value is written. An empty value makes [0]
            // throw IndexOutOfRangeException.
            data[index] = Encoding.ASCII.GetBytes(generalInfo.TimezoneConfiguration[0].Value)[0];
            index++;

            data[index] = (byte)int.Parse(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.KEEP_ALIVE_WIFI).Value);
            index++;

            data[index] = (byte)int.Parse(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.KEEP_ALIVE_GPRS).Value);
            index++;

            var account = generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ACCOUNT).Value;
            // Zeros are turned into 'A' before padding, so a real zero becomes nibble 0x0A and
            // padding becomes 0x00. Example: "102" becomes "1A2", then "1A20", and is written as
            // 01 0A 02 00.
            account = account.Replace("0", "A");
            if (account != "")
            {
                for (int i = account.Length; i < 4; i++)
                {
                    int PONTO = account.Length;
                    account = account.Insert(PONTO, "0");
                }
                for (int i = 0; i < account.Length; i++)
                {
                    // Each character is parsed as a single hex digit into its own byte. A
                    // character outside 0–9 and A–F throws FormatException. An account longer than
                    // four characters writes more bytes and shifts every later field.
                    data[index] = Convert.ToByte(new string(new[] { account[i] }), 16);
                    index++;
                }
            }
            else
            {
                //Zera o campo caso a conta esteja em branco.
                for (int i = 0; i < 4; i++)
                {
                    data[index] = 0;
                    index++;
                }
            }

            data[index] = Convert.ToByte(Convert.ToBoolean(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.USE_ALARM_PANEL_ACCOUNT).Value));
            index++;
            // Report modes map as 4 to 1, 6 to 2, and any other value to 0. The result sits in the
            // low bits before the two flags are added.
            var reportage = int.Parse(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.COMMUNICATION_REPORTAGEMODE).Value);
            switch (reportage)
            {
                case 4: reportage = 1; break;
                case 6: reportage = 2; break;
                default: reportage = 0; break;
            }
            data[index] = (byte)reportage;
            // Bit 3 carries the auto-test flag and bit 4 the enabled flag, on top of the mode
            // value.
            data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 3, Convert.ToBoolean(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ENABLE_AUTO_TEST_KEY).Value));
            data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 4, Convert.ToBoolean(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ENABLED).Value));

            index++;
            data[index] = (byte)int.Parse(generalInfo.Timing.Items.Find(e => e.Key == ItemKeys.TIMING_EXITTIME).Value);
            index++;
            data[index] = (byte)int.Parse(generalInfo.Timing.Items.Find(e => e.Key == ItemKeys.OPENED_DOOR_TIME).Value);
            index++;
            data[index] = (byte)int.Parse(generalInfo.Timing.Items.Find(e => e.Key == ItemKeys.TIMING_ENTRYTIME).Value);
            index++;
            data[index] = (byte)int.Parse(generalInfo.Timing.Items.Find(e => e.Key == ItemKeys.SMART_ZONE_TIME).Value);
            index++;

            // Each dot-separated part becomes one byte. Example: "2.1.5" writes 2, 1, 5 at offsets
            // 30 to 32. A different part count moves every field after it.
            var version = generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.FIRMWARE_VERSION).Value.Split('.');
            foreach (var item in version)
            {
                data[index] = (byte)int.Parse(item);
                index++;
            }
            data[index] = (byte)int.Parse(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.FIRMWARE_REPO).Value);
            // Advancing by 2 leaves byte 34 as 0xFF.
            index += 2;

            data[index] = Encoding.ASCII.GetBytes("G")[0];
            index++;

            // The password fills up to 6 bytes and is then zero-padded. A longer password writes
            // on and shifts later fields, because the padding loop simply does nothing.
            var passwordInBytes = Encoding.ASCII.GetBytes(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.PASSWORD_REMOTECONFIGURATION).Value);
            for (int i = 0; i < passwordInBytes.Length; i++)
            {
                data[index] = passwordInBytes[i];
                index++;
            }
            for (int i = passwordInBytes.Length; i < 6; i++)
            {
                data[index] = 0;
                index++;
            }
            // Skips offsets 42 to 51, which keep 0xFF, so the name starts at 52.
            index += 10;
            // The name fills 52 to 67, zero-padded to 16 bytes. A longer name spills further and
            // throws once past offset 73.
            var panelName = Encoding.ASCII.GetBytes(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.COMMUNICATOR_NAME).Value);
            for (int i = 0; i < panelName.Length; i++)
            {
                data[index] = panelName[i];
                index++;
            }
            for (int i = panelName.Length; i < 16; i++)
            {
                data[index] = 0;
                index++;
            }
            return data;
        }

        /// <summary>
        /// Fills a 36-byte, 0xFF-padded buffer, with header length 0x20 = 32. The map is: 4 zone
        /// type, 5–6 and 8 and 10 timings by position, 7 first fail item, 9 bus, 11–16 two PGM
        /// trigger groups, 17 timezone, 18 realtime report, 27 timing, 30–32 firmware, 33
        /// repository, 34 reset mode, 35 'G'.
        /// </summary>
        public static byte[] WriteGeneralData(GeneralWrapper generalInfo, Client panel)
        {
            var data = Enumerable.Repeat((byte)0xff, 36).ToArray();
            data[0] = 0x03;
            data[1] = 0xe0;
            data[2] = 00;
            data[3] = 0x20;

            int index = 4;

            // Timing, Fails and GeneralConfig are read by position after their nulls are removed.
            // The order of these lists therefore decides which value lands in which byte.
            generalInfo.GeneralConfig.Items.RemoveAll(a => a == null);
            data[index] = (byte)int.Parse(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.ZONE_TYPE_LEAGUE_ENTRY).Value);
            index++;

            generalInfo.Timing.Items.RemoveAll(a => a == null);
            // Timing items 0 and 1 go to offsets 5 and 6.
            for (int i = 0; i < 2; i++)
            {
                data[index] = (byte)(int.Parse(generalInfo.Timing.Items[i].Value) & 0xff);
                index++;
            }

            generalInfo.Fails.Items.RemoveAll(a => a == null);
            for (int i = 0; i < 1; i++)
            {
                data[index] = (byte)(int.Parse(generalInfo.Fails.Items[i].Value) & 0xff);
                index++;
            }

            data[index] = (byte)(int.Parse(generalInfo.Timing.Items[2].Value) & 0xff);
            index++;

            data[index] = (byte)(int.Parse(generalInfo.DeviceBusAB.Items[0].Value) & 0xff);
            index++;

            data[index] = (byte)(int.Parse(generalInfo.Timing.Items[3].Value) & 0xff);
            index++;

            // Example: the list [a,b,c,d,e] is seen as [b,d,c,e] during the search, with item 0
            // dropped and items 2 and 3 swapped. If only c is true, byte 11 gets 2. If only d is
            // true, it gets 1.
            var botaoDePanico = generalInfo.PgmGeneralConfigTrig[2];
            // Items 2 and 3 trade places while the byte is encoded, and trade back after it, so
            // the caller's list keeps its order.
            generalInfo.PgmGeneralConfigTrig[2] = generalInfo.PgmGeneralConfigTrig[3];
            generalInfo.PgmGeneralConfigTrig[3] = botaoDePanico;

            var defaultItemPgmCtrlrmt = generalInfo.PgmGeneralConfigTrig.ElementAt(0);
            generalInfo.PgmGeneralConfigTrig.RemoveAt(0);
            // When no remaining item is true, the loop ends without writing, so byte 11 keeps
            // 0xFF.
            for (int i = 0; i < generalInfo.PgmGeneralConfigTrig.Count; i++)
            {
                if (bool.Parse(generalInfo.PgmGeneralConfigTrig[i].Value))
                {
                    data[index] = (byte)(i & 0xff);
                    break;
                }
            }
            generalInfo.PgmGeneralConfigTrig.Insert(0, defaultItemPgmCtrlrmt);
            // After item 0 is put back, these two assignments copy the swapped item back to slot 3
            // and put the saved item at slot 2, restoring the original order.
            generalInfo.PgmGeneralConfigTrig[3] = generalInfo.PgmGeneralConfigTrig[2];
            generalInfo.PgmGeneralConfigTrig[2] = botaoDePanico;
            index++;

            // First throws InvalidOperationException when no item is true. Unless the first true
            // item is APP_ACCESS, the caller's trigger-mode value is overwritten with "0" before
            // being written.
            if (generalInfo.PgmGeneralConfigTrig.Where(e => e != null && e.Value != "" && Convert.ToBoolean(e.Value)).First().Key != ItemKeys.APP_ACCESS)
            {
                generalInfo.PgmGeneralTrigMode[0].Value = "0";
            }
            data[index] = (byte)(int.Parse(generalInfo.PgmGeneralTrigMode[0].Value) & 0xff);
            index++;

            // These lookups match on Id rather than Key. A missing Id makes .Value throw.
            data[index] = (byte)(int.Parse(generalInfo.KeyboardFunctions.Items.Find(e => e.Id == "ESTADO_PGM_1").Value) & 0xff);
            index++;

            // The arm-mode list goes through the same swap, search and restore as the trigger
            // list, and writes offset 14.
            botaoDePanico = generalInfo.PgmGeneralConfigArmMode[2];
            generalInfo.PgmGeneralConfigArmMode[2] = generalInfo.PgmGeneralConfigArmMode[3];
            generalInfo.PgmGeneralConfigArmMode[3] = botaoDePanico;

            var defaultItemPgmCtrlrmtArmDesarm = generalInfo.PgmGeneralConfigArmMode.ElementAt(0);
            generalInfo.PgmGeneralConfigArmMode.RemoveAt(0);
            for (int i = 0; i < generalInfo.PgmGeneralConfigArmMode.Count; i++)
            {
                if (bool.Parse(generalInfo.PgmGeneralConfigArmMode[i].Value))
                {
                    data[index] = (byte)(i & 0xff);
                    break;
                }
            }
            generalInfo.PgmGeneralConfigArmMode.Insert(0, defaultItemPgmCtrlrmtArmDesarm);
            generalInfo.PgmGeneralConfigArmMode[3] = generalInfo.PgmGeneralConfigArmMode[2];
            generalInfo.PgmGeneralConfigArmMode[2] = botaoDePanico;
            index++;

            if (generalInfo.PgmGeneralConfigArmMode.Where(e => e != null && e.Value != "" && Convert.ToBoolean(e.Value)).First().Key != ItemKeys.APP_ACCESS)
            {
                generalInfo.PgmGeneralArmMode[0].Value = "0";
            }
            data[index] = (byte)(int.Parse(generalInfo.PgmGeneralArmMode[0].Value) & 0xff);
            index++;

            data[index] = (byte)(int.Parse(generalInfo.KeyboardFunctions.Items.Find(e => e.Id == "ESTADO_PGM_2").Value) & 0xff);
            index++;

            data[index] = Encoding.ASCII.GetBytes(generalInfo.TimezoneConfiguration[0].Value)[0];
            // Both branches leave index at 27. In the newer layout, version 110 and up, only byte
            // 18 gains the realtime report flag, and bytes 19 to 26 stay 0xFF.
            if (panel.Version >= 110)
            {
                index++;
            // realtime report

            data[index] = Convert.ToByte(Convert.ToBoolean(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.COMMUNICATION_REALTIMEREPORT).Value));
                index += 9;
            }
            else
            {
                index += 10;
            }

            // Timing item 4 goes to offset 27, and the extra advance of 2 leaves 28 and 29 as
            // 0xFF.
            data[index] = (byte)(int.Parse(generalInfo.Timing.Items[4].Value) & 0xff);
            index++;

            index += 2;

            // Each FIRMWARE_VERSION item in KeyboardFunctions writes one byte. Three items fill 30
            // to 32 and leave the repository at 33.
            foreach (var item in generalInfo.KeyboardFunctions.Items.Where(e => e.Key == ItemKeys.FIRMWARE_VERSION).ToList())
            {
                data[index] = (byte)int.Parse(item.Value);
                index++;
            }
            data[index] = (byte)int.Parse(generalInfo.GeneralConfig.Items.Find(e => e.Key == ItemKeys.FIRMWARE_REPO).Value);
            index++;

            data[index] = (byte)(int.Parse(generalInfo.KeyboardFunctions.Items.Find(e => e.Id == "MODO_RESET").Value) & 0xff);
            index++;

            // The fixed 'G' closes the buffer at offset 35.
            data[index] = Encoding.ASCII.GetBytes("G")[0];
            return data;
        }

        /// <summary>
        /// Fills a 229-byte, 0xFF-padded buffer. First come 6-byte password slots, one per user,
        /// then a 4-byte gap, then 16-byte records. Each record holds a flag byte followed by a
        /// name of up to 15 bytes.
        /// </summary>
        public static byte[] Write4gCommunicatorPswData(PasswordWrapper passwordInfo)
        {
            var data = Enumerable.Repeat((byte)0xff, 229).ToArray();
            data[0] = 2;
            data[1] = 0;
            data[2] = 0;
            data[3] = 224;
            int index = 4;
            // Each password is copied at its own length, so a shorter one leaves 0xFF in the rest
            // of its slot. index moves 6 per user whether or not a password item exists.
            for (int j = 0; j < passwordInfo.UsersPasswords.Count; j++)
            {
                for (int i = 0; i < passwordInfo.UsersPasswords[j].UserInfo.Count; i++)
                {
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_PASSWORD)
                    {
                        byte[] password = new byte[6];
                        password = Encoding.ASCII.GetBytes(passwordInfo.UsersPasswords[j].UserInfo[i].Value);
                        Array.Copy(password, 0, data, index, password.Length);
                    }
                }
                index += 6;
            }
            // With N users, the records start at 8 + 6N. For example, 10 users puts them at 68,
            // and they end at 227.
            index += 4;
            for (int j = 0; j < passwordInfo.UsersPasswords.Count; j++)
            {
                for (int i = 0; i < passwordInfo.UsersPasswords[j].UserInfo.Count; i++)
                {
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_NAME)
                    {
                        byte[] userName = new byte[15];
                        userName = Encoding.ASCII.GetBytes(passwordInfo.UsersPasswords[j].UserInfo[i].Value);
                        // The name starts one byte after the record's flag byte, and the flag byte
                        // begins as 0xFF from the fill.
                        Array.Copy(userName, 0, data, index + 1, userName.Length);
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.INPUT1)
                    {
                        // Input and PGM flags go to bits 1, 3, 4 and 5 of the record's first byte.
                        // bool.Parse throws on text other than True or False.
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 1, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.INPUT2)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 3, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_PGM_1)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 4, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_PGM_2)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 5, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                }
                index += 16;
            }
            return data;
        }

        /// <summary>
        /// Fills a 424-byte, 0xFF-padded buffer, with header length 0x01A4 = 420. First come
        /// 16-byte user records (flag byte plus name), then 4-byte password slots. With 21 users
        /// the two regions fill offsets 4 to 423 exactly.
        /// </summary>
        public static byte[] WritePswData(PasswordWrapper passwordInfo)
        {
            var data = Enumerable.Repeat((byte)0xff, 424).ToArray();
            data[0] = 4;
            data[1] = 0;
            data[2] = 1;
            data[3] = 0xA4;
            int index = 4;
            for (int j = 0; j < passwordInfo.UsersPasswords.Count; j++)
            {
                for (int i = 0; i < passwordInfo.UsersPasswords[j].UserInfo.Count; i++)
                {
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_NAME)
                    {
                        byte[] userName = new byte[15];
                        userName = Encoding.ASCII.GetBytes(passwordInfo.UsersPasswords[j].UserInfo[i].Value);
                        Array.Copy(userName, 0, data, index + 1, userName.Length);
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_ACCESSTOBYPASS)
                    {
                        // Bits 0 to 6 of the flag byte carry, in order: bypass, alarm only, stay
                        // arm, shock only, PGM 1, PGM 2 and panic mode.
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 0, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.ACTIVATE_ALARM_ONLY)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 1, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_STAY_ARM)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 2, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.ACTIVATE_SHOCK_ONLY)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 3, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_PGM_1)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 4, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_PGM_2)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 5, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.AUDIBLE_SILENT_PANIC)
                    {
                        data[index] = WriteInformationBuilder.InsertBitIntoByte(data[index], 6, bool.Parse(passwordInfo.UsersPasswords[j].UserInfo[i].Value));
                    }
                }
                index = 16 + index;
            }

            // Passwords begin right after the last record, at 4 + 16N. Example: 21 users puts them
            // at 340 to 423.
            for (int j = 0; j < passwordInfo.UsersPasswords.Count; j++)
            {
                for (int i = 0; i < passwordInfo.UsersPasswords[j].UserInfo.Count; i++)
                {
                    if (passwordInfo.UsersPasswords[j].UserInfo[i].Key == ItemKeys.USER_PASSWORD)
                    {
                        byte[] password = new byte[4];
                        // Trimming drops surrounding spaces before the copy. A trimmed password
                        // shorter than 4 bytes leaves 0xFF in the rest of its slot.
                        password = Encoding.ASCII.GetBytes(passwordInfo.UsersPasswords[j].UserInfo[i].Value.Trim());
                        Array.Copy(password, 0, data, index, password.Length);
                    }
                }
                index = 4 + index;
            }

            return data;
        }

        /// <summary>
        /// Writes 16-byte zone records into a zero-filled 132-byte buffer, with header length 0x80
        /// = 128. Each record is a flag byte and a name of up to 15 bytes, so eight zones fill it.
        /// A ninth zone throws IndexOutOfRangeException.
        /// </summary>
        public static byte[] WriteZonesData(ZonesWrapper zonesInfo)
        {
            var data = new byte[132];
            data[0] = 0;
            data[1] = 0;
            data[2] = 00;
            data[3] = 0x80;

            int index = 4;
            for (int j = 0; j < zonesInfo.Zones.Count; j++)
            {
                var biteByte = (byte)0;

                //bite 0
                if (bool.Parse(zonesInfo.Zones[j].ZoneEnabled.Value))
                {
                    // Each bit is added at most once onto a zero byte, so addition acts like OR.
                    // Example: enabled plus silent gives 1 + 16 = 0x11.
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 1
                if (bool.Parse(zonesInfo.Zones[j].SmartZone.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 2
                if (bool.Parse(zonesInfo.Zones[j].TimeredZone.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                // Bit 3 is skipped and stays zero in this layout. Bits 4 to 6 then take silent,
                // stay and 24-hour.
                biteByte++;
                // Bite 3
                biteByte++;
                //Bite 4
                if (bool.Parse(zonesInfo.Zones[j].SilentZone.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 5
                if (bool.Parse(zonesInfo.Zones[j].StayZone.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 6
                if (bool.Parse(zonesInfo.Zones[j].Zone24h.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;

                byte[] zoneName = new byte[15];
                zoneName = Encoding.ASCII.GetBytes(zonesInfo.Zones[j].Name);
                // The name is copied after the flag byte at its own length, and unused name bytes
                // stay zero.
                Array.Copy(zoneName, 0, data, index + 1, zoneName.Length);
                index = 16 + index;
            }
            return data;
        }

        /// <summary>
        /// Uses the same record shape but a 36-byte buffer, so two zones fit. Here bits 0 to 5 are
        /// enabled, smart, timered, opened-door, ZoneType and chime, and bits 6 and 7 stay zero.
        /// </summary>
        public static byte[] WriteZonesData4gCommunicator(ZonesWrapper zonesInfo)
        {
            var data = new byte[36];
            data[0] = 0;
            data[1] = 0;
            data[2] = 00;
            data[3] = 0x20;

            int index = 4;
            for (int j = 0; j < zonesInfo.Zones.Count; j++)
            {
                var biteByte = (byte)0;

                //bite 0
                if (bool.Parse(zonesInfo.Zones[j].ZoneEnabled.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 1
                if (bool.Parse(zonesInfo.Zones[j].SmartZone.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 2
                if (bool.Parse(zonesInfo.Zones[j].TimeredZone.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 3
                if (bool.Parse(zonesInfo.Zones[j].OpenedDoorZone.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 4
                if (bool.Parse(zonesInfo.Zones[j].ZoneType.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }
                biteByte++;
                //Bite 5
                if (bool.Parse(zonesInfo.Zones[j].ChimeZone.Value))
                {
                    data[index] = (byte)((1 << biteByte) + data[index]);
                }

                byte[] zoneName = new byte[15];
                zoneName = Encoding.ASCII.GetBytes(zonesInfo.Zones[j].Name);
                Array.Copy(zoneName, 0, data, index + 1, zoneName.Length);
                index = 16 + index;
            }
            return data;
        }

        /// <summary>
        /// Fills a 100-byte, 0xFF-padded buffer with a 32-byte SSID slot and a 64-byte password
        /// slot. The header's last two bytes give 0x60 = 96.
        /// </summary>
        public static byte[] WriteWifiData(EthernetWrapper ethernetWrapper, Client client)
        {
            byte[] data = new byte[100];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = 0xff;
            }

            //Tamanho da mensagem
            data[0] = 0x02;
            data[1] = 0xC0;
            data[2] = 0x00;
            data[3] = 0x60;

            if (client != null)
            {
                // A non-null client whose Model equals this literal gets a different first header
                // pair, and the length bytes stay the same. A null Model throws here.
                if (client.Model.Equals("Comunicador WiFi 4G"))
                {
                    data[0] = 0x01;
                    data[1] = 0xA0;
                    data[2] = 0x00;
                    data[3] = 0x60;
                }
            }

            //index de início do item WifiSsid
            int index = 4;

            // Slots are taken in the order the keys appear, and index moves only on these two
            // keys. SSID then password gives 4–35 and 36–99. Values are copied without padding, so
            // a shorter SSID leaves 0xFF in the rest of its slot.
            for (int i = 0; i < ethernetWrapper.WifiConfiguration.Count; i++)
            {
                if (ethernetWrapper.WifiConfiguration[i].Key == ItemKeys.WIFI_SSID)
                {
                    byte[] ssid = new byte[32];
                    ssid = Encoding.ASCII.GetBytes(ethernetWrapper.WifiConfiguration[i].Value);
                    Array.Copy(ssid, 0, data, index, ssid.Length);
                    index = index + 32;
                }
                else if (ethernetWrapper.WifiConfiguration[i].Key == ItemKeys.WIFI_PASSWORD)
                {
                    byte[] password = new byte[64];
                    password = Encoding.ASCII.GetBytes(ethernetWrapper.WifiConfiguration[i].Value);
                    Array.Copy(password, 0, data, index, password.Length);
                    index = index + 64;
                }
            }
            return data;
        }

        /// <summary>
        /// Turns the 1-based id into a 0-based byte and the status into 1 or 0. Example: id 2 and
        /// true give {1, 1}.
        /// </summary>
        public static byte[] WriteTogglePgm(int id, bool lastStatus)
        {
            return new byte[2]
            {
                (byte)(id - 1),
                (byte)Convert.ToInt32(lastStatus)
            };
        }

        /// <summary>
        /// Keeps only the low byte of each argument. Example: 256 becomes 0.
        /// </summary>
        public static byte[] WriteEnableParition(int indexOfPartition, int value)
        {
            return new byte[2]
            {
                (byte)indexOfPartition,
                (byte)value
            };
        }

        /// <summary>
        /// Sends a leading 0xFF, then one byte per zone in list order, 1 if cancelled and 0 if not.
        /// Example: [true, false, true] gives FF 01 00 01, and an empty list gives only FF.
        /// </summary>
        public static byte[] WriteZoneCancelling(List<ZoneEntity> zonesList)
        {
            byte[] data = new byte[zonesList.Count + 1];
            var index = 1;
            data[0] = 0xff;
            for (int i = 0; i < zonesList.Count; i++)
            {
                data[index] = (byte)Convert.ToInt32(Convert.ToBoolean(zonesList[i].IsCancelled));
                index++;
            }
            return data;
        }
    }
}
