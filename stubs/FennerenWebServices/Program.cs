// Stand-in for Fenneren's back-office web service: starts it with https on 127.0.0.1 (port 0 = any free one) for one account, writes its certificate to fenneren-standin.cer in the temp folder for the client to trust, and keeps the tickets of a JSON file.
using System.Text.Json;
using FennerenWebServices;
using Torvevex;

// Usage: FennerenWebServices [port] [systemId] [user] [password] [tickets.json]
var port = args.Length > 0 ? int.Parse(args[0]) : 0;
var systemId = args.Length > 1 ? int.Parse(args[1]) : 1;
await using var server = await FennerenServer.StartAsync(port);
server.Store.Add(new Account(systemId, args.Length > 2 ? args[2] : "WSUSER", args.Length > 3 ? args[3] : "PASSWORD"));
if (args.Length > 4)
    foreach (var ticket in JsonSerializer.Deserialize<TicketInfo[]>(File.ReadAllText(args[4]), new JsonSerializerOptions { PropertyNameCaseInsensitive = true }) ?? [])
        server.Store.Add(systemId, ticket);
var cer = Path.Combine(Path.GetTempPath(), "fenneren-standin.cer");
File.WriteAllBytes(cer, server.Certificate.Export(System.Security.Cryptography.X509Certificates.X509ContentType.Cert));
Console.WriteLine($"Fenneren web service stand-in listening on {server.Url} (set the connector's Host to it; trust the certificate {cer})");
await server.WaitForShutdownAsync();
