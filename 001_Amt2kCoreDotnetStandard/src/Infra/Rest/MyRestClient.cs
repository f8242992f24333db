/*
 * Wraps one shared HttpClient for GET and POST calls that return the response body as a string.
 * Both public methods build their request and hand it to Send as a delegate, which runs it and
 * maps every outcome to a body or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Amt2k.Core.DotnetStandard.Infra.Rest
{
    /// <summary>
    /// HTTP client: Get adds param as the query string, Post sends data as JSON. A failed request or
    /// a status other than success gives null.
    /// </summary>
    public class MyRestClient : IRestClient
    {
        /// <summary>
        /// The client is static, so every instance shares one client and its 15-second timeout. A
        /// timed-out request ends in Send's catch.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        public async Task<string> Get(string url, Dictionary<string, object> param = null)
        {
            if (param != null && param.Count > 0)
            {
                // Example: url "/a" with {"id": 5} becomes "/a?id=5". If url already holds "?",
                // the pairs are appended with "&" instead. Keys and values are percent-escaped.
                url += (url.Contains("?") ? "&" : "?") + string.Join("&", param.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value))));
            }
            return await Send(() => _httpClient.GetAsync(url));
        }

        public async Task<string> Post(string url, Dictionary<string, object> data = null)
        {
            // A null data argument is sent as the empty JSON object "{}".
            var content = new StringContent(JsonConvert.SerializeObject(data ?? new Dictionary<string, object>()), Encoding.UTF8, "application/json");
            return await Send(() => _httpClient.PostAsync(url, content));
        }

        private static async Task<string> Send(Func<Task<HttpResponseMessage>> request)
        {
            try
            {
                using (var response = await request())
                {
                    return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync() : null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
