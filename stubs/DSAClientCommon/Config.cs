// Stand-in for the driver-update service SDK (DSAClientCommon): the JSON options that the client
// and the service both use for request and reply bodies.
using System.Text.Json;

namespace DSAClientCommon.Config
{
    public static class RestConfig
    {
        public static JsonSerializerOptions JsonSerializerOptions { get; } = new(JsonSerializerDefaults.Web);
    }
}
