/*
 * Builds the base address once per instance, then routes every Do method through SendAsync.
 * SendAsync joins the address, path and query, adds the bearer header and a JSON body, and sends
 * the request. It then either deserializes the answer into the requested type or throws. The
 * instance state used per request is only BaseAddress and Token.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using LORRORO.Web.DTO;
using Newtonsoft.Json;

namespace LORRORO.Web
{
    /// <summary>
    /// JSON client for the LORRORO web services. Token, when set, is sent as a bearer token. An
    /// error answer throws a WebAPIException made from the WebAPIError in its body.
    /// </summary>
    public class LORRORORestClient
    {
        /// <summary>
        /// When set, this address replaces the built-in one of every service.
        /// </summary>
        public const string ApiUrlVariable = "LORRORO_API_URL";

        /// <summary>
        /// One HttpClient is shared by every instance and every service. Addresses and tokens
        /// therefore live on each request, not on the client.
        /// </summary>
        private static readonly HttpClient _http = new HttpClient();

        public string BaseAddress { get; }

        public string Token { get; set; }

        public LORRORORestClient(string baseUrl, int? port, string basePath = null)
        {
            // An empty environment value falls back to baseUrl, just as an unset one does.
            var builder = new UriBuilder(Environment.GetEnvironmentVariable(ApiUrlVariable) is string url && url.Length > 0 ? url : baseUrl);
            if (port.HasValue && builder.Uri.IsDefaultPort)
            {
                builder.Port = port.Value;
            }
            if (!string.IsNullOrWhiteSpace(basePath))
            {
                // Base path "/api/" with basePath "/v2/" gives "/api/v2".
                builder.Path = builder.Path.TrimEnd('/') + "/" + basePath.Trim('/');
            }
            BaseAddress = builder.Uri.ToString().TrimEnd('/') + "/";
        }

        public async Task<T> DoGetAsync<T>(string path, string query)
        {
            return await SendAsync<T>(HttpMethod.Get, path, query, null);
        }

        public async Task<TRes> DoPostAsync<TReq, TRes>(string path, TReq body, string query)
        {
            return await SendAsync<TRes>(HttpMethod.Post, path, query, body);
        }

        public async Task DoPostAsync(string path, object body)
        {
            await SendAsync<object>(HttpMethod.Post, path, null, body);
        }

        public async Task<TRes> DoPutAsync<TReq, TRes>(string path, TReq body, string query)
        {
            return await SendAsync<TRes>(HttpMethod.Put, path, query, body);
        }

        public async Task DoDeleteAsync(string path, string query)
        {
            await SendAsync<object>(HttpMethod.Delete, path, query, null);
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string path, string query, object body)
        {
            // Path "/api/v1/x" with query "?a=1" gives BaseAddress + "api/v1/x?a=1". A blank query
            // adds no "?".
            var uri = BaseAddress + path.TrimStart('/') + (string.IsNullOrWhiteSpace(query) ? string.Empty : "?" + query.TrimStart('?'));
            using (var request = new HttpRequestMessage(method, uri))
            {
                if (!string.IsNullOrWhiteSpace(Token))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Token);
                }
                if (body != null)
                {
                    // A null body sends no content at all, which is always the case for GET and
                    // DELETE.
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }
                using (var response = await _http.SendAsync(request))
                {
                    var text = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        // An error body that is not JSON, or that has no title, is replaced by an
                        // error titled with the status line, for example "404 Not Found", with the
                        // body text handed in as well.
                        WebAPIError error = null;
                        try
                        {
                            error = JsonConvert.DeserializeObject<WebAPIError>(text);
                        }
                        catch (JsonException)
                        {
                        }
                        if (error?.Title == null)
                        {
                            error = new WebAPIError(null, $"{(int)response.StatusCode} {response.ReasonPhrase}", response.StatusCode, text);
                        }
                        throw new WebAPIException(error);
                    }
                    // A blank success body gives default(T), null for classes. This lets the
                    // untyped POST and DELETE accept an empty 204 answer.
                    return string.IsNullOrWhiteSpace(text) ? default : JsonConvert.DeserializeObject<T>(text);
                }
            }
        }
    }
}
