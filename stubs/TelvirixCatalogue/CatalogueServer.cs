// Stand-in for the game catalogue server that TELVIRIX's GameplayApi downloads its game list from.
// It serves, on loopback, the catalogue kept in <data folder>/catalogue.json (a JSON array of
// titles: titleId, name, appType, detectionActions[{actionId, arguments, priority}], ...) and the
// cover images in <data folder>/covers/<titleId>.<ext>. The catalogue's version is derived from
// the file's content, so editing the file publishes a new version.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TelvirixCatalogue;

public sealed class CatalogueServer : IDisposable
{
    private readonly string _dataDir;
    private readonly HttpListener _listener = new();

    public CatalogueServer(string dataDir, int port)
    {
        _dataDir = dataDir;
        BaseAddress = $"http://127.0.0.1:{port}/";
        _listener.Prefixes.Add(BaseAddress);
    }

    public string BaseAddress { get; }

    public void Start()
    {
        _listener.Start();
        _ = Task.Run(ServeAsync);
    }

    private async Task ServeAsync()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await _listener.GetContextAsync();
            }
            catch (Exception) when (!_listener.IsListening)
            {
                return;
            }

            try
            {
                Answer(context);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"{context.Request.Url}: {e.Message}");
                context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
            }
            finally
            {
                context.Response.Close();
            }
        }
    }

    private void Answer(HttpListenerContext context)
    {
        string[] path = context.Request.Url!.AbsolutePath.Trim('/').ToLowerInvariant().Split('/');
        string catalogue = File.ReadAllText(Path.Combine(_dataDir, "catalogue.json"));

        switch (path)
        {
            case ["telvirix", "getdetectiongames"]:
                Send(context, catalogue);
                return;
            case ["telvirix", "getdetectiondataversion"]:
                int version = BitConverter.ToInt32(SHA256.HashData(Encoding.UTF8.GetBytes(catalogue))) & int.MaxValue | 1;
                Send(context, JsonSerializer.Serialize(new { version }));
                return;
            case ["telvirix", "getdetectiongames", var id]:
                JsonNode? title = JsonNode.Parse(catalogue)!.AsArray()
                    .FirstOrDefault(t => t?["titleId"]?.ToString() == id);
                if (title != null)
                {
                    Send(context, title.ToJsonString());
                    return;
                }
                break;
            case ["assets", "getappcover", var id]:
                string coversDir = Path.Combine(_dataDir, "covers");
                string? cover = Directory.Exists(coversDir) ? Directory.GetFiles(coversDir, $"{id}.*").FirstOrDefault() : null;
                if (cover != null)
                {
                    context.Response.OutputStream.Write(File.ReadAllBytes(cover));
                    return;
                }
                break;
        }

        context.Response.StatusCode = (int)HttpStatusCode.NotFound;
    }

    private static void Send(HttpListenerContext context, string json)
    {
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(json));
    }

    public void Dispose() => _listener.Close();
}
