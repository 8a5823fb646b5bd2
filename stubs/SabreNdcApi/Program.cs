// Stand-in for Sabre's NDC REST API for the Sabre NDC adapter's tests and runs: listens on 127.0.0.1, issues OAuth2 tokens (password grant) and answers getBooking from the bookings it stores.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using SabreNdcApi;

// Usage: SabreNdcApi [port] [clientId] [clientSecret] [user] [password] [pcc]   (port 0 = any free port)
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var (app, _) = await StandIn.StartAsync(port,
    args.Length > 1 ? args[1] : "CLIENT", args.Length > 2 ? args[2] : "SECRET",
    args.Length > 3 ? args[3] : "WSUSER", args.Length > 4 ? args[4] : "PASSWORD", args.Length > 5 ? args[5] : "A1B2");
Console.WriteLine(app.Urls.First());
await app.WaitForShutdownAsync();

namespace SabreNdcApi
{
    /// <summary>
    /// Starts the stand-in on 127.0.0.1 (in this process, for tests too). A token is given for the
    /// client id and secret (HTTP Basic) and the user "user-PCC-AA" with its password, as the
    /// adapter asks for it; getBooking wants that token and answers from the store.
    /// </summary>
    public static class StandIn
    {
        private static readonly JsonSerializerOptions Json = new() { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };

        public static async Task<(WebApplication App, BookingStore Store)> StartAsync(int port, string clientId, string clientSecret,
            string user, string password, string pcc)
        {
            var builder = WebApplication.CreateSlimBuilder();
            // No settings are read: in a test's process the appsettings.json found is another program's.
            builder.Configuration.Sources.Clear();
            builder.Configuration.AddInMemoryCollection();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();

            var store = new BookingStore();
            var tokens = new ConcurrentDictionary<string, DateTime>();
            const int tokenSeconds = 3600;

            app.MapPost("/v3/auth/token", async (HttpContext http) =>
            {
                var basic = Encoding.UTF8.GetString(Convert.FromBase64String(
                    http.Request.Headers.Authorization.ToString() is var a && a.StartsWith("Basic ") ? a[6..] : ""));
                if (basic != $"{clientId}:{clientSecret}")
                    return Results.Json(new { error = "invalid_client", error_description = "Wrong clientID or clientSecret" }, statusCode: 401);
                var form = await http.Request.ReadFormAsync();
                if (form["grant_type"] != "password")
                    return Results.Json(new { error = "unsupported_grant_type", error_description = "Only the password grant is served" }, statusCode: 400);
                if (form["username"] != $"{user}-{pcc}-AA" || form["password"] != password)
                    return Results.Json(new { error = "invalid_grant", error_description = "Wrong username or password" }, statusCode: 401);
                var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(24));
                tokens[token] = DateTime.UtcNow.AddSeconds(tokenSeconds);
                return Results.Json(new { access_token = token, token_type = "bearer", expires_in = tokenSeconds });
            });

            app.MapPost("/v1/trip/orders/getBooking", async (HttpContext http) =>
            {
                var auth = http.Request.Headers.Authorization.ToString();
                if (!auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth[7..], out var expires) || expires < DateTime.UtcNow)
                    return Results.Json(Errors("UNAUTHORIZED", "Invalid or expired token"), statusCode: 401);
                var request = await JsonSerializer.DeserializeAsync<JsonElement>(http.Request.Body);
                var id = request.TryGetProperty("confirmationId", out var c) ? c.GetString() : null;
                if (string.IsNullOrWhiteSpace(id))
                    return Results.Json(Errors("BAD_REQUEST", "confirmationId is required"), statusCode: 400);
                if (!store.TryGet(id, out var booking))
                    return Results.Json(Errors("BAD_REQUEST", $"Booking {id} not found"), Json);
                return Results.Json(Reply(id.ToUpperInvariant(), booking), Json);
            });

            await app.StartAsync();
            return (app, store);
        }

        private static object Errors(string category, string description)
            => new { errors = new[] { new { category, type = category, description } } };

        /// <summary>The booking in getBooking's shape: creation details, travelers and flights.</summary>
        private static object Reply(string locator, Booking b) => new
        {
            bookingId = locator,
            creationDetails = new
            {
                creationUserSabreCode = b.Agent,
                creationDate = b.CreatedUtc.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                creationTime = b.CreatedUtc.ToString("HH:mm", CultureInfo.InvariantCulture),
                userWorkPcc = b.Pcc,
                userHomePcc = string.IsNullOrEmpty(b.HomePcc) ? b.Pcc : b.HomePcc,
            },
            travelers = b.Travelers.Select(t => new
            {
                givenName = t.GivenName,
                surname = t.Surname,
                passengerCode = t.PassengerCode,
                birthDate = t.BirthDate?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            }),
            flights = b.Flights.Select((f, i) => new
            {
                itemId = (i + 1).ToString(CultureInfo.InvariantCulture),
                confirmationId = locator,
                flightNumber = f.FlightNumber,
                airlineCode = f.AirlineCode,
                operatingAirlineCode = f.OperatingAirlineCode ?? f.AirlineCode,
                fromAirportCode = f.From,
                toAirportCode = f.To,
                departureDate = f.Departure.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                departureTime = f.Departure.ToString("HH:mm", CultureInfo.InvariantCulture),
                arrivalDate = f.Arrival.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                arrivalTime = f.Arrival.ToString("HH:mm", CultureInfo.InvariantCulture),
                bookingClass = f.BookingClass,
                flightStatusCode = f.StatusCode,
            }),
        };
    }
}
