// Stand-in for Telvonia's FLX (JallaNex) web services, for the Telvonia adapter (021): listens on 127.0.0.1 and answers the booking read (PNRRetrieveRQ) and the NDC order list and read (OrderListRQ, OrderRetrieveRQ) from the bookings it keeps.
using System.Xml.Linq;
using TelvoniaWebServices;

// Usage: TelvoniaWebServices [port] [subscription key] [user] [password]   (port 0 = any free port)
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var subKey = args.Length > 1 ? args[1] : "SUBKEY";
var user = args.Length > 2 ? args[2] : "WSUSER";
var password = args.Length > 3 ? args[3] : "PASSWORD";

var (app, _) = await StandIn.StartAsync(port, subKey, user, password);
Console.WriteLine(app.Urls.First());
await app.WaitForShutdownAsync();

namespace TelvoniaWebServices
{
    /// <summary>Starts the stand-in on 127.0.0.1 (in this process, for tests too); the store holds its bookings.</summary>
    public static class StandIn
    {
        public static async Task<(WebApplication App, PnrStore Store)> StartAsync(int port, string subscriptionKey, string user, string password)
        {
            var builder = WebApplication.CreateSlimBuilder();
            // No settings are read: in a test's process the appsettings.json found is another program's.
            builder.Configuration.Sources.Clear();
            builder.Configuration.AddInMemoryCollection();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();

            var store = new PnrStore();
            var service = new FlxService(store, user, password);

            // The adapter posts every operation to the carrier connection's BaseUrl as it is, so every path is accepted.
            app.MapPost("/{**path}", async (HttpContext http) =>
            {
                // The API gateway in front of the services turns away a call without the carrier's subscription key.
                if (http.Request.Headers["Ocp-Apim-Subscription-Key"].ToString() != subscriptionKey)
                {
                    http.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    http.Response.ContentType = "application/json";
                    await http.Response.WriteAsync("{ \"statusCode\": 401, \"message\": \"Access denied due to invalid subscription key.\" }");
                    return;
                }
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
