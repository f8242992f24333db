/*
 * Saves PGMs[0] as the trigger-mode PGM and PGMs[1] as the arm-mode PGM. Each save first writes
 * the PGM names in a memory-write packet. It then reads the current general config through
 * FourGCommunicatorGeneralConfigDataSource, replaces its PGM fields with the chosen PGM's
 * operations, and writes the whole general block back, so the other general settings go out as
 * they were read. Each write must pass VerifyExpectedAckNack against the packet that was sent. The
 * first failed step, or any exception, returns false.
 */
using System;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources.General.GeneralConfig;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.SelrenoPgm
{
    internal class FourGCommunicatorPgmDataSource : ISelrenoPgmsDataSource
    {
        private readonly ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private readonly ICentralService _centralService;
        /// <summary>
        /// This fetches the current general block before each save, so the rewrite keeps the fields
        /// this class does not change.
        /// </summary>
        private FourGCommunicatorGeneralConfigDataSource fourGCommunicatorGeneralConfigDataSource;

        private string CLASS_NAME = "SelrenoPgmDataSource ";

        public FourGCommunicatorPgmDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
            fourGCommunicatorGeneralConfigDataSource = new FourGCommunicatorGeneralConfigDataSource();
        }

        public async Task<bool> SaveTrigMode(PgmWrapper pgm)
        {
            GeneralWrapper generalWrapper = new GeneralWrapper();
            try
            {
                //Savenames
                var writenames = SelrenoWriteInformationBuilder.Write4gCommunicatorPgmNames(pgm);
                Packet namesPacket = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, writenames);


                var namesAnswer =
                    await _socketCommunicationService.SendAndReceive(namesPacket.FullPacket);

                // Names are written first. A failure here leaves the general block untouched, but
                // a later failure leaves the new names on the device.
                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(namesAnswer, namesPacket.FullPacket))
                    return false;

                //GetGeneral

                generalWrapper =
                    (GeneralWrapper) await fourGCommunicatorGeneralConfigDataSource.ReadData();
                //setPgm
                generalWrapper.PgmGeneralConfigTrig = pgm.PGMs[0].Operations;
                // The whole operation list went into PgmGeneralConfigTrig above, and only the
                // TIMERED_ZONE items go here. If the general read gave null, the assignment above
                // has already thrown and the catch returns false.
                generalWrapper.PgmGeneralTrigMode = pgm.PGMs[0].Operations.FindAll((e) =>
                {
                    return e.Key == ItemKeys.TIMERED_ZONE;
                });

                //Save
                byte[] sendGeneralData =
                    SelrenoWriteInformationBuilder.Write4gCommunicatorGeneralData(generalWrapper,
                        _centralService.ConnectedAlarmPanel);
                // The block is rebuilt together with the connected panel, so the fields read
                // earlier are sent back alongside the new PGM settings.
                var generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, sendGeneralData);

                var answerGeneralData =
                    await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket);

                // The save succeeds only when both the names write and this write are
                // acknowledged.
                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(answerGeneralData,
                    generalPackage.FullPacket))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public async Task<bool> SaveArmMode(PgmWrapper pgm)
        {
            GeneralWrapper generalWrapper = new GeneralWrapper();
            try
            {
                //Savenames
                var writenames = SelrenoWriteInformationBuilder.Write4gCommunicatorPgmNames(pgm);
                Packet namesPacket = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, writenames);


                var namesAnswer =
                    await _socketCommunicationService.SendAndReceive(namesPacket.FullPacket);

                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(namesAnswer, namesPacket.FullPacket))
                    return false;

                //GetGeneral

                generalWrapper =
                    (GeneralWrapper) await fourGCommunicatorGeneralConfigDataSource.ReadData();
                //setPgm
                generalWrapper.PgmGeneralConfigArmMode = pgm.PGMs[1].Operations;
                // These are the same steps as SaveTrigMode, but using PGMs[1] and the arm-mode
                // fields.
                generalWrapper.PgmGeneralArmMode = pgm.PGMs[1].Operations.FindAll((e) =>
                {
                    return e.Key == ItemKeys.TIMERED_ZONE;
                });

                //Save
                byte[] sendGeneralData =
                    SelrenoWriteInformationBuilder.Write4gCommunicatorGeneralData(generalWrapper,
                        _centralService.ConnectedAlarmPanel);
                var generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, sendGeneralData);

                var answerGeneralData =
                    await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket);

                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(answerGeneralData,
                    generalPackage.FullPacket))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
