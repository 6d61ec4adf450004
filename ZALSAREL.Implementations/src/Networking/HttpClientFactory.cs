using System.Net.Http;

namespace ZALSAREL.Networking
{
    /// <summary>
    /// Hands out a new framework HttpClient for each caller; the caller disposes it.
    /// </summary>
    public class HttpClientFactory : IHttpClientFactory
    {
        public IHttpClient CreateClient() => new Client();

        private sealed class Client : HttpClient, IHttpClient
        {
        }
    }
}
