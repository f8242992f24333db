/*
 * Asynchronous GET and POST that each return a string. The parameter and data dictionaries are
 * optional and default to null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amt2k.Core.DotnetStandard.Infra.Rest
{
    public interface IRestClient
    {
        Task<string> Get(string url, Dictionary<string, object> param = null);
        Task<string> Post(string url, Dictionary<string, object> data = null);
    }
}
