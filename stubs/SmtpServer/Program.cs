// Start of the SMTP stand-in for runs by hand: `dotnet run --project stubs/SmtpServer -- [port]` (default 2525); prints each message it receives.
using SmtpServer;

using var server = new SmtpStandIn(args.Length > 0 ? int.Parse(args[0]) : 2525);
Console.WriteLine($"SMTP stand-in on 127.0.0.1:{server.Port}");
for (var shown = 0; ; await Task.Delay(500))
    foreach (var m in server.Messages.Skip(shown))
    {
        shown++;
        Console.WriteLine($"--- from {m.From} to {string.Join(", ", m.To)}\n{m.Data}");
    }
