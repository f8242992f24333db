/*
 * Handles the clock of 2018-protocol panels. A read never contacts the panel. A save sends the
 * date and time inside an IP communication packet and checks that the answer carries the expected
 * command.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Infra.Datasources;
using Amt2k.Core.DotnetStandard.Infra.Tcp;
using MvvmCross;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.General.GeneralDateSet
{
    /// <summary>
    /// The EEPROM panels' clock can only be set: a read offers the phone's clock, a save sends
    /// CMD_LOCAL_SET_DATE_TIME.
    /// </summary>
    public class GeneralDateSet2018DataSource : IDataSource
    {
        private ISocketCommunicationService _socketCommunicationService = Mvx.IoCProvider.Resolve<ISocketCommunicationService>();

        public Task<object> ReadData()
        {
            return Task.FromResult<object>(InterpreterInformation.DateTimeWrapper(DateTime.Now));
        }

        public async Task<bool> SaveData(object general)
        {
            try
            {
                // The payload is the set-date-time command byte followed by the bytes that
                // WriteDateTime builds from the wrapper.
                var data = new[] { (byte)CommandTypes.CMD_LOCAL_SET_DATE_TIME }.Concat(WriteInformationBuilder.WriteDateTime((GeneralWrapper)general)).ToArray();
                var answer = await _socketCommunicationService.SendAndReceive(new Packet(CommandTypes.CMD_IP_COMMUNICATION, data).FullPacket, 1024);
                return InterpreterInformation.VerifyExpectedPacket(answer, CommandTypes.CMD_LOCAL_SET_DATE_TIME_ANSWER);
            }
            catch (Exception)
            {
                // Any failure, whether a bad cast of the input or a socket error, is returned as
                // false instead of thrown.
                return false;
            }
        }
    }
}
