using System.Threading.Tasks;
using Amt2k.Core.DotnetStandard.Domain.Entities;

namespace Amt2k.Core.DotnetStandard.Infra.Repositories.Login
{
    public interface ILoginRepository
    {
        /// <summary>
        /// Opens the shared link; false when the host cannot be reached.
        /// </summary>
        Task<bool> Connect(string host, int port, int timeout);
        /// <summary>
        /// Asks a relay (IP receiver or cloud) for the panel named by id; true when it is attached.
        /// </summary>
        Task<bool> SelectPanel(CommandTypesAmt8000 command, byte[] id);
        /// <summary>
        /// Sends the password, reads model and version into the client and opens the session.
        /// </summary>
        Task<bool> Login(Client client, bool isRemoteConnection, bool isBootMode);
    }
}
