using System.Net.Http;
using System.Text;

namespace DSAIntegration.Clients
{
    /// <summary>
    /// Sends requests to the local driver-update service. The service's port is discovered once,
    /// when the client is made: the service publishes it in the environment variable
    /// <see cref="ServicePortVariable"/>. Without it ServicePort stays null.
    /// </summary>
    internal class RestClient
    {
        public const string ServicePortVariable = "DSA_SERVICE_PORT";

        private static readonly HttpClient _httpClient = new();

        public int? ServicePort { get; }

        public RestClient()
        {
            ServicePort = int.TryParse(Environment.GetEnvironmentVariable(ServicePortVariable), out var port) && port > 0 ? port : null;
        }

        public async Task<string> GetResponseFromServiceAsync(Uri uri, CancellationToken? cancelToken)
        {
            using var response = await _httpClient.GetAsync(uri, cancelToken ?? CancellationToken.None);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync(cancelToken ?? CancellationToken.None);
        }

        public async Task<string> PostResponseFromServiceAsync(Uri uri, string postContent, CancellationToken? cancelToken)
        {
            using var content = new StringContent(postContent, Encoding.UTF8, "application/json");
            using var response = await _httpClient.PostAsync(uri, content, cancelToken ?? CancellationToken.None);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync(cancelToken ?? CancellationToken.None);
        }
    }
}
