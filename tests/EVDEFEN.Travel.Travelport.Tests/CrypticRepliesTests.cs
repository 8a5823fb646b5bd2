/*
 * Galileo and Worldspan terminal replies are fed to the parsing helpers of the history, remarks,
 * ticket, queue, sales report and EMD functions, and some non-public members are reached through
 * reflection. The date tests build their stamps from today's UTC date, so the year inference is
 * tested relative to whichever day the test runs. The sales report test starts a test database and
 * a control core of its own. The last test hosts a local SOAP endpoint and calls it through
 * StandInSession and TerminalCall.
 */
using System.Globalization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;
using WorldspanQueues = EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticGetAllQueuesFunction;
using WorldspanEmdIssue = EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticEmdIssueFunction;
using System.Reflection;
using EVDEFEN.TestDatabase;
using MivoNix.Common;
using System.Xml.Linq;
using System.Xml.Serialization;
using EVDEFEN.Travel.Travelport;
using EVDEFEN.Travel.Travelport.DataFabric;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using webservices.travelport;
using Xunit;

namespace EVDEFEN.Travel.Travelport.Tests;

/// <summary>
/// The terminal (cryptic) replies of Galileo and Worldspan are read into history dates, remarks,
/// tickets and queue lists.
/// </summary>
public class CrypticRepliesTests
{
    [Fact]
    public void Booking_history_puts_a_creation_date_later_than_today_in_the_previous_year()
    {
        // Created on a day after tomorrow's date: the display shows no year, so it was last year.
        var created = DateTime.UtcNow.Date.AddDays(3);
        // The stamp holds only the day and an upper-case month name, with no year, the same way
        // the reply line writes it.
        var stamp = created.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant();

        // Only the CRDT line carries the time and date; 1430Z is expected to be read as 14:30.
        var history = CrypticReadHistoryFunction.ParseResponse(["** ORIGINAL CREATOR **", "RCVD-JOHN", $"CRDT- STO/7J8J/1G  AG JS 1430Z/{stamp}"]);

        // A date after now would mean the parser kept the current year; the message prints the
        // date that was read.
        Assert.True(history.BookDateUtc <= DateTime.UtcNow, $"{history.BookDateUtc:u}");
        // The year is left out of the check because it is the previous year except when today
        // falls within three days of the year's end.
        Assert.Equal((created.Day, created.Month, 14, 30), (history.BookDateUtc.Value.Day, history.BookDateUtc.Value.Month,
            history.BookDateUtc.Value.Hour, history.BookDateUtc.Value.Minute));
    }

    [Fact]
    public void Simple_remarks_history_reads_remark_lines()
    {
        var remarks = CrypticReadSimpleRemarksHistoryFunction.ParseSimpleRemarksResponse(
        [
            "NOTE-",
            " 1. +T6P0/UITV 75FR MSP 910A DM2000R04755397 RET                      DG 27JUN1840Z",
            " 2.  FDR UATP S/N 4250141594 ON FHT                                   DG 27JUN1838Z",
        ]);

        // The trailing agent code and stamp column must be cut off each line; the text is trimmed
        // because its padding is not part of the check.
        Assert.Equal(["+T6P0/UITV 75FR MSP 910A DM2000R04755397 RET", "FDR UATP S/N 4250141594 ON FHT"], remarks.Select(r => r.Text.Trim()));
        // Both lines are stamped 27JUN, so every Created date must have day 27 and month 6; the
        // time and year are not checked.
        Assert.All(remarks, r => Assert.Equal((27, 6), (r.Created!.Value.Day, r.Created.Value.Month)));
    }

    [Fact]
    public async Task Ticket_display_reads_the_exchange_and_locator_after_the_endorsement()
    {
        // The current culture is saved here and restored in the finally block, so code that runs
        // afterwards is not left in German formatting.
        var culture = CultureInfo.CurrentCulture;
        // A culture whose decimal separator is a comma: the host writes amounts with a dot.
        CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
        try
        {
            var ticket = new GdsTicket("1251234567890");
            using var context = new DataContext();

            // The lines are in the order that matters here: the endorsement comes after the total,
            // and the exchange and RLOC lines come after that.
            await CrypticGetTicketFunction.ProcessTicketInfoAsync(context, ticket,
            [
                "TOTAL EUR   120.50A",
                "  NONREF",
                "EXCHANGED FOR: 1259876543210",
                "RLOC 1G ABC123  1P XYZ789",
            ], CancellationToken.None);

            // The property name Endorsment is spelled as the type declares it.
            Assert.Equal("NONREF", ticket.Endorsment);
            Assert.Equal("1259876543210", ticket.InExchangeOfTicketNo);
            // The total must be read as 120.50 and not 12050 while the culture uses a comma as the
            // decimal separator.
            Assert.Equal(new MoneyValue(120.50m, "EUR"), ticket.ExchangeAddValue);
            Assert.Equal("ABC123", ticket.PNR);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void Queue_history_gives_the_placement_date_of_a_listed_queue()
    {
        // The parse is given a time zone name, so the zone data has to be installed first.
        TestReferenceData.InstallTimeZoneData();
        var stamp = DateTime.UtcNow.Date.AddDays(-2).ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant();
        // The AQ line lists 7J8J/70*C05, which matches this pcc, queue 70 and category 5, so the
        // parse sets PlacementDate on this same object.
        var queue = new GdsQueuePlacementId("ABC123", "7J8J", 70, 5);

        CrypticReadQueueHistoryFunction.ParseResponse(["AQ 7J8J/70*C05  ", $"CRDT- STO/7J8J/1G  AG JS 1430Z/{stamp}"], [queue], "UTC");

        // In UTC, the expected value is two days ago at 14:30.
        Assert.Equal(DateTime.UtcNow.Date.AddDays(-2).AddHours(14).AddMinutes(30), queue.PlacementDate);
    }

    [Fact]
    public async Task Sales_report_stores_a_sold_document_as_a_ticket()
    {
        // This test uses its own database and a control core with a scheme processor licence; both
        // are disposed through await using.
        TestDatabase.TestDatabase.Use();
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor);
        await using var context = new DataContext();
        // The function is internal: it is reached through its type.
        var type = typeof(GalileoSession).Assembly.GetType(typeof(CrypticReadQueueHistoryFunction).Namespace + ".CrypticSalesReportLoadingFunction")!;
        var function = Activator.CreateInstance(type, new GalileoSession());

        // The invoked method returns a Task, which is cast and awaited; the reply is one currency
        // line followed by a single sold-document line.
        var parse = (Task<List<string>>)type.GetMethod("ParseAnswerAndGetTicketNumbers", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(function, [context, new[] { "CURRENCY CODE EUR", "125E1234567890 SVENSSON/ANNA     100.00   20.50 0.00 CASH" }, DateTime.UtcNow, CancellationToken.None])!;
        var docNo = Assert.Single(await parse);

        // The sale info is read back through the same context, which shows the parse stored the
        // document, and it must be stored as a ticket.
        Assert.Equal(GdsDocType.Ticket, (await GdsDocSaleInfo.GetAsync(context, docNo, CancellationToken.None, false))?.DocType);
    }

    [Fact]
    public void Worldspan_emd_issue_reply_gives_the_emd_numbers_without_the_ticket_number()
    {
        var function = new WorldspanEmdIssue(new GalileoSession());

        // ParseResult gets the reply lines and the issued ticket's number; the TKT line contains
        // that number, so only the EMD number is expected back.
        var numbers = (string[])typeof(WorldspanEmdIssue).GetMethod("ParseResult", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(function, [new[] { "TKT 1251234567890 EMD GENERATED", "EMD 1254000000001" }, "1251234567890"])!;

        Assert.Equal(["1254000000001"], numbers);
    }

    [Fact]
    public void Worldspan_queue_count_line_gives_every_queue_on_it()
    {
        // The expected queues take every third number, starting with the first: 1 5 10, 2 0 0 and
        // 7 12 3 give queues 1, 2 and 7, including the group that has zero counts.
        var queues = WorldspanQueues.ProcessQueueLines("1AB", [" 1 5 10 2 0 0 7 12 3"]);

        Assert.Equal([1, 2, 7], queues.Select(q => q.Number));
    }

    /// <summary>A Galileo session on a backend of its own, open without the licence server.</summary>
    private sealed class StandInSession : GalileoSession
    {
        /// <summary>
        /// Each session has its own backend, separate from the one loaded once per process, so the
        /// URL can point at the local host.
        /// </summary>
        private readonly GalileoBackend _backend = new();

        public StandInSession(string baseUrl)
        {
            _backend.InitSettings(new GalileoBackendConfiguration { Name = "Galileo", BaseUrl = baseUrl, User = "WSUSER", Password = "SECRET", PCC = "7J8J", TargetBranch = "P7004000" });
            SessionData = CreateSessionData("C1", null, null);
        }

        public override UapiBackendBase Backend => _backend;

        protected override string GetUserName() => "WSUSER";
    }

    /// <summary>One terminal command sent through the base's synchronous service call.</summary>
    private sealed class TerminalCall(UapiSessionBase session) : CrypticFunctionBase("*R", GdsFunctionTypeEnum.Read, session)
    {
        protected override string OnGetErrorText(TerminalRsp response) => null!;

        /// <summary>
        /// This exposes the protected CallService so the test can read the raw reply.
        /// </summary>
        public TerminalRsp Send(DataContext context) => CallService(context);
    }

    [Fact]
    public async Task Terminal_error_reply_without_a_screen_is_returned_for_error_analysis()
    {
        // The terminal service answers with an error message and no terminal response.
        var builder = WebApplication.CreateSlimBuilder();
        // Clearing the sources keeps settings files and environment variables from changing the
        // host.
        builder.Configuration.Sources.Clear();
        builder.Configuration.AddInMemoryCollection();
        // Port 0 lets the system pick a free port, which is read back from app.Urls.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        await using var app = builder.Build();
        // The catch-all route gives every posted service path the same reply.
        app.MapPost("/{**service}", async (HttpContext http) =>
        {
            // The reply carries only an error message and no terminal screen lines.
            var reply = new TerminalRsp { ResponseMessage = [new ResponseMessage2 { Type = ResponseMessageType2.Error, TypeSpecified = true, Value = "INVALID ENTRY" }] };
            var xml = new XDocument();
            using (var writer = xml.CreateWriter())
                new XmlSerializer(typeof(TerminalRsp)).Serialize(writer, reply);
            // The serialized response is wrapped in a SOAP 1.1 envelope and body.
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            http.Response.ContentType = "text/xml; charset=utf-8";
            await http.Response.WriteAsync(new XElement(soap + "Envelope", new XElement(soap + "Body", xml.Root)).ToString());
        });
        await app.StartAsync();
        await using var context = new DataContext();

        // The trailing slash makes the host URL a base address for the service paths.
        var answer = new TerminalCall(new StandInSession(app.Urls.First() + "/")).Send(context);

        // The call returns the reply instead of throwing, and the single error message comes back
        // intact.
        Assert.Equal("INVALID ENTRY", Assert.Single(answer.ResponseMessage).Value);
    }
}
