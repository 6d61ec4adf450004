/*
 * Wraps calls to a local service's settings endpoints and turns each outcome into an IdsaResult
 * carrying a result code and any caught exceptions, so callers never see a thrown error. Every
 * request method first requires the RestClient to have a service port, builds a URI through
 * RestClientRequestBuilder, sends it, and parses the JSON reply. Cancellation is reported as
 * Canceled and any other exception as Error. The two utility methods reuse GetSettingsAsync to
 * read a single named setting as a boolean or a string.
 */
using System.Collections.Concurrent;
using DSAClientCommon.Controllers;
using DSAClientCommon.Extensions;
using DSAClientCommon.Models;
using DSAClientCommon.Models.Enums;
using DSAIntegration.Clients;
using DSAIntegration.Models.Enums;
using DSAIntegration.Models.Internal;
using DSAIntegration.Models.Public;

namespace DSAIntegration.Actions
{
    internal class Settings
    {
        #region Get
        /// <summary>
        /// Maps the language to a URI path and file, sends a GET, and parses the reply; Success is
        /// set only when parsing yields a non-default ClientSettings.
        /// </summary>
        public static async Task<IdsaResult<ClientSettings>> GetSettingsAsync(RestClient restClient, UserLanguage userLanguage, CancellationToken? cancelToken)
        {
            var exceptions = new ConcurrentBag<Exception>();
            // Starting at Error means a reply that parses to default ends as Error even though no
            // exception was recorded.
            var resultCode = IdsaResultCode.Error;
            ClientSettings? data = default;

            try
            {
                // With no port no request is sent, and the result comes back with null data and an
                // empty exception bag.
                if (restClient.ServicePort == default)
                {
                    resultCode = IdsaResultCode.NoServicePort;
                    return new IdsaResult<ClientSettings>(data, resultCode, exceptions);
                }

                LocalizationController.GetUriPathFromUserLanguage(userLanguage, out var uriPath, out var uriFile);

                // The cast cannot fail here because the port was checked just above.
                var servicePort = (int)restClient.ServicePort!;
                var uri = RestClientRequestBuilder.GetSettingsRequest(servicePort, uriPath, uriFile);

                var json = await restClient.GetResponseFromServiceAsync(uri, cancelToken);

                data = ClientSettings.FromJson(json);
                if (data != default)
                    resultCode = IdsaResultCode.Success;
            }
            catch (OperationCanceledException? oce)
            {
                exceptions.Add(oce);
                resultCode = IdsaResultCode.Canceled;
            }
            catch (Exception e)
            {
                exceptions.Add(e);
                resultCode = IdsaResultCode.Error;
            }

            return new IdsaResult<ClientSettings>(data, resultCode, exceptions);
        }
        #endregion

        #region Set
        /// <summary>
        /// Posts the setting and reads the service's ErrorCode: 0 gives Success, 1 gives
        /// ServiceIncompatible, and any other code or an unparsable reply leaves Error.
        /// </summary>
        public static async Task<IdsaResult> SetSettingValueAsync(RestClient restClient, ClientSetting clientSetting, CancellationToken? cancelToken)
        {
            var exceptions = new ConcurrentBag<Exception>();
            var resultCode = IdsaResultCode.Error;

            try
            {
                if (restClient.ServicePort == default)
                {
                    resultCode = IdsaResultCode.NoServicePort;
                    return new IdsaResult(resultCode, exceptions);
                }

                var servicePort = (int)restClient.ServicePort!;
                // The builder returns the request body through postContent alongside the URI.
                var uri = RestClientRequestBuilder.SetSettingsRequest(servicePort, clientSetting, out var postContent);

                var json = await restClient.PostResponseFromServiceAsync(uri, postContent, cancelToken);

                var result = SettingsResult.FromJson(json);

                if (result != default
                 && result.ErrorCode == 0)
                    resultCode = IdsaResultCode.Success;

                if (result != default
                 && result.ErrorCode == 1)
                    resultCode = IdsaResultCode.ServiceIncompatible;
            }
            catch (OperationCanceledException? oce)
            {
                exceptions.Add(oce);
                resultCode = IdsaResultCode.Canceled;
            }
            catch (Exception e)
            {
                exceptions.Add(e);
                resultCode = IdsaResultCode.Error;
            }

            return new IdsaResult(resultCode, exceptions);
        }
        #endregion

        #region RemainingRefreshes
        /// <summary>
        /// Same GET, parse and result pattern as GetSettingsAsync, but with no language-specific
        /// path.
        /// </summary>
        public static async Task<IdsaResult<RemainingRefreshesResponse>> GetRemainingRefreshesAsync(RestClient restClient, CancellationToken? cancelToken)
        {
            var exceptions = new ConcurrentBag<Exception>();
            var resultCode = IdsaResultCode.Error;
            RemainingRefreshesResponse? data = default;

            try
            {
                if (restClient.ServicePort == default)
                {
                    resultCode = IdsaResultCode.NoServicePort;
                    return new IdsaResult<RemainingRefreshesResponse>(data, resultCode, exceptions);
                }

                var uri = RestClientRequestBuilder.GetRemainingRefreshesRequest(restClient.ServicePort!.Value);

                var json = await restClient.GetResponseFromServiceAsync(uri, cancelToken);

                data = RemainingRefreshesResponse.FromJson(json);
                if (data != default)
                    resultCode = IdsaResultCode.Success;
            }
            catch (OperationCanceledException? oce)
            {
                exceptions.Add(oce);
                resultCode = IdsaResultCode.Canceled;
            }
            catch (Exception e)
            {
                exceptions.Add(e);
                resultCode = IdsaResultCode.Error;
            }

            return new IdsaResult<RemainingRefreshesResponse>(data, resultCode, exceptions);
        }
        #endregion

        #region Public utilities
        /// <summary>
        /// Always fetches the full English settings list and picks the entry whose Name matches
        /// exactly.
        /// </summary>
        public static async Task<IdsaResult<bool>> GetBooleanSettingsValueAsync(string settingName, RestClient restClient, CancellationToken? cancelToken = null)
        {
            var exceptions = new ConcurrentBag<Exception>();
            var value = false;
            var resultCode = IdsaResultCode.Error;

            try
            {
                var settingsResult = await GetSettingsAsync(restClient, UserLanguage.English, cancelToken);
                // The copied code is replaced below whenever the lookup finishes, so a failed
                // fetch with no data is reported as ServiceIncompatible, with the inner exceptions
                // still attached.
                resultCode = settingsResult.ResultCode;
                exceptions.AddRange(settingsResult.Exceptions);

                // SingleOrDefault throws when two settings share the name; the throw is caught
                // below and reported as Error.
                var clientSetting = settingsResult.Data?.Settings?.SingleOrDefault(o => o.Name == settingName);

                if (clientSetting != null)
                {
                    var s = clientSetting.Value;
                    // $"{true}" formats as "True", so "true" or "TRUE" give true, while "1", "yes"
                    // or a null Value give false.
                    value = string.Equals(s, $"{true}", StringComparison.InvariantCultureIgnoreCase);

                    resultCode = IdsaResultCode.Success;
                }
                else
                {
                    resultCode = IdsaResultCode.ServiceIncompatible;
                }
            }
            catch (OperationCanceledException? oce)
            {
                exceptions.Add(oce);
                resultCode = IdsaResultCode.Canceled;
            }
            catch (Exception e)
            {
                exceptions.Add(e);
                resultCode = IdsaResultCode.Error;
            }

            return new IdsaResult<bool>(value, resultCode, exceptions);
        }

        /// <summary>
        /// Works like the boolean reader but returns the raw Value; the value stays null when the
        /// setting is missing or the fetch fails.
        /// </summary>
        public static async Task<IdsaResult<string>> GetStringSettingsValueAsync(string settingName, RestClient restClient, CancellationToken? cancelToken = null)
        {
            var exceptions = new ConcurrentBag<Exception>();
            string? value = null;
            var resultCode = IdsaResultCode.Error;

            try
            {
                var settingsResult = await GetSettingsAsync(restClient, UserLanguage.English, cancelToken);
                resultCode = settingsResult.ResultCode;
                exceptions.AddRange(settingsResult.Exceptions);

                var clientSetting = settingsResult.Data?.Settings?.SingleOrDefault(o => o.Name == settingName);

                if (clientSetting != null)
                {
                    value = clientSetting.Value;

                    resultCode = IdsaResultCode.Success;
                }
                else
                {
                    resultCode = IdsaResultCode.ServiceIncompatible;
                }
            }
            catch (OperationCanceledException? oce)
            {
                exceptions.Add(oce);
                resultCode = IdsaResultCode.Canceled;
            }
            catch (Exception e)
            {
                exceptions.Add(e);
                resultCode = IdsaResultCode.Error;
            }

            return new IdsaResult<string>(value, resultCode, exceptions);
        }
        #endregion
    }
}
