/*
 * Reads and sets the 8000-family panel clock through two separate commands, one for the hour and
 * one for the date. Each packet is marked remote or local according to the central service's
 * IsRemoteConnection flag. A read combines both answers into one result. A save writes the hour
 * first and goes on to the date only if the hour is acknowledged.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using Amt2k.Core.DotnetStandard.Services;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralDateSet
{
    /// <summary>
    /// The 8000-family clock: the hour and date commands, read {0}, written {0, three values} each.
    /// </summary>
    public class GeneralDateSet8000DataSource : IDataSource
    {
        private ICentralService _centralService = Mvx.IoCProvider.Resolve<ICentralService>();
        private ISocketCommunicationService _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();

        public async Task<object> ReadData()
        {
            var hour = await Send(CommandTypesAmt8000.CMD_READ_HORA_CENTRAL_ALARME, new byte[1]);
            var date = await Send(CommandTypesAmt8000.CMD_READ_DATA_CENTRAL_ALARME, new byte[1]);
            return InterpreterInformationAmt8000.ReadDateTime(hour, date);
        }

        public async Task<bool> SaveData(object general)
        {
            try
            {
                var time = WriteInformationBuilder.WriteDateTime((GeneralWrapper)general);
                // The output of WriteDateTime is split: its first three bytes go with the hour
                // command and the remaining bytes with the date command, each behind a leading
                // zero byte.
                var hour = await Send(CommandTypesAmt8000.CMD_WRITE_HORA_CENTRAL_ALARME, new byte[] { 0 }.Concat(time.Take(3)).ToArray());
                // There is no rollback: if the date write fails after this point, the new hour
                // stays written.
                if (!InterpreterInformationAmt8000.VerifyExpectedPacket(hour, CommandTypesAmt8000.CMD_ACK))
                    return false;
                var date = await Send(CommandTypesAmt8000.CMD_WRITE_DATA_CENTRAL_ALARME, new byte[] { 0 }.Concat(time.Skip(3)).ToArray());
                return InterpreterInformationAmt8000.VerifyExpectedPacket(date, CommandTypesAmt8000.CMD_ACK);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private Task<byte[]> Send(CommandTypesAmt8000 command, byte[] data)
        {
            return _socketCommunicationService.SendAndReceive(new Packet(command, data, _centralService.IsRemoteConnection).FullPacket, 1024);
        }
    }
}
