// Stand-in for Sabre Web Services (SOAP) for the Sabre adapter's tests and runs: listens on 127.0.0.1 and answers the SOAP 1.1 operations the adapter calls.
using System.Xml.Linq;
using SabreWebServices;

// Usage: SabreWebServices [port] [user] [password] [pcc]   (port 0 = any free port; pcc = the users' home PCC)
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var user = args.Length > 1 ? args[1] : "WSUSER";
var password = args.Length > 2 ? args[2] : "PASSWORD";
var pcc = args.Length > 3 ? args[3] : "A1B2";

var (app, _) = await StandIn.StartAsync(port, user, password, pcc);
Console.WriteLine(app.Urls.First());
await app.WaitForShutdownAsync();

namespace SabreWebServices
{
    /// <summary>Starts the stand-in on 127.0.0.1 (in this process, for tests too); the store holds its PNRs.</summary>
    public static class StandIn
    {
        public static async Task<(WebApplication App, PnrStore Store)> StartAsync(int port, string user, string password, string pcc)
        {
            var builder = WebApplication.CreateSlimBuilder();
            // No settings are read: in a test's process the appsettings.json found is another program's.
            builder.Configuration.Sources.Clear();
            builder.Configuration.AddInMemoryCollection();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();

            var store = new PnrStore();
            var service = new SoapService(new SessionRegistry(user, password, pcc), store);

            // The adapter posts every operation to the backend's BaseUrl as it is, so every path is accepted.
            app.MapPost("/{**path}", async (HttpContext http) =>
            {
                using var reader = new StreamReader(http.Request.Body);
                var requestXml = await reader.ReadToEndAsync();
                var soapAction = http.Request.Headers["SOAPAction"].ToString().Trim('"');
                var (status, reply) = service.Handle(requestXml, soapAction);
                http.Response.StatusCode = status;
                http.Response.ContentType = "text/xml; charset=utf-8";
                await http.Response.WriteAsync(reply.ToString(SaveOptions.DisableFormatting));
            });

            await app.StartAsync();
            return (app, store);
        }
    }
}
