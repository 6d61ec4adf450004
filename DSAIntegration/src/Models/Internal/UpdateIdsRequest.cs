/*
 * Wraps a single update id in a list, with an optional install mode, and serializes both to JSON
 * with the shared REST serializer settings.
 */
using System.Collections.Generic;
using System.Text.Json;
using DSAClientCommon.Config;
using DSAClientCommon.Models.Enums;

namespace DSAIntegration.Models.Internal
{
    internal class UpdateIdsRequest
    {
        public List<uint> Ids { get; set; }

        public InstallMode Mode { get; set; }

        /// <summary>
        /// Mode is left at the enum's default value.
        /// </summary>
        public UpdateIdsRequest(uint updateId)
        {
            Ids = new List<uint> { updateId };
        }

        public UpdateIdsRequest(uint updateId, InstallMode installMode)
        {
            Ids = new List<uint> { updateId };
            Mode = installMode;
        }

        public string ToJson()
        {
            return JsonSerializer.Serialize(this, RestConfig.JsonSerializerOptions);
        }
    }
}
