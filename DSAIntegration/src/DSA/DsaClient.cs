/*
 * Public entry point that forwards each call to Settings or Updates with one shared RestClient.
 * The service port is read once, when this client is created, so a DsaClient made before the port
 * variable exists keeps a null port for its whole life.
 */
using DSAClientCommon.Models;
using DSAClientCommon.Models.Enums;
using DSAIntegration.Actions;
using DSAIntegration.Clients;
using DSAIntegration.Models.Delegates;
using DSAIntegration.Models.Public;

namespace DSAIntegration.DSA
{
    /// <summary>
    /// The public front end of the driver-update service on this machine: its settings, and
    /// checking for, downloading and installing driver packages.
    /// </summary>
    public class DsaClient
    {
        /// <summary>
        /// Setting names that callers can pass to the setting methods below.
        /// </summary>
        public const string BetaOptInSetting = "BetaOptIn";
        public const string GraphicsDriverTypeSetting = "GraphicsDriverType";
        public const string GraphicsDriverTypeSelectableSetting = "GraphicsDriverTypeSelectable";

        /// <summary>
        /// Constructed with the DsaClient, so the port lookup happens at that moment and is never
        /// repeated.
        /// </summary>
        private readonly RestClient _restClient = new();

        public Task<IdsaResult<bool>> GetBooleanSettingAsync(string settingName, CancellationToken? cancelToken = null)
            => Settings.GetBooleanSettingsValueAsync(settingName, _restClient, cancelToken);

        public Task<IdsaResult<string>> GetStringSettingAsync(string settingName, CancellationToken? cancelToken = null)
            => Settings.GetStringSettingsValueAsync(settingName, _restClient, cancelToken);

        /// <summary>
        /// Wraps the name and string value in a ClientSetting, which SetSettingsRequest turns into
        /// the POST body.
        /// </summary>
        public Task<IdsaResult> SetSettingAsync(string settingName, string value, CancellationToken? cancelToken = null)
            => Settings.SetSettingValueAsync(_restClient, new ClientSetting { Name = settingName, Value = value }, cancelToken);

        public Task<IdsaResult<RemainingRefreshesResponse>> GetRemainingRefreshesAsync(CancellationToken? cancelToken = null)
            => Settings.GetRemainingRefreshesAsync(_restClient, cancelToken);

        public Task<IdsaResult<UpdatesResponse>> CheckForUpdatesAsync(bool force, CancellationToken? cancelToken = null)
            => Updates.CheckForUpdatesAsync(_restClient, force, cancelToken);

        /// <summary>
        /// The callback is declared non-nullable here, though Updates.DownloadPackageAsync also
        /// accepts null and then only polls.
        /// </summary>
        public Task<IdsaResult> DownloadPackageAsync(uint packageId, DownloadPackageStatusCallback statusCallback, CancellationToken? cancelToken = null)
            => Updates.DownloadPackageAsync(_restClient, packageId, statusCallback, cancelToken);

        /// <summary>
        /// Install takes no cancel token; the request runs until the service answers.
        /// </summary>
        public Task<IdsaResult> InstallPackageAsync(uint packageId, InstallMode installMode, InstallPackageStatusCallback? statusCallback = null)
            => Updates.InstallPackageAsync(_restClient, packageId, installMode, statusCallback);
    }
}
