/*
 * Reads and writes the remote-control table in the panel's EEPROM, which spans four regions
 * handled one after another. Both methods walk the same region-to-length map, and each region's
 * byte length divided by 10 gives its control count (150 gives 15, 165 gives 16, so 61 controls in
 * all). ReadData accumulates controls region by region into one ControlsWrapper. SaveData slices
 * the wrapper's flat list back into matching ranges and writes each one. A failed step stops the
 * loop and returns what was built so far, or false.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.RemoteControl
{
    public class RemoteControl2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "RemoteControl2018DataSource ";

        public RemoteControl2018DataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }


        public async Task<object> ReadData()
        {
            // Every exit path returns this wrapper, so a caller gets a possibly partial list
            // rather than null.
            var resultControlList = new ControlsWrapper();
            EEPROM readMem = new EEPROM();

            try
            {
                // These lengths must match the ones in SaveData, because both methods derive the
                // per-region control count and the list offsets from them.
                Dictionary<RegionToRead, int> memoryDictionary = new Dictionary<RegionToRead, int>
                {
                    {RegionToRead.REMOTE_CONTROL_1, 150},
                    {RegionToRead.REMOTE_CONTROL_2, 150},
                    {RegionToRead.REMOTE_CONTROL_3, 150},
                    {RegionToRead.REMOTE_CONTROL_4, 165},
                };

                // Starts empty so the first region's controls are appended onto an empty list.
                resultControlList.Controls = new List<Controls>();

                foreach (var region in memoryDictionary)
                {
                    var readPacket = readMem.ReadEEPROM(region.Key, region.Value);

                    byte[] readControlsData = await _socketCommunicationService.SendAndReceive(readPacket.FullPacket);

                    // An empty reply skips the remaining regions and returns the controls already
                    // parsed.
                    if (readControlsData.Length == 0)
                    {
                        _logWriter.WriteLog("Erro ao enviar pacotes para central");
                        return resultControlList;
                    }

                    // Integer division: 150 / 10 = 15, and 165 / 10 = 16 with the remainder
                    // dropped.
                    int numberOfControls = region.Value / 10;

                    // The accumulated list goes in and the returned list replaces it, so each
                    // region's controls follow those of the earlier regions.
                    var localControlList = InterpreterInformation.ReadRemoteControl(
                        readControlsData,
                        resultControlList.Controls,
                        numberOfControls
                    );

                    // A null parse ends the read and keeps the controls gathered from the earlier
                    // regions.
                    if (localControlList == null)
                        return resultControlList;

                    resultControlList.Controls = localControlList;
                }

                return resultControlList;
            }
            catch (Exception e)
            {
                return resultControlList;
            }
        }

        public async Task<bool> SaveData(object remote)
        {
            var readMem = new EEPROM();
            var controlsInfo = (ControlsWrapper)remote;

            try
            {
                Dictionary<RegionToRead, int> memoryDictionary = new Dictionary<RegionToRead, int>
                {
                    {RegionToRead.REMOTE_CONTROL_1, 150},
                    {RegionToRead.REMOTE_CONTROL_2, 150},
                    {RegionToRead.REMOTE_CONTROL_3, 150},
                    { RegionToRead.REMOTE_CONTROL_4, 165},
                };

                // Running offset into the flat Controls list; it advances by each region's count,
                // giving slices that start at 0, 15, 30 and 45.
                int newIndex = 0;

                foreach (var region in memoryDictionary)
                {
                    var numberOfControls = region.Value / 10;
                    // GetRange(45, 16) needs at least 61 controls. A shorter list throws
                    // ArgumentException, and the catch logs it and returns false, possibly after
                    // earlier regions were already written.
                    byte[] data = WriteInformationBuilder.WriteRemoteControlData(
                        newIndex,
                        controlsInfo.Controls.GetRange(newIndex, numberOfControls),
                        region.Value);

                    var writePacket = readMem.WriteEEPROM(region.Key, region.Value, data);
                    var readControlsData = await _socketCommunicationService.SendAndReceive(writePacket.FullPacket);

                    // Each region must be acknowledged before the next is written. The first
                    // rejected write stops the save with false.
                    if (!readMem.CheckWriteAnswer(readControlsData, region.Key))
                    {
                        _logWriter.WriteLog("Erro ao enviar pacotes para central");
                        return false;
                    }

                    if (readControlsData == null)
                        return false;

                    newIndex += numberOfControls;
                }

                return true;
            }
            catch (Exception e)
            {
                _logWriter.WriteLog($"CANT SAVE CONTROLS (2018/1000): {e}");
                return false;
            }
        }
    }
}
