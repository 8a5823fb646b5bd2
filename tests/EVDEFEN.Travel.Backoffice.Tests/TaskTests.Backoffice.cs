using System.Security.Cryptography.X509Certificates;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;
using EVDEFEN.Travel.Fenneren;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Travel.Tests;
using FennerenWebServices;
using Microsoft.AspNetCore.Builder;
using MivoNix.Common;
using Torvevex;
using Xunit;

namespace EVDEFEN.Travel.Backoffice.Tests;

/// <summary>
/// The back-office tasks of the 068 cycle, each run through its task class as the task executor
/// runs it, against the back-office connector (BackofficeAppConnector.Default, one per process):
/// Fenneren's, pointed at its web service's stand-in, whose tickets are the back office's data.
/// </summary>
[Collection("Backoffice")]
public class BackofficeTaskTests(BackofficeFixture fixture)
{
    /// <summary>BackofficeDataLoadForMismatchCheck: loading resumes on the day of the newest stored ticket (that day again); Fenneren's older tickets are not loaded.</summary>
    [Fact]
    public async Task Data_load_stores_the_back_office_tickets_since_the_last_load()
    {
        var today = DateTime.UtcNow.Date;
        TaskRun.Sql("INSERT INTO backofficeticketdata (ticketno, issued) VALUES ('1760000000001', $1)", today.AddDays(-3));
        fixture.AddTicket("1760000000002", today.AddDays(-3));
        fixture.AddTicket("1760000000003", today.AddDays(-1));
        fixture.AddTicket("1760000000004", today.AddDays(-9));

        await TaskRun.RunAsync(new BackofficeDataLoadForMismatchCheckTask());

        Assert.Equal("1760000000001;1760000000002;1760000000003",
            TaskRun.Sql("SELECT string_agg(ticketno, ';' ORDER BY ticketno) FROM backofficeticketdata WHERE ticketno LIKE '176%'"));
    }

    /// <summary>BackofficeMatching: each recent ticket gets its result (Matched, NotMatched with the difference, NotFound); one already Matched is not matched again.</summary>
    [Fact]
    public async Task Matching_stores_a_result_for_each_recent_ticket()
    {
        var issued = DateTime.UtcNow.Date.AddHours(1);
        foreach (var (ticketNo, backofficeTotal) in new[] { ("2770000000001", 1000m), ("2770000000002", 1100m), ("2770000000003", (decimal?)null), ("2770000000004", 1100m) })
        {
            TaskRun.Sql("INSERT INTO gdsticket (ticketno, gds, pcc, issueddate, total, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ($1, 'Amadeus', 'STOSE2100', $2, '1000.00 EUR', false, 0, 0, 0, 0, 0)", ticketNo, issued);
            if (backofficeTotal != null) fixture.AddTicket(ticketNo, issued, backofficeTotal.Value);
        }
        TaskRun.Sql("INSERT INTO gdsticketbackofficematchingdetail (ticketno, state) VALUES ('2770000000004', $1)", (short)BackofficeMatchingState.Matched);

        await TaskRun.RunAsync(new BackofficeMatchingTask());

        Assert.Equal(string.Join(";", (int)BackofficeMatchingState.Matched, (int)BackofficeMatchingState.NotMatched, (int)BackofficeMatchingState.NotFound, (int)BackofficeMatchingState.Matched),
            TaskRun.Sql("SELECT string_agg(state::text, ';' ORDER BY ticketno) FROM gdsticketbackofficematchingdetail WHERE ticketno LIKE '277%'"));
        Assert.Contains("\"BackofficeValue\":\"1100.00\"", (string)TaskRun.Sql("SELECT differenceinfo FROM gdsticketbackofficematchingdetail WHERE ticketno = '2770000000002'")!);
    }

    /// <summary>ExportMissingDocuments: the tickets Fenneren issued on the days asked for that are not stored here are mailed to the requester as a workbook.</summary>
    [Fact]
    public async Task Export_mails_the_back_office_tickets_missing_here()
    {
        var day = DateTime.UtcNow.Date.AddDays(-20);
        fixture.AddTicket("3780000000001", day.AddHours(9));
        fixture.AddTicket("3780000000002", day.AddHours(10));
        fixture.AddTicket("3780000000003", day.AddDays(1));
        TaskRun.Sql("INSERT INTO gdsticket (ticketno, gds, pcc, issueddate, total, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ('3780000000002', 'Amadeus', 'STOSE2100', $1, '1000.00 EUR', false, 0, 0, 0, 0, 0)", day.AddHours(10));

        await TaskRun.RunAsync(new ExportMissingDocumentsTask("anna", "anna@example.se", "sv-SE", $"{day:yyyy-MM-dd}", $"{day.AddDays(1):yyyy-MM-dd}"));

        Assert.StartsWith($"Missing documents for {day:yyyy-MM-dd} resulted in 1 record.",
            (string)TaskRun.Sql("SELECT plainbody FROM email WHERE addressto = 'anna@example.se' AND attachment IS NOT NULL")!);
    }
}

/// <summary>
/// The test database, the control core (task processor licence) and Fenneren's web service
/// stand-in, whose self-signed certificate is trusted (current user's root store) while the tests
/// run, with the Fenneren connector configured before the first use of the connector.
/// </summary>
public sealed class BackofficeFixture : IAsyncLifetime
{
    private static readonly Account Account = new(4711, "WSUSER", "FENNEREN-SECRET");
    private FennerenServer _fenneren = null!;
    private WebApplication _core = null!;

    public async Task InitializeAsync()
    {
        TestDatabase.TestDatabase.Use();
        _core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.TaskProcessor);
        _fenneren = await FennerenServer.StartAsync(0);
        _fenneren.Store.Add(Account);
        using (var roots = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
        {
            roots.Open(OpenFlags.ReadWrite);
            roots.Add(_fenneren.Certificate);
        }
        TestDatabase.TestDatabase.SetConfiguration(new FennerenConnectorConfiguration
        {
            Host = _fenneren.Url.ToString(), Host2 = Account.SystemId, UserName = Account.Username, Password = Account.Password,
        });
        TestReferenceData.InstallTimeZoneData();
    }

    /// <summary>A ticket Fenneren holds for the agency, issued on that day.</summary>
    public void AddTicket(string ticketNo, DateTime issued, decimal total = 1000m)
        => _fenneren.Store.Add(Account.SystemId, new TicketInfo { ticket = ticketNo, emission_date = $"{issued:yyyy-MM-dd}", total_value = total, pax = "NILSSON/KARIN" });

    public async Task DisposeAsync()
    {
        using (var roots = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
        {
            roots.Open(OpenFlags.ReadWrite);
            roots.Remove(_fenneren.Certificate);
        }
        await _fenneren.DisposeAsync();
        await _core.DisposeAsync();
    }
}

[CollectionDefinition("Backoffice")]
public class BackofficeCollection : ICollectionFixture<BackofficeFixture>;
