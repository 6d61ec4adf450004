// Stand-in for the local driver-update service ("DSA"): starts DsaServiceHost on a loopback port.
// Usage: DsaService --port <port> [--catalog <packages.json>]
// Point the client at it with the environment variable DSA_SERVICE_PORT=<port>.
using DsaService;

var port = 0;
var catalogPath = Path.Combine(AppContext.BaseDirectory, "packages.json");
for (var i = 0; i + 1 < args.Length; i += 2)
{
    switch (args[i])
    {
        case "--port": port = int.Parse(args[i + 1]); break;
        case "--catalog": catalogPath = args[i + 1]; break;
    }
}

if (port <= 0)
{
    Console.Error.WriteLine("Usage: DsaService --port <port> [--catalog <packages.json>]");
    return 1;
}

using var host = new DsaServiceHost(Catalog.Load(catalogPath), TimeSpan.FromMilliseconds(200));
host.Start(port);
Console.WriteLine($"Driver-update service stand-in listening on http://localhost:{port}/ (set DSA_SERVICE_PORT={port}). Press Ctrl+C to stop.");
var stop = new TaskCompletionSource();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
await stop.Task;
return 0;
