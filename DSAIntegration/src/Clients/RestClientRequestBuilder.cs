using DSAClientCommon.Models;
using DSAClientCommon.Models.Enums;
using DSAIntegration.Models.Internal;

namespace DSAIntegration.Clients
{
    /// <summary>
    /// Builds the addresses (and bodies) of the requests to the driver-update service on this
    /// machine.
    /// </summary>
    internal static class RestClientRequestBuilder
    {
        private static Uri ServiceUri(int servicePort, string path) => new($"http://localhost:{servicePort}/api/{path}");

        public static Uri GetSettingsRequest(int servicePort, string uriPath, string uriFile) => ServiceUri(servicePort, $"{uriPath}/{uriFile}");

        public static Uri SetSettingsRequest(int servicePort, ClientSetting clientSetting, out string postContent)
        {
            postContent = clientSetting.ToJson();
            return ServiceUri(servicePort, "settings");
        }

        public static Uri GetRemainingRefreshesRequest(int servicePort) => ServiceUri(servicePort, "updates/refreshes");

        /// <summary>
        /// The bool is formatted into the text, giving for example "updates?force=True".
        /// </summary>
        public static Uri GetUpdatesRequest(int servicePort, bool force) => ServiceUri(servicePort, $"updates?force={force}");

        public static Uri GetUpdateRequest(int servicePort, uint updateId) => ServiceUri(servicePort, $"updates/{updateId}");

        /// <summary>
        /// The body holds the single id; the same package id is then polled through
        /// GetUpdateRequest.
        /// </summary>
        public static Uri DownloadUpdateRequest(int servicePort, uint updateId, out string postContent)
        {
            postContent = new UpdateIdRequest(updateId).ToJson();
            return ServiceUri(servicePort, "updates/download");
        }

        /// <summary>
        /// The body carries the install mode together with the id.
        /// </summary>
        public static Uri InstallUpdateRequest(int servicePort, uint updateId, InstallMode installMode, out string postContent)
        {
            postContent = new UpdateIdsRequest(updateId, installMode).ToJson();
            return ServiceUri(servicePort, "updates/install");
        }
    }
}
