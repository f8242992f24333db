using System.Collections.Generic;
using System.Linq;
using Amt2k.Core.DotnetStandard.Domain.Entities;
using Amt2k.Core.DotnetStandard.Infra.Datasources.Online.InformationCell;
using Amt2k.Core.Models.DotnetStandard;

namespace Amt2k.Core.DotnetStandard
{
    /// <summary>
    /// Online status readers; the block layout is OnlineInterpreter's.
    /// </summary>
    public static partial class InterpreterInformationAmt8000
    {
        /// <summary>
        /// Fills the network card of wrapper from the full status; null when the answer is not one.
        /// </summary>
        public static OnlineWrapper ReadStatusFull(byte[] data, OnlineWrapper wrapper, Client panel)
        {
            if (!VerifyExpectedPacket(data, CommandTypesAmt8000.CMD_READ_STATUS_CENTRAL_ALARME_COMPLETO_AMT8000) || data.Length < 8 + OnlineInterpreter.STATUS_LENGTH)
            {
                return null;
            }
            wrapper.NetworkCard = OnlineInterpreter.ReadNetworkCard(data, 8);
            return wrapper;
        }

        /// <summary>
        /// "True" / "False" per connection of the full status, the cell module first.
        /// </summary>
        public static List<string> ReadConectionsMenuStatusOnline(byte[] data)
        {
            return OnlineInterpreter.ReadConnections(data, 8).Select(i => i.Value).ToList();
        }

        /// <summary>
        /// CMD_READ_NIVEL_DE_SINAL_GPRS answer: [8] selector echo, [9] signal %, [10] SIM in use, 0 for none.
        /// </summary>
        public static string ReadCardCellLevelSignalMenuStatusOnline(byte[] data)
        {
            return data[9] + "%";
        }

        public static string ReadSimCardMenuStatusOnline(byte[] data)
        {
            return data[10] == 0 ? "null" : "SIM " + data[10];
        }
    }
}
