// Stand-in for Travelport Universal API (uAPI, SOAP) for the Travelport adapter's tests and runs: starts the SOAP server on 127.0.0.1 (also in-process, from a test) with its record store.
using System.Net.Http.Headers;
using System.Text;
using System.Xml.Linq;

namespace TravelportUapi;

public sealed class StandIn : IAsyncDisposable
{
    /// <summary>uAPI user names carry this prefix; the adapter adds it to the user of its settings.</summary>
    public const string UserPrefix = "Universal API/";

    public required WebApplication App { get; init; }
    /// <summary>The reservations the server keeps; a test puts a booking in through it.</summary>
    public required RecordStore Store { get; init; }
    public string Url => App.Urls.First();

    /// <summary>
    /// Starts the server on port (0 = any free port). Every call must carry HTTP Basic credentials:
    /// the user ("Universal API/" put in front when missing) and the password.
    /// </summary>
    public static async Task<StandIn> StartAsync(int port, string user, string password)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        // Started in-process, the working folder may hold another program's appsettings.json
        // (Kestrel endpoints): the stand-in listens only where it is told.
        builder.Configuration.Sources.Clear();
        builder.Configuration.AddInMemoryCollection();
        builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
        var app = builder.Build();

        var fullUser = user.StartsWith(UserPrefix, StringComparison.Ordinal) ? user : UserPrefix + user;
        var store = new RecordStore();
        var service = new SoapService(store);

        // The adapter posts to BaseUrl + the service's name (UniversalRecordService, ...): every path is accepted.
        app.MapPost("/{**service}", async (HttpContext http) =>
        {
            if (!Authorized(http.Request.Headers.Authorization.ToString(), fullUser, password))
            {
                // As the gateway does: a challenge, which makes the client send its credentials.
                http.Response.StatusCode = StatusCodes.Status401Unauthorized;
                http.Response.Headers.WWWAuthenticate = "Basic realm=\"Universal API\"";
                return;
            }
            using var reader = new StreamReader(http.Request.Body);
            var requestXml = await reader.ReadToEndAsync();
            var (status, reply) = service.Handle(requestXml);
            http.Response.StatusCode = status;
            http.Response.ContentType = "text/xml; charset=utf-8";
            await http.Response.WriteAsync(reply.ToString(SaveOptions.DisableFormatting));
        });

        await app.StartAsync();
        return new StandIn { App = app, Store = store };
    }

    private static bool Authorized(string header, string user, string password)
    {
        if (!AuthenticationHeaderValue.TryParse(header, out var value)
            || !string.Equals(value.Scheme, "Basic", StringComparison.OrdinalIgnoreCase) || value.Parameter == null)
            return false;
        string decoded;
        try { decoded = Encoding.UTF8.GetString(Convert.FromBase64String(value.Parameter)); }
        catch (FormatException) { return false; }
        var colon = decoded.IndexOf(':');
        return colon > 0 && decoded[..colon] == user && decoded[(colon + 1)..] == password;
    }

    public async ValueTask DisposeAsync()
    {
        await App.StopAsync();
        await App.DisposeAsync();
    }
}
