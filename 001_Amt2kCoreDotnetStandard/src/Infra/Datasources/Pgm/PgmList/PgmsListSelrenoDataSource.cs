/*
 * Presents two PGMs taken from a general configuration block and writes edits back into that
 * block. ReadData reads the block, decodes it with SelrenoInterpreterInformation.ReadGeneral, and
 * fills each PGM's Operations with its enabled configuration items followed by its mode items.
 * SaveData reads the block again, replaces only its four PGM lists from the edited wrapper, and
 * sends the whole block in one write whose reply is checked with VerifyExpectedAckNack.
 */
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using Amt2k.Core.Models.DotnetStandard;
using Amt2k.Protocol.DotnetStandard;
using Amt2k.Protocol.Models.DotnetStandard;
using MvvmCross;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Datasources.Pgm.PgmList
{
    public class PgmsListSelrenoDataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService;
        private ILogWriter _logWriter;
        private ICentralService _centralService;
        private string CLASS_NAME = "PgmsListSelrenoDataSource ";

        public PgmsListSelrenoDataSource()
        {
            _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
            _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();
            _logWriter = new LogWriterImpl();
        }

        public async Task<object> ReadData()
        {
            GeneralWrapper generalWrapper = new GeneralWrapper();
            var pgmWrapper = new PgmWrapper();
            try
            {
                // SaveData sends these same four request bytes for its second read.
                byte[] data = { 0x03, 0xE0, 0x00, 0x20 };
                Packet packageToSend = new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, data);

                // A null decode returns the empty wrapper.
                if ((generalWrapper = SelrenoInterpreterInformation.ReadGeneral(await _socketCommunicationService.SendAndReceive(packageToSend.FullPacket, 1024), _centralService.ConnectedAlarmPanel)) == null)
                {
                    return pgmWrapper;
                }
                // The name comes from the first trigger configuration item whether or not it is
                // enabled, while only enabled items go into Operations.
                pgmWrapper.PGMs.Add(new Domain.Entities.Pgm(1)
                {
                    Name = generalWrapper.PgmGeneralConfigTrig[0].Name
                });
                pgmWrapper.PGMs[0].Operations = new System.Collections.Generic.List<Item>();
                // Example: with configuration items A, B, C and D where only A and C are enabled,
                // Operations becomes A and C followed by the trigger mode items.
                pgmWrapper.PGMs[0].Operations.AddRange(generalWrapper.PgmGeneralConfigTrig.Where(e => e.IsEnabled).ToList());
                pgmWrapper.PGMs[0].Operations.AddRange(generalWrapper.PgmGeneralTrigMode);
                // PGM 2 follows the same rules, using the arm configuration and arm mode lists.
                pgmWrapper.PGMs.Add(new Domain.Entities.Pgm(2)
                {
                    Name = generalWrapper.PgmGeneralConfigArmMode[0].Name
                });
                pgmWrapper.PGMs[1].Operations = new System.Collections.Generic.List<Item>();
                pgmWrapper.PGMs[1].Operations.AddRange(generalWrapper.PgmGeneralConfigArmMode.Where(e => e.IsEnabled).ToList());
                pgmWrapper.PGMs[1].Operations.AddRange(generalWrapper.PgmGeneralArmMode);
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
                // The rest of the general block goes back as read. Its PGM lists come from the
                // edited PGMs, as SelrenoPgmDataSource sets them: four config items, then the mode.
                byte[] data = { 0x03, 0xE0, 0x00, 0x20 };
                // Unlike ReadData there is no null check here; a null decode makes the next
                // assignment throw, and the catch returns false.
                generalWrapper = SelrenoInterpreterInformation.ReadGeneral(await _socketCommunicationService.SendAndReceive(new Packet(CommandTypesAmt8000.CMD_READ_MEMORY_, data).FullPacket, 1024), _centralService.ConnectedAlarmPanel);
                var pgmWrapper = (PgmWrapper)pgms;
                // GetRange(0, 4) needs at least four operations and Last() at least one. With
                // Operations c0, c1, c2, c3 and m, the configuration gets c0 to c3 and the mode
                // list gets m alone; shorter lists throw and the method returns false.
                generalWrapper.PgmGeneralConfigTrig = pgmWrapper.PGMs[0].Operations.GetRange(0, 4);
                generalWrapper.PgmGeneralTrigMode = new System.Collections.Generic.List<Item> { pgmWrapper.PGMs[0].Operations.Last() };
                generalWrapper.PgmGeneralConfigArmMode = pgmWrapper.PGMs[1].Operations.GetRange(0, 4);
                generalWrapper.PgmGeneralArmMode = new System.Collections.Generic.List<Item> { pgmWrapper.PGMs[1].Operations.Last() };
                var dataToCheckGeneral = SelrenoWriteInformationBuilder.WriteGeneralData(generalWrapper, _centralService.ConnectedAlarmPanel);
                Packet generalPackage = new Packet(CommandTypesAmt8000.CMD_WRITE_MEMORY_, dataToCheckGeneral);

                // This single write is the only change sent, and its reply is compared with the
                // packet that was sent.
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
