// Stand-in for SendGrid's Web API v3 (bounce list). Usage: SendGridApi <port> <api key> [bounces.json]
// (port 0 picks a free one; bounces.json: [{"created": <Unix seconds>, "email": "...", "reason": "...", "status": "..."}]).
using System.Text.Json;
using SendGridApi;

if (args.Length < 2)
{
    Console.Error.WriteLine("Usage: SendGridApi <port> <api key> [bounces.json]");
    return 2;
}

await using var server = await SendGridServer.StartAsync(int.Parse(args[0]), args[1]);
if (args.Length > 2)
    foreach (var b in JsonSerializer.Deserialize<SendGridServer.Bounce[]>(File.ReadAllText(args[2]))!)
        server.Add(b.Email, b.Reason, b.Status, DateTimeOffset.FromUnixTimeSeconds(b.Created));
Console.WriteLine($"SendGrid API stand-in listening on {server.BaseUrl}");
await server.WaitForShutdownAsync();
return 0;
