/*
 * Reads and writes the general configuration of a 4G communicator with one memory-read command and
 * one memory-write command over the shared socket service. ReadData sends a fixed four-byte read
 * request and lets SelrenoInterpreterInformation decode the reply for the connected panel into a
 * GeneralWrapper. If decoding fails, it falls back to an empty wrapper whose parts are all freshly
 * created. SaveData encodes a GeneralWrapper with SelrenoWriteInformationBuilder and reports
 * whether the panel's answer matches the expected acknowledgement for that packet. Both methods
 * turn every exception into a plain result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Core;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig
{
    public class FourGCommunicatorGeneralConfigDataSource : IDataSource
    {
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private ISocketCommunicationService _socketCommunicationService;
        private readonly string CLASS_NAME = "FourGCommunicatorGeneralConfigDataSource";
        public FourGCommunicatorGeneralConfigDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            // Every part is created up front so that the fallback result has non-null members even
            // when the read fails. This object is also handed to the interpreter as its base.
            GeneralWrapper generalWrapper = new GeneralWrapper
            {
                GeneralConfig = new Domain.Entities.GeneralConfig(),
                Blockade = new Blockade(),
                AutoActivation = new AutoActivation(),
                KeyboardFunctions = new KeyboardFunctions(),
                Sensors = new Core.Sensor(),
                Fails = new Amt2k.Protocol.Models.DotnetStandard.Fails(),
                Timing = new Timing(),
                Panic = new Panic(),
                PgmGeneralConfigTrig = new System.Collections.Generic.List<Item>(),
                PgmGeneralTrigMode = new System.Collections.Generic.List<Item>(),
                PgmGeneralConfigArmMode = new System.Collections.Generic.List<Item>(),
                PgmGeneralArmMode = new System.Collections.Generic.List<Item>(),
                TimezoneConfiguration = new System.Collections.Generic.List<Item>()
            };

            try
            {
                // These four bytes are passed unchanged as the payload of the read-memory command.
                byte[] memory = new byte[4];
                memory[0] = 0x01;
                memory[1] = 0x60;
                memory[2] = 0x00;
                memory[3] = 0x40;
                Packet readCommunicationConfig = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, memory);

                GeneralWrapper generalWrapperInternal;

                var response = await _socketCommunicationService.SendAndReceive(readCommunicationConfig.FullPacket, 1024, 0);
                generalWrapperInternal = SelrenoInterpreterInformation.Read4gCommunicatorGeneral(response, _centralService.ConnectedAlarmPanel, generalWrapper);

                // A null result means the reply could not be decoded. The empty wrapper is
                // returned instead, so ReadData never yields null.
                if (generalWrapperInternal == null)
                {
                    return generalWrapper;
                }

                // Items from the base wrapper's GeneralConfig are appended after the decoded ones.
                generalWrapperInternal.GeneralConfig.Items.AddRange(generalWrapper.GeneralConfig.Items);
                return generalWrapperInternal;
            }
            catch (Exception ex)
            {
                return generalWrapper;
            }
        }

        /// <summary>
        /// A cast failure, an encoding error or a socket error all end in the catch and yield
        /// false.
        /// </summary>
        public async Task<bool> SaveData(object general)
        {
            try
            {

                byte[] memory = SelrenoWriteInformationBuilder.Write4gCommunicatorGeneralData((GeneralWrapper)general, _centralService.ConnectedAlarmPanel);
                Packet generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, memory);

                // The check compares the reply against the packet that was sent, so the same
                // FullPacket is passed to both calls.
                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket, 1024, 0), generalPackage.FullPacket))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {

                return false;
            }
        }
    }
}
