/*
 * Builds the communicator's two PGMs from two reads and writes them back in two acknowledged
 * steps. ReadData sends one memory read, decodes it with
 * SelrenoInterpreterInformation.Read4gCommunicatorPgmNames, then reads the general configuration
 * through a nested FourGCommunicatorGeneralConfigDataSource and joins both results into each PGM's
 * Operations. SaveData writes the names first, then rereads the general configuration, puts the
 * edited PGM lists into it and writes that back. Each write's reply is checked with
 * VerifyExpectedAckNack against the packet that was sent.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmList
{
    public class PgmsListFourGCommunicatorDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        /// <summary>
        /// ReadData and SaveData both call this source for a separate read of the general
        /// configuration, so each of them makes more than one round trip.
        /// </summary>
        private General.GeneralConfig.FourGCommunicatorGeneralConfigDataSource fourGCommunicatorGeneralConfigDataSource;
        private string CLASS_NAME = "PgmsListFourGCommunicatorDataSource";

        public PgmsListFourGCommunicatorDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
            fourGCommunicatorGeneralConfigDataSource = new General.GeneralConfig.FourGCommunicatorGeneralConfigDataSource();
        }

        public async Task<object> ReadData()
        {
            var pgmWrapper = new PgmWrapper();
            // Every sub-object and list is created up front because this wrapper is handed to the
            // interpreter, and the interpreter's result then replaces it.
            GeneralWrapper generalWrapper = new GeneralWrapper()
            {
                GeneralConfig = new GeneralConfig(),
                Blockade = new Blockade(),
                AutoActivation = new AutoActivation(),
                KeyboardFunctions = new KeyboardFunctions(),
                Sensors = new Core.Sensor(),
                Fails = new Fails(),
                Timing = new Timing(),
                Panic = new Panic(),
                PgmGeneralConfigTrig = new List<Item>(),
                PgmGeneralTrigMode = new List<Item>(),
                PgmGeneralConfigArmMode = new List<Item>(),
                PgmGeneralArmMode = new List<Item>(),
                TimezoneConfiguration = new List<Item>()
            };
            try
            {
                byte[] data = { 0x00, 0x20, 0x00, 0x20 };
                Packet packageToSend = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, data);
                var bytesReceived = await _socketCommunicationService.SendAndReceive(packageToSend.FullPacket, 1024);

                // A null decode returns the empty wrapper before the general configuration is read
                // at all.
                if ((generalWrapper = SelrenoInterpreterInformation.Read4gCommunicatorPgmNames(bytesReceived, _centralService.ConnectedAlarmPanel, generalWrapper)) == null)
                {
                    return pgmWrapper;
                }

                // The result is cast to GeneralWrapper; any other type throws here, and the catch
                // returns the still empty wrapper.
                var pgmsGeneralData = (GeneralWrapper)await fourGCommunicatorGeneralConfigDataSource.ReadData();


                // The name is the Value of the first item read above, and it is taken before Add
                // runs, so an empty list throws and the catch returns a wrapper with no PGMs.
                pgmWrapper.PGMs.Add(new Domain.Entities.Pgm(1)
                {
                    Name = generalWrapper.PgmGeneralConfigTrig[0].Value
                });
                // PGM 1's Operations hold, in order: the items read above, the general trigger
                // configuration, then the trigger mode items.
                pgmWrapper.PGMs[0].Operations = new List<Item>();
                pgmWrapper.PGMs[0].Operations.AddRange(generalWrapper.PgmGeneralConfigTrig);
                pgmWrapper.PGMs[0].Operations.AddRange(pgmsGeneralData.PgmGeneralConfigTrig);

                pgmWrapper.PGMs[0].Operations.AddRange(pgmsGeneralData.PgmGeneralTrigMode);



                // PGM 2 repeats the pattern with the arm-mode lists; a failure here returns a
                // wrapper that holds PGM 1 only.
                pgmWrapper.PGMs.Add(new Domain.Entities.Pgm(2)
                {
                    Name = generalWrapper.PgmGeneralConfigArmMode[0].Value
                });
                pgmWrapper.PGMs[1].Operations = new List<Item>();
                pgmWrapper.PGMs[1].Operations.AddRange(generalWrapper.PgmGeneralConfigArmMode);
                pgmWrapper.PGMs[1].Operations.AddRange(pgmsGeneralData.PgmGeneralConfigArmMode);

                pgmWrapper.PGMs[1].Operations.AddRange(pgmsGeneralData.PgmGeneralArmMode);

                return pgmWrapper;
            }
            catch (Exception ex)
            {
                return pgmWrapper;
            }
        }

        public async Task<bool> SaveData(object pgms)
        {
            GeneralWrapper generalWrapper = new GeneralWrapper();
            try
            {
                var pgmWrapper = (PgmWrapper)pgms;
                var dataToWrite = SelrenoWriteInformationBuilder.Write4gCommunicatorPgmNames(pgmWrapper);
                Packet namesPacket = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, dataToWrite);

                // The names are written and acknowledged first, and a failure returns false before
                // the general configuration is read.
                if (!(SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(namesPacket.FullPacket, 1024), namesPacket.FullPacket)))
                {
                    return false;
                }

                // The rest of the general block goes back as read. Its PGM lists come from the
                // edited PGMs, as FourGCommunicatorPgmDataSource sets them.
                generalWrapper = (GeneralWrapper)await fourGCommunicatorGeneralConfigDataSource.ReadData();
                // These assignments share the PGM lists instead of copying them, and each mode
                // list keeps only items whose Key is ItemKeys.TIMERED_ZONE. With fewer than two
                // PGMs this throws after the names are written, and the method returns false.
                generalWrapper.PgmGeneralConfigTrig = pgmWrapper.PGMs[0].Operations;
                generalWrapper.PgmGeneralTrigMode = pgmWrapper.PGMs[0].Operations.FindAll(e => e.Key == ItemKeys.TIMERED_ZONE);
                generalWrapper.PgmGeneralConfigArmMode = pgmWrapper.PGMs[1].Operations;
                generalWrapper.PgmGeneralArmMode = pgmWrapper.PGMs[1].Operations.FindAll(e => e.Key == ItemKeys.TIMERED_ZONE);
                dataToWrite = SelrenoWriteInformationBuilder.Write4gCommunicatorGeneralData(generalWrapper, _centralService.ConnectedAlarmPanel);
                Packet generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, dataToWrite);

                // If this second write fails the method returns false, but the names from the
                // first write have already been acknowledged.
                if (!(SelrenoWriteInformationBuilder.VerifyExpectedAckNack(await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket, 1024), generalPackage.FullPacket)))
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
