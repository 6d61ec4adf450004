// Stand-in for the local driver-update service ("DSA"): the packages it offers and the driver
// version installed on this machine, read from a JSON file such as packages.json.
using System.Text.Json;
using DSAClientCommon.Config;
using DSAClientCommon.Models;

namespace DsaService
{
    public class Catalog
    {
        public string InstalledVersion { get; set; } = "0.0";
        public List<UpdatePackage> Packages { get; set; } = new();

        public static Catalog Load(string path) => JsonSerializer.Deserialize<Catalog>(File.ReadAllText(path), RestConfig.JsonSerializerOptions)!;
    }
}
