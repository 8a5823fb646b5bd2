// Stand-in for Sherpa's Requirements API: starts it on 127.0.0.1 (port 0 = any free one) with the given API key and the airports and requirements of a JSON file.
using SherpaRequirementsApi;

// Usage: SherpaRequirementsApi [port] [apiKey] [store.json]
var port = args.Length > 0 ? int.Parse(args[0]) : 0;
var key = args.Length > 1 ? args[1] : null;
await using var server = await SherpaServer.StartAsync(port, key);
if (args.Length > 2) server.Store.Load(args[2]);
Console.WriteLine($"Sherpa Requirements API stand-in listening on {server.BaseUrl} (set the Sherpa configuration's BaseUrl to it)");
await server.WaitForShutdownAsync();
