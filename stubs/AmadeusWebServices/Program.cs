// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: listens on 127.0.0.1 and answers the SOAP 1.1 operations the adapter calls.
using System.Xml.Linq;
using AmadeusWebServices;

// Usage: AmadeusWebServices [port] [user] [password]   (port 0 = any free port)
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var user = args.Length > 1 ? args[1] : "WSUSER";
var password = args.Length > 2 ? args[2] : "PASSWORD";

var builder = WebApplication.CreateSlimBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
var app = builder.Build();

var service = new SoapService(new SessionRegistry(user, password), new PnrStore());

// The adapter posts to BaseUrl + WSAP, so every path is accepted and the WSAP is not checked.
app.MapPost("/{**wsap}", async (HttpContext http) =>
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
Console.WriteLine(app.Urls.First());
await app.WaitForShutdownAsync();
