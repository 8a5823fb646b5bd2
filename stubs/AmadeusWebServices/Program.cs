// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: listens on 127.0.0.1 and answers the SOAP 1.1 operations the adapter calls, from the offices, PNRs, tickets and rates of an optional JSON file.
using AmadeusWebServices;

// Usage: AmadeusWebServices [port] [user] [password] [stores.json]   (port 0 = any free port)
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var user = args.Length > 1 ? args[1] : "WSUSER";
var password = args.Length > 2 ? args[2] : "PASSWORD";

await using var standIn = await StandIn.StartAsync(port, user, password);
if (args.Length > 3) standIn.Load(args[3]);
Console.WriteLine(standIn.Url);
await standIn.App.WaitForShutdownAsync();
