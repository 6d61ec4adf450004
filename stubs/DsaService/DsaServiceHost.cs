// Stand-in for the local driver-update service ("DSA"): an HttpListener on a loopback port that
// serves the requests DSAIntegration makes (settings, check for updates, download with progress,
// install) and answers them from the state it keeps: the settings, the remaining forced refreshes,
// the download progress of each package and the installed driver version.
using System.Net;
using System.Text;
using DSAClientCommon.Models;

namespace DsaService
{
    public sealed class DsaServiceHost : IDisposable
    {
        private const int DownloadStepPercent = 10;

        private readonly object _lock = new();
        private readonly Catalog _catalog;
        private readonly TimeSpan _downloadStepTime;
        private readonly Dictionary<string, string> _settings = new()
        {
            ["BetaOptIn"] = "False",
            ["GraphicsDriverType"] = "Client",
            ["GraphicsDriverTypeSelectable"] = "True",
        };
        private readonly Dictionary<uint, uint> _downloadPercent = new();
        private int _remainingRefreshes = 5;
        private HttpListener? _listener;

        /// <param name="downloadStepTime">Time each tenth of a download takes.</param>
        public DsaServiceHost(Catalog catalog, TimeSpan downloadStepTime)
        {
            _catalog = catalog;
            _downloadStepTime = downloadStepTime;
        }

        public string InstalledVersion { get { lock (_lock) return _catalog.InstalledVersion; } }

        public void Start(int port)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add($"http://localhost:{port}/");
            _listener.Start();
            _ = Task.Run(() => ListenAsync(_listener));
        }

        public void Stop()
        {
            _listener?.Close();
            _listener = null;
        }

        public void Dispose() => Stop();

        private async Task ListenAsync(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            string? reply;
            try
            {
                var body = request.HasEntityBody ? new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd() : "";
                var path = request.Url!.AbsolutePath.TrimEnd('/');
                reply = (request.HttpMethod, path) switch
                {
                    ("GET", "/api/en-us/settings") => GetSettings(),
                    ("POST", "/api/settings") => SetSetting(ClientSetting.FromJson(body)!),
                    ("GET", "/api/updates/refreshes") => GetRemainingRefreshes(),
                    ("GET", "/api/updates") => GetUpdates(string.Equals(request.QueryString["force"], "true", StringComparison.OrdinalIgnoreCase)),
                    ("POST", "/api/updates/download") => Download(JsonId(body)),
                    ("POST", "/api/updates/install") => Install(JsonIds(body)),
                    ("GET", _) when path.StartsWith("/api/updates/") && uint.TryParse(path["/api/updates/".Length..], out var id) => GetUpdate(id),
                    _ => null,
                };
            }
            catch (Exception)
            {
                context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                context.Response.Close();
                return;
            }

            if (reply == null)
            {
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                context.Response.Close();
                return;
            }

            var bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes);
            context.Response.Close();
        }

        private static uint JsonId(string body) => System.Text.Json.JsonDocument.Parse(body).RootElement.GetProperty("id").GetUInt32();

        private static IEnumerable<uint> JsonIds(string body)
            => System.Text.Json.JsonDocument.Parse(body).RootElement.GetProperty("ids").EnumerateArray().Select(x => x.GetUInt32()).ToList();

        private string GetSettings()
        {
            lock (_lock)
                return new ClientSettings { Settings = _settings.Select(x => new ClientSetting { Name = x.Key, Value = x.Value }).ToList() }.ToJson();
        }

        private string SetSetting(ClientSetting setting)
        {
            lock (_lock)
            {
                if (!_settings.ContainsKey(setting.Name))
                    return new SettingsResult { ErrorCode = 1 }.ToJson();
                _settings[setting.Name] = setting.Value ?? "";
                return new SettingsResult { ErrorCode = 0 }.ToJson();
            }
        }

        private string GetRemainingRefreshes()
        {
            lock (_lock)
                return new RemainingRefreshesResponse { RemainingRefreshes = _remainingRefreshes }.ToJson();
        }

        /// <summary>A forced check uses up one of the remaining refreshes.</summary>
        private string GetUpdates(bool force)
        {
            lock (_lock)
            {
                if (force && _remainingRefreshes > 0)
                    _remainingRefreshes--;
                return new UpdatesResponse { Packages = AvailablePackages().Select(WithDownloadState).ToList() }.ToJson();
            }
        }

        private string? GetUpdate(uint id)
        {
            lock (_lock)
                return AvailablePackages().FirstOrDefault(x => x.Id == id) is { } package ? WithDownloadState(package).ToJson() : null;
        }

        private string Download(uint id)
        {
            lock (_lock)
            {
                if (!AvailablePackages().Any(x => x.Id == id))
                    return new UpdateResult { ErrorCode = 1 }.ToJson();
                if (!_downloadPercent.ContainsKey(id))
                {
                    _downloadPercent[id] = 0;
                    _ = RunDownloadAsync(id);
                }
                return new UpdateResult { ErrorCode = 0 }.ToJson();
            }
        }

        private async Task RunDownloadAsync(uint id)
        {
            while (true)
            {
                await Task.Delay(_downloadStepTime);
                lock (_lock)
                {
                    if (!_downloadPercent.TryGetValue(id, out var percent) || percent >= 100)
                        return;
                    _downloadPercent[id] = Math.Min(100, percent + DownloadStepPercent);
                }
            }
        }

        private string Install(IEnumerable<uint> ids)
        {
            lock (_lock)
            {
                var packages = ids.Select(id => AvailablePackages().FirstOrDefault(x => x.Id == id)).ToList();
                if (packages.Any(x => x == null))
                    return new UpdateResult { ErrorCode = 1 }.ToJson();
                if (packages.Any(x => _downloadPercent.GetValueOrDefault(x!.Id) < 100))
                    return new UpdateResult { ErrorCode = 2 }.ToJson();

                var newest = packages.MaxBy(x => Version.Parse(x!.Version))!;
                _catalog.InstalledVersion = newest.Version;
                foreach (var package in packages)
                    _downloadPercent.Remove(package!.Id);
                return new UpdateResult { ErrorCode = 0, RebootRequired = packages.Any(x => x!.RebootRequired) }.ToJson();
            }
        }

        /// <summary>Packages newer than the installed driver; beta ones only when opted in.</summary>
        private IEnumerable<UpdatePackage> AvailablePackages()
        {
            var installed = Version.Parse(_catalog.InstalledVersion);
            var betaOptIn = string.Equals(_settings["BetaOptIn"], "true", StringComparison.OrdinalIgnoreCase);
            return _catalog.Packages.Where(x => Version.Parse(x.Version) > installed && (betaOptIn || !x.IsBeta));
        }

        private UpdatePackage WithDownloadState(UpdatePackage package)
        {
            var percent = _downloadPercent.GetValueOrDefault(package.Id);
            return new UpdatePackage
            {
                Id = package.Id, Name = package.Name, Version = package.Version, ReleaseDate = package.ReleaseDate,
                FileSize = package.FileSize, ShortDescription = package.ShortDescription, LongDescription = package.LongDescription,
                IsBeta = package.IsBeta, RebootRequired = package.RebootRequired,
                DownloadPercent = percent, IsDownloaded = percent >= 100,
            };
        }
    }
}
