// Stand-in for the driver-update service SDK (DSAClientCommon): the request and reply bodies
// exchanged between DSAIntegration and the service, as JSON with RestConfig's options.
using System.Text.Json;
using DSAClientCommon.Config;

namespace DSAClientCommon.Models
{
    public abstract class JsonModel<T> where T : JsonModel<T>
    {
        public static T? FromJson(string json) => JsonSerializer.Deserialize<T>(json, RestConfig.JsonSerializerOptions);

        public string ToJson() => JsonSerializer.Serialize((T)this, RestConfig.JsonSerializerOptions);
    }

    public class ClientSetting : JsonModel<ClientSetting>
    {
        public string Name { get; set; } = "";
        public string? Value { get; set; }
    }

    public class ClientSettings : JsonModel<ClientSettings>
    {
        public List<ClientSetting> Settings { get; set; } = new();
    }

    /// <summary>ErrorCode 0 is success, 1 an unknown setting.</summary>
    public class SettingsResult : JsonModel<SettingsResult>
    {
        public int ErrorCode { get; set; }
    }

    public class RemainingRefreshesResponse : JsonModel<RemainingRefreshesResponse>
    {
        public int RemainingRefreshes { get; set; }
    }

    public class UpdatePackage : JsonModel<UpdatePackage>
    {
        public uint Id { get; set; }
        public string Name { get; set; } = "";
        public string Version { get; set; } = "";
        public DateTime ReleaseDate { get; set; }
        public long FileSize { get; set; }
        public string? ShortDescription { get; set; }
        public string? LongDescription { get; set; }
        public bool IsBeta { get; set; }
        public bool RebootRequired { get; set; }
        public bool IsDownloaded { get; set; }
        public uint DownloadPercent { get; set; }
    }

    public class UpdatesResponse : JsonModel<UpdatesResponse>
    {
        public List<UpdatePackage> Packages { get; set; } = new();
    }

    /// <summary>ErrorCode 0 is success, 1 an unknown package, 2 a package that is not downloaded.</summary>
    public class UpdateResult : JsonModel<UpdateResult>
    {
        public int ErrorCode { get; set; }
        public bool RebootRequired { get; set; }
    }
}

namespace DSAClientCommon.Models.Enums
{
    public enum UserLanguage
    {
        English,
    }

    public enum InstallMode
    {
        Express,
        Custom,
        Clean,
    }
}
