// Stand-in for Travelport Universal API (uAPI, SOAP) for the Travelport adapter's tests and runs: listens on 127.0.0.1 and answers the SOAP 1.1 operations the adapter calls to read a universal record.
using TravelportUapi;

// Usage: TravelportUapi [port] [user] [password]   (port 0 = any free port; user as in the backend's settings)
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var user = args.Length > 1 ? args[1] : "WSUSER";
var password = args.Length > 2 ? args[2] : "PASSWORD";

await using var standIn = await StandIn.StartAsync(port, user, password);
Console.WriteLine(standIn.Url);
await standIn.App.WaitForShutdownAsync();
