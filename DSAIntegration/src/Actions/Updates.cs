/*
 * Wraps the service's update endpoints: checking for packages, starting a download and polling it
 * to completion, and installing one package. Each public method makes its own exception bag and
 * hands a lambda to RunAsync. RunAsync supplies the service port, runs the lambda, and maps any
 * exception to a result code while adding it to the bag. The lambda's code and the bag then become
 * the IdsaResult the caller gets.
 */
using System.Collections.Concurrent;
using System.Net.Http;
using DSAClientCommon.Models;
using DSAClientCommon.Models.Enums;
using DSAIntegration.Clients;
using DSAIntegration.Models.Delegates;
using DSAIntegration.Models.Enums;
using DSAIntegration.Models.Public;

namespace DSAIntegration.Actions
{
    /// <summary>
    /// Checks for, downloads and installs driver packages through the service. Like Settings, each
    /// call catches its own exceptions and reports them through the result. A refused connection
    /// means the service is not running.
    /// </summary>
    internal class Updates
    {
        /// <summary>How often a running download is asked for its progress.</summary>
        private static readonly TimeSpan DownloadPollInterval = TimeSpan.FromMilliseconds(250);

        /// <summary>
        /// Asks the service for the available packages, passing force through as a query value of
        /// the request.
        /// </summary>
        public static async Task<IdsaResult<UpdatesResponse>> CheckForUpdatesAsync(RestClient restClient, bool force, CancellationToken? cancelToken)
        {
            var exceptions = new ConcurrentBag<Exception>();
            UpdatesResponse? data = default;

            var resultCode = await RunAsync(restClient, exceptions, async servicePort =>
            {
                var json = await restClient.GetResponseFromServiceAsync(RestClientRequestBuilder.GetUpdatesRequest(servicePort, force), cancelToken);
                // The lambda writes the outer data, so a parsed response reaches the result; if a
                // request throws, data stays default and the code comes from RunAsync.
                data = UpdatesResponse.FromJson(json);
                return data != default ? IdsaResultCode.Success : IdsaResultCode.Error;
            });

            return new IdsaResult<UpdatesResponse>(data, resultCode, exceptions);
        }

        /// <summary>
        /// Starts the download in the service, then reports its progress until it is complete.
        /// </summary>
        public static async Task<IdsaResult> DownloadPackageAsync(RestClient restClient, uint packageId, DownloadPackageStatusCallback? statusCallback, CancellationToken? cancelToken)
        {
            var exceptions = new ConcurrentBag<Exception>();

            var resultCode = await RunAsync(restClient, exceptions, async servicePort =>
            {
                var uri = RestClientRequestBuilder.DownloadUpdateRequest(servicePort, packageId, out var postContent);
                var result = UpdateResult.FromJson(await restClient.PostResponseFromServiceAsync(uri, postContent, cancelToken));
                // A missing body or a non-zero error code from the start request ends the call
                // before any polling.
                if (result == default || result.ErrorCode != 0)
                    return IdsaResultCode.Error;

                // The loop ends only when the package reports IsDownloaded, a poll returns no
                // package, a request throws, or the token cancels the delay.
                while (true)
                {
                    var package = UpdatePackage.FromJson(await restClient.GetResponseFromServiceAsync(RestClientRequestBuilder.GetUpdateRequest(servicePort, packageId), cancelToken));
                    if (package == default)
                        return IdsaResultCode.Error;

                    statusCallback?.Invoke(packageId, package.DownloadPercent);
                    if (package.IsDownloaded)
                        return IdsaResultCode.Success;

                    // Cancelling a supplied token makes the delay throw, which RunAsync turns into
                    // Canceled.
                    await Task.Delay(DownloadPollInterval, cancelToken ?? CancellationToken.None);
                }
            });

            return new IdsaResult(resultCode, exceptions);
        }

        /// <summary>
        /// Installs a downloaded package. The callback is told when the install starts (true) and
        /// when it has ended (false).
        /// </summary>
        public static async Task<IdsaResult> InstallPackageAsync(RestClient restClient, uint packageId, InstallMode installMode, InstallPackageStatusCallback? statusCallback)
        {
            var exceptions = new ConcurrentBag<Exception>();

            var resultCode = await RunAsync(restClient, exceptions, async servicePort =>
            {
                var uri = RestClientRequestBuilder.InstallUpdateRequest(servicePort, packageId, installMode, out var postContent);
                // Invoked before the POST, so the callback's true arrives even when the request
                // later fails.
                statusCallback?.Invoke(packageId, true);
                try
                {
                    // No cancel token is passed, so once an install has been sent the call waits
                    // for the service's answer.
                    var result = UpdateResult.FromJson(await restClient.PostResponseFromServiceAsync(uri, postContent, null));
                    // Arm order matters: the RebootRequired arm must come before the plain
                    // ErrorCode 0 arm, which would also match it. A null result matches neither
                    // property pattern and falls to Error.
                    return result switch
                    {
                        { ErrorCode: 0, RebootRequired: true } => IdsaResultCode.RebootRequired,
                        { ErrorCode: 0 } => IdsaResultCode.Success,
                        _ => IdsaResultCode.Error,
                    };
                }
                finally
                {
                    // In finally so the callback always gets false, including when the POST throws
                    // and the exception goes on to RunAsync.
                    statusCallback?.Invoke(packageId, false);
                }
            });

            return new IdsaResult(resultCode, exceptions);
        }

        /// <summary>
        /// Exceptions are added to the caller's bag instead of being thrown, so every public method
        /// returns a result.
        /// </summary>
        private static async Task<IdsaResultCode> RunAsync(RestClient restClient, ConcurrentBag<Exception> exceptions, Func<int, Task<IdsaResultCode>> action)
        {
            // ServicePort is null when the port variable was missing, unparsable or not positive
            // when the RestClient was made; then no request is sent.
            if (restClient.ServicePort == default)
                return IdsaResultCode.NoServicePort;

            try
            {
                return await action(restClient.ServicePort!.Value);
            }
            catch (OperationCanceledException oce)
            {
                // Catches both a cancelled token and the TaskCanceledException that HttpClient
                // raises on its timeout; both report Canceled.
                exceptions.Add(oce);
                return IdsaResultCode.Canceled;
            }
            catch (HttpRequestException hre) when (hre.HttpRequestError == HttpRequestError.ConnectionError)
            {
                // Only a connection failure means ServiceNotRunning; other HTTP request errors
                // fall to the general catch and give Error.
                exceptions.Add(hre);
                return IdsaResultCode.ServiceNotRunning;
            }
            catch (Exception e)
            {
                exceptions.Add(e);
                return IdsaResultCode.Error;
            }
        }
    }
}
