// Stand-in for Sabre Web Services (SOAP) for the Sabre adapter's tests and runs: listens on 127.0.0.1 and answers the SOAP 1.1 operations the adapter calls.
using System.Xml.Linq;
using SabreWebServices;

// Usage: SabreWebServices [port] [user] [password] [pcc]   (port 0 = any free port; pcc = the users' home PCC)
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var user = args.Length > 1 ? args[1] : "WSUSER";
var password = args.Length > 2 ? args[2] : "PASSWORD";
var pcc = args.Length > 3 ? args[3] : "A1B2";

var builder = WebApplication.CreateSlimBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
var app = builder.Build();

var service = new SoapService(new SessionRegistry(user, password, pcc), new PnrStore());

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
Console.WriteLine(app.Urls.First());
await app.WaitForShutdownAsync();
