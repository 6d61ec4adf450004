/*
 * Reduces an HTTP client to its default request headers and a cancellable POST, with a factory
 * interface that creates IDisposable clients.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace ZALSAREL.Networking
{
    public interface IHttpClient : IDisposable
    {
        public HttpRequestHeaders DefaultRequestHeaders { get; }

        Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content, CancellationToken cancellationToken);
    }

    public interface IHttpClientFactory
    {
        IHttpClient CreateClient();
    }
}
