/*
 * Reads the ETHERNET_CONFIG region and keeps only the entries whose keys are in
 * ETHERNET_ADDRESSES. A save packs those addresses into a 20-byte EEPROM write, four bytes each in
 * key order, and checks the answer. Any exception becomes an empty wrapper or false.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources
{
    /// <summary>
    /// Wired Ethernet of the AMT 1000 Smart and 2018 E/Smart: the ETHERNET_CONFIG block, of which
    /// these panels keep only the five addresses (20 bytes).
    /// </summary>
    public class EthernetIpConfig2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ICentralService _centralService;

        public EthernetIpConfig2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
        }

        public async Task<object> ReadData()
        {
            try
            {
                // 31 bytes are read, though a save writes back only the first 20.
                Packet packet = new EEPROM().ReadEEPROM(RegionToRead.ETHERNET_CONFIG, 31);
                EthernetWrapper wrapper = InterpreterInformation.ReadEthernetWrapper(await _socketCommunicationService.SendAndReceive(packet.FullPacket, 1024, 0), _centralService.ConnectedAlarmPanel);
                // Drops every item whose key is not an address. The null-conditional skips this
                // step when the interpreter returns null.
                wrapper?.WifiConfiguration.RemoveAll(e => Array.IndexOf(InterpreterInformation.ETHERNET_ADDRESSES, e.Key) < 0);
                return wrapper;
            }
            catch (Exception)
            {
                return new EthernetWrapper();
            }
        }

        public async Task<bool> SaveData(object eth)
        {
            EEPROM memory = new EEPROM();
            try
            {
                // Sized for five addresses of four octets, so ETHERNET_ADDRESSES must hold at most
                // five keys.
                byte[] buffer = new byte[20];
                var keys = InterpreterInformation.ETHERNET_ADDRESSES;
                for (int i = 0; i < keys.Length; i++)
                {
                    string[] parts = ((EthernetWrapper)eth).WifiConfiguration.Find(e => e.Key == keys[i]).Value.Split('.');
                    for (int b = 0; b < 4; b++)
                        buffer[4 * i + b] = Convert.ToByte(parts[b]);
                }
                byte[] answer = await _socketCommunicationService.SendAndReceive(memory.WriteEEPROM(RegionToRead.ETHERNET_CONFIG, buffer.Length, buffer).FullPacket, 1024, 0);
                return memory.CheckWriteAnswer(answer, RegionToRead.ETHERNET_CONFIG);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
