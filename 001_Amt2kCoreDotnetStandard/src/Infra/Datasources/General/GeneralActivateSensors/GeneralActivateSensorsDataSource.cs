/*
 * Reads and writes the sensors-connection setting in the SENSORS_MODE EEPROM region and carries it
 * as the SensorsConnection item of a GeneralWrapper. ReadData issues a one-byte read and lets
 * InterpreterInformation.ReadSensorsMode turn the reply into an Item. SaveData builds the bytes
 * with WriteInformationBuilder.WriteSensorsMode, writes them and checks the panel's answer.
 * Failures are logged and returned as an empty wrapper or as false.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.Models.DotnetStandard;
using MvvmCross;
using Amt2k.Protocol.DotnetStandard;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralActivateSensors
{
    public class GeneralActivateSensorsDataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private string CLASS_NAME = "GeneralActivateSensorsDataSource";

        public GeneralActivateSensorsDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            EEPROM readMem = new EEPROM();
            GeneralWrapper generalWrapper = new GeneralWrapper() { SensorsConnection = new Item()};
            try
            {
                Packet frame = readMem.ReadEEPROM(RegionToRead.SENSORS_MODE, 1);
                byte[] result =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);
                // Unlike the Fxo8000 read, this reply is not checked for null or length first.
                // Anything the interpreter throws is logged by the catch below.
                generalWrapper.SensorsConnection = InterpreterInformation.ReadSensorsMode(result);
                return generalWrapper;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("Exception pacote SENSORS_MODE = 0x0229,: " + ex);
                // The catch returns a new wrapper, not the one prepared above, so the caller does
                // not receive the placeholder SensorsConnection item.
                return new GeneralWrapper();
            }
        }

        public async Task<bool> SaveData(object general)
        {
            EEPROM mem = new EEPROM();
            // The cast runs before the try, so an argument that is not a GeneralWrapper throws
            // InvalidCastException to the caller instead of returning false.
            GeneralWrapper generalWrapper = (GeneralWrapper)general;
            try
            {
                byte[] byteSend = WriteInformationBuilder.WriteSensorsMode(generalWrapper.SensorsConnection);
                // The write length is taken from the built array, so the region size always
                // matches what WriteSensorsMode produces.
                Packet frame = mem.WriteEEPROM(RegionToRead.SENSORS_MODE, byteSend.Length, byteSend);
                byte[] byteReceive =
            await _socketCommunicationService.SendAndReceive(frame.FullPacket, 1024, 0);

                if (!mem.CheckWriteAnswer(byteReceive, RegionToRead.SENSORS_MODE))
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog("Exception pacote  SENSORS_MODE = 0x0229,: {0}" + ex.Message);
                return false;
            }
        }
    }

}
