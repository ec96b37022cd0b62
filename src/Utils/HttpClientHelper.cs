using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace HoleInOneAdminAPI.Utils
{
    /// <summary>
    /// Relays a request to a data service and hands back its answer. A non-success status throws,
    /// so the calling action answers its retry message. The controllers block on .Result, so no
    /// await here resumes on the request's context.
    /// </summary>
    public class HttpClientHelper
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// GETs baseUrl + url and returns the parsed JSON answer.
        /// </summary>
        public async Task<object> GetRequest(string baseUrl, string url)
        {
            HttpResponseMessage response = await client.GetAsync(baseUrl + url).ConfigureAwait(false);
            return await ReadAnswer(response).ConfigureAwait(false);
        }

        /// <summary>
        /// POSTs data (which may be null) as JSON to baseUrl + url and returns the parsed JSON answer.
        /// </summary>
        public async Task<object> PostRequest(string baseUrl, string url, object data)
        {
            var content = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await client.PostAsync(baseUrl + url, content).ConfigureAwait(false);
            return await ReadAnswer(response).ConfigureAwait(false);
        }

        /// <summary>
        /// GETs baseUrl + url and returns the answer's bytes, as an export file.
        /// </summary>
        public async Task<byte[]> ExportData(string baseUrl, string url)
        {
            HttpResponseMessage response = await client.GetAsync(baseUrl + url).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
        }

        private static async Task<object> ReadAnswer(HttpResponseMessage response)
        {
            response.EnsureSuccessStatusCode();
            string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject(json);
        }
    }
}
