// Stand-in for the game catalogue server (see CatalogueServer.cs). Start:
//   dotnet run --project stubs/TelvirixCatalogue -- <data folder> [port, default 5080]
// then point TELVIRIX at it with TELVIRIX_PROD_API_URL=http://127.0.0.1:<port>/
using TelvirixCatalogue;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: TelvirixCatalogue <data folder with catalogue.json> [port]");
    return 2;
}

using CatalogueServer server = new(args[0], args.Length > 1 ? int.Parse(args[1]) : 5080);
server.Start();
Console.WriteLine($"Serving {Path.Combine(args[0], "catalogue.json")} at {server.BaseAddress}; Ctrl+C stops.");
using ManualResetEventSlim stop = new();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
stop.Wait();
return 0;
