// Stand-in for Travelport's JSON API (OAuth 2 token and the air booking read) for the Travelport JSON adapter's tests and runs: listens on 127.0.0.1 and answers the calls the adapter makes to read a booking.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using TravelportJsonApi;

// Usage: TravelportJsonApi [port] [user] [password] [clientId] [clientSecret]   (port 0 = any free port)
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var user = args.Length > 1 ? args[1] : "WSUSER";
var password = args.Length > 2 ? args[2] : "PASSWORD";
var clientId = args.Length > 3 ? args[3] : "CLIENT";
var clientSecret = args.Length > 4 ? args[4] : "SECRET";

var (app, _) = await StandIn.StartAsync(port, user, password, clientId, clientSecret);
Console.WriteLine($"BaseUrl={app.Urls.First()} OAuthUrl={app.Urls.First()}{StandIn.TokenPath}");
await app.WaitForShutdownAsync();

namespace TravelportJsonApi
{
    /// <summary>Starts the stand-in on 127.0.0.1 (in this process, for tests too); the store holds its bookings.</summary>
    public static class StandIn
    {
        /// <summary>The OAuth token endpoint; the adapter's OAuthUrl is the server's URL followed by it.</summary>
        public const string TokenPath = "/oauth/oauth20/token";
        private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(24);

        public static async Task<(WebApplication App, BookingStore Store)> StartAsync(int port, string user, string password, string clientId, string clientSecret)
        {
            var builder = WebApplication.CreateSlimBuilder();
            // No settings are read: in a test's process the appsettings.json found is another program's.
            builder.Configuration.Sources.Clear();
            builder.Configuration.AddInMemoryCollection();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();

            var store = new BookingStore();
            var tokens = new ConcurrentDictionary<string, DateTimeOffset>();

            // OAuth 2 resource owner password grant; the client authenticates with HTTP Basic or with form fields.
            app.MapPost(TokenPath, async (HttpContext http) =>
            {
                var form = await http.Request.ReadFormAsync();
                var (id, secret) = ClientCredentials(http.Request, form);
                if (id != clientId || secret != clientSecret)
                    return Results.Json(new { error = "invalid_client" }, statusCode: 401);
                if (form["grant_type"] != "password")
                    return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
                if (form["username"] != user || form["password"] != password)
                    return Results.Json(new { error = "invalid_grant", error_description = "Bad user credentials" }, statusCode: 400);
                var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
                tokens[token] = DateTimeOffset.UtcNow + TokenLifetime;
                return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = (int)TokenLifetime.TotalSeconds });
            });

            // The booking read: the reservation by its locator, for a bearer token issued above.
            app.MapGet("/air/book/reservation/reservations/{identifier}", async (HttpContext http, string identifier) =>
            {
                var auth = http.Request.Headers.Authorization.ToString();
                if (!auth.StartsWith("Bearer ", StringComparison.Ordinal) || !tokens.TryGetValue(auth[7..], out var expires) || expires < DateTimeOffset.UtcNow)
                    await WriteAsync(http, 401, BookingStore.Error(401, "AUTHENTICATION", "Invalid or expired access token"));
                else if (store.Find(identifier) is { } booking)
                    await WriteAsync(http, 200, BookingStore.ToReply(booking));
                else
                    await WriteAsync(http, 404, BookingStore.Error(404, "NOT_FOUND", $"Reservation {identifier} not found"));
            });

            await app.StartAsync();
            return (app, store);
        }

        private static (string? Id, string? Secret) ClientCredentials(HttpRequest request, IFormCollection form)
        {
            var auth = request.Headers.Authorization.ToString();
            if (auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth[6..].Trim())).Split(':', 2);
                return (WebUtility.UrlDecode(pair[0]), pair.Length > 1 ? WebUtility.UrlDecode(pair[1]) : null);
            }
            return (form["client_id"], form["client_secret"]);
        }

        /// <summary>Writes the reply with the generated models' own JSON serialization.</summary>
        private static async Task WriteAsync(HttpContext http, int status, IParsable reply)
        {
            using var writer = new JsonSerializationWriter();
            writer.WriteObjectValue(null, reply);
            http.Response.StatusCode = status;
            http.Response.ContentType = "application/json";
            await using var content = writer.GetSerializedContent();
            await content.CopyToAsync(http.Response.Body);
        }
    }
}
