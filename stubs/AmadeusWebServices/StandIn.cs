// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: starts the SOAP server on 127.0.0.1 (also in-process, from a test) with its PNR store, and fills its stores from a JSON file.
using System.Text.Json;
using System.Xml.Linq;

namespace AmadeusWebServices;

public sealed class StandIn : IAsyncDisposable
{
    public required WebApplication App { get; init; }
    /// <summary>The PNRs the server keeps; a test may put a PNR in through it.</summary>
    public required PnrStore Store { get; init; }
    /// <summary>The virtual cards the server issued and has not deleted.</summary>
    public VirtualCardStore Cards { get; init; } = new();
    /// <summary>The offices the server holds (profile, queues); a test may add an office through it.</summary>
    public OfficeStore Offices { get; init; } = new();
    /// <summary>The e-tickets issued on stored PNRs and their refunds; a test issues and refunds through it.</summary>
    public TicketStore Tickets { get; init; } = null!;
    /// <summary>The bankers' rates the server answers with; a test adds a rate through it.</summary>
    public RateStore Rates { get; init; } = new();
    public string Url => App.Urls.First();

    /// <summary>Starts the server on port (0 = any free port), signing in user/password.</summary>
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

        var store = new PnrStore();
        var cards = new VirtualCardStore();
        var offices = new OfficeStore();
        var tickets = new TicketStore(store);
        var rates = new RateStore();
        var service = new SoapService(new SessionRegistry(user, password), store, cards, offices, tickets, rates);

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
        return new StandIn { App = app, Store = store, Cards = cards, Offices = offices, Tickets = tickets, Rates = rates };
    }

    /// <summary>
    /// Stores what a JSON file holds: {"offices":[{"id","name","city","country","currency","queues":[{"number","name",
    /// "categories":[{"number","name","count"}]}]}], "pnrs":[{"locator","office","agent","passengers":[{"surname",
    /// "firstName","type"}],"segments":[{"carrier","flightNumber","bookingClass","from","to","depDate","depTime","arrDate",
    /// "arrTime"}],"remarks":["..."]}], "tickets":[{"locator","number","total","currency"}], "rates":[{"from","to","date","rate"}]}.
    /// </summary>
    public void Load(string path)
    {
        var file = JsonSerializer.Deserialize<StoreFile>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true })
                   ?? throw new InvalidDataException(path + " holds no stores");
        foreach (var o in file.Offices ?? [])
            Offices.Add(o with { Queues = (o.Queues ?? []).Select(q => q with { Categories = q.Categories ?? [] }).ToArray() });
        foreach (var p in file.Pnrs ?? [])
            Store.Add(p.Locator, p.Office, p.Agent ?? "WSUSER", p.Passengers ?? [], p.Segments ?? [], p.Remarks ?? []);
        foreach (var t in file.Tickets ?? [])
            Tickets.Issue(t.Locator, t.Number, t.Total, t.Currency);
        foreach (var r in file.Rates ?? [])
            Rates.Add(r.From, r.To, r.Date, r.Rate);
    }

    private sealed record StoreFile(Office[]? Offices, PnrFile[]? Pnrs, TicketFile[]? Tickets, RateFile[]? Rates);
    private sealed record PnrFile(string? Locator, string Office, string? Agent, Passenger[]? Passengers, AirSegment[]? Segments, string[]? Remarks);
    private sealed record TicketFile(string Locator, string Number, decimal Total, string Currency);
    private sealed record RateFile(string From, string To, DateTime Date, decimal Rate);

    public async ValueTask DisposeAsync()
    {
        await App.StopAsync();
        await App.DisposeAsync();
    }
}
