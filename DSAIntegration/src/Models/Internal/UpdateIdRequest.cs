/*
 * Wraps one update id and serializes it to JSON for use as a request body.
 */
using System.Text.Json;

namespace DSAIntegration.Models.Internal
{
    internal class UpdateIdRequest
    {
        public uint Id { get; set; }

        public UpdateIdRequest(uint updateId)
        {
            Id = updateId;
        }

        public string ToJson()
        {
            // Camel-case naming writes the Id property as an "id" field.
            JsonSerializerOptions options = new() { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
            return JsonSerializer.Serialize(this, options);
        }
    }
}
