/*
 * Saves PGMs[0] as trigger-mode settings and PGMs[1] as arm-mode settings inside the general
 * configuration block. Each save reads the block with a fixed memory-read request and overwrites
 * only the PGM fields. It then writes the block back in one memory-write packet that must be
 * acknowledged. Unlike the 4G communicator version, no names are written here. The config list
 * takes only the first four operations, and the last operation on its own becomes the mode.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.SelrenoPgm
{
    internal class SelrenoPgmDataSource : ISelrenoPgmsDataSource
    {
        private readonly ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private readonly ICentralService _centralService;

        private string CLASS_NAME = "SelrenoPgmDataSource ";

        public SelrenoPgmDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<bool> SaveTrigMode(PgmWrapper pgm)
        {
            GeneralWrapper generalWrapper = null;
            try
            {
                // The block is read first so that the write sends every other general field back
                // as read. If the read fails, null comes back and nothing is written.
                generalWrapper = await ReadGeneralWrapper();
                if (generalWrapper == null)
                    return false;

                // GetRange(0, 4) needs at least four operations, or it throws and the catch
                // returns false. For example, five operations put items 0–3 in the config and item
                // 4 alone in the mode list.
                generalWrapper.PgmGeneralConfigTrig = pgm.PGMs[0].Operations.GetRange(0, 4);
                // Count - 1 picks the last operation. An empty list gives index -1, which throws
                // into the catch.
                generalWrapper.PgmGeneralTrigMode = new List<Item> {pgm.PGMs[0].Operations[pgm.PGMs[0].Operations.Count - 1]};

                return await SendGeneralWrapperData(generalWrapper);
            }
            catch (Exception ex)
            {
                // Both helpers catch their own exceptions, so this handler sees those from the PGM
                // list access, such as a null pgm or too few operations.
                _logWriter.WriteLog($"CLASS NAME:  {CLASS_NAME}");
                return false;
            }
        }

        public async Task<bool> SaveArmMode(PgmWrapper pgm)
        {
            GeneralWrapper generalWrapper = null;
            try
            {
                generalWrapper = await ReadGeneralWrapper();
                if (generalWrapper == null)
                    return false;

                // The same slicing rules as SaveTrigMode apply here, to PGMs[1] and the arm-mode
                // fields.
                generalWrapper.PgmGeneralConfigArmMode = pgm.PGMs[1].Operations.GetRange(0, 4);
                generalWrapper.PgmGeneralArmMode = new List<Item> {pgm.PGMs[1].Operations[pgm.PGMs[1].Operations.Count - 1]};

                return await SendGeneralWrapperData(generalWrapper);
            }
            catch (Exception ex)
            {
                _logWriter.WriteLog($"CLASS NAME:  {CLASS_NAME}");
                return false;
            }
        }

        #region PrivateMethods

        /// <summary>
        /// Never throws: a failed or unparsable read yields null.
        /// </summary>
        private async Task<GeneralWrapper> ReadGeneralWrapper()
        {
            GeneralWrapper generalWrapper = new GeneralWrapper();

            try
            {
                byte[] paramGeneral = new byte[4];
                paramGeneral[0] = 0x03;
                paramGeneral[1] = 0xE0;
                paramGeneral[2] = 0x00;
                paramGeneral[3] = 0x20;

                // The fixed four-byte parameter is sent unchanged with the memory-read command,
                // and the answer is parsed against the connected panel.
                var generalPackage = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, paramGeneral);
                var generalData = await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket);

                var readWrapper =
                    SelrenoInterpreterInformation.ReadGeneral(generalData, _centralService.ConnectedAlarmPanel);

                if (readWrapper == null)
                    return null;

                return readWrapper;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        private async Task<bool> SendGeneralWrapperData(GeneralWrapper generalWrapper)
        {
            try
            {
                // The block is serialised with WriteGeneralData, not the 4G communicator builder
                // used elsewhere.
                byte[] sendGeneralData =
                    SelrenoWriteInformationBuilder.WriteGeneralData(generalWrapper,
                        _centralService.ConnectedAlarmPanel);
                var generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, sendGeneralData);

                var answerGeneralData =
                    await _socketCommunicationService.SendAndReceive(generalPackage.FullPacket);

                // As in the other writes, the answer is compared with the packet that was sent.
                if (!SelrenoWriteInformationBuilder.VerifyExpectedAckNack(answerGeneralData,
                    generalPackage.FullPacket))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from building or sending the packet ends up here and is reported
                // as false.
                _logWriter.WriteLog($"can't send SELRENO GeneralWrapper data[] {CLASS_NAME}");
                return false;
            }
        }

        #endregion
    }
}
