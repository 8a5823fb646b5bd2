/*
 * Runs BspTicketRefundTask the way the task executor does and checks what it leaves on the BSPlink
 * portal and in the database. The portal server runs locally, with an agent account and the
 * ticket. All HTTP traffic is routed through the server's proxy, and its certificate is added to
 * the current user's trusted roots until the test ends. The database gets the BSP configuration,
 * the agency row and the ticket with one coupon. The task instance is saved, marked pre-run and
 * run, and the test then checks the portal's single refund and the refund number stored on the
 * ticket.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;
using BelbeRix;
using BrivoLio;
using BspLink;
using EVDEFEN.Tasks;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.BSP.Configuration;
using EVDEFEN.Travel.BSP.Tasks;
using MivoNix.Common;
using Npgsql;
using Xunit;

namespace EVDEFEN.Travel.BSP.Tests;

/// <summary>
/// BspTicketRefundTask, run as the task executor runs it: the ticket's agency (IataInfo) signs in
/// on BSPlink (its stand-in, reached through the proxy setting at the portal's own address, its
/// certificate trusted while the test runs), the refund application is posted from the portal's
/// refund form, and the refund document number it gets is kept on the ticket.
/// </summary>
public class BspRefundTests
{
    [Fact]
    public async Task Refund_task_issues_a_refund_application_and_keeps_its_number_on_the_ticket()
    {
        const string ticket = "0741234567890", iata = "42212345";
        await using var bsp = BspLinkServer.Start();
        bsp.Portal.Agents.Add(new AgentAccount(iata, "SE", "agent1", "s3cret", "desk@example.se"));
        // The base fare of 1000 plus taxes of 100 and 200 gives 1300, the same total as the stored
        // ticket and the refund's expected total.
        bsp.Portal.Tickets.Add(new Ticket(ticket, iata, "SVENSSON/ANNA MRS", DateTime.UtcNow.Date.AddDays(-3), "SEK", 1000, [("SE", 100), ("YQ", 200)]));
        // HttpClient.DefaultProxy applies process-wide, so the task's own requests reach the
        // portal server through its proxy.
        HttpClient.DefaultProxy = new WebProxy(bsp.ProxyUri);
        using var roots = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
        roots.Open(OpenFlags.ReadWrite);
        // The certificate is trusted in the current user's root store so the task's TLS connection
        // succeeds. It is removed again in finally.
        roots.Add(bsp.Certificate);
        try
        {
            TestDatabase.TestDatabase.Use();
            TestDatabase.TestDatabase.SetConfiguration(new BspIntegrationConfiguration { CountryCode = "SE", Login = "agent1", Password = "s3cret", SimultaneousConnections = 1 });
            // The core grants a task processor licence and a BSP plugin licence.
            await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.TaskProcessor, LicenseTypeEnum.BspPlugin);
            // The agency row uses the same IATA number as the ticket and the same login as the
            // portal's agent account, which is how the task finds the credentials to sign in with.
            Sql("INSERT INTO iatainfos (id, bspcountycode, bsplogin, bsppassword) VALUES ($1, 'SE', 'agent1', 's3cret')", iata);
            Sql("INSERT INTO gdsticket (ticketno, gds, iata, pcc, issueddate, total, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount, syncstate, lastsynced) " +
                "VALUES ($1, 'Amadeus', $2, 'STOSE2100', now() - interval '3 days', '1300.00 SEK', false, 0, 0, 0, 0, 0, 'Synchronized', now())", ticket, iata);
            // The single coupon departs in ten days and is still in its original issued status.
            Sql("INSERT INTO gdsticketcoupon (ticketno, couponno, departure, arrival, carrier, flight, departuredate, couponstatus) VALUES ($1, 1, 'ARN', 'CPH', 'SK', '1415', now() + interval '10 days', 'OriginalIssue')", ticket);

            var task = new BspTicketRefundTask("Flight cancelled by the carrier", "WVR123", [ticket]);
            await using (var context = new DataContext())
            {
                // The instance is named by the task type's full name and carries the task object
                // itself.
                var instance = new TaskInstance(task.GetType().GetFullName()) { ProcessTask = task };
                await instance.SaveAsync(context, false, CancellationToken.None);
                await instance.MarkPreRunAsync(context, CancellationToken.None);
                // The run is preceded by Save and MarkPreRun, and the task's own DryRun flag is
                // passed through.
                await instance.RunAsync(task.DryRun, context, CancellationToken.None);
            }

            var refund = Assert.Single(bsp.Portal.Refunds);
            Assert.Equal((1300m, "Flight cancelled by the carrier", "WVR123"), (refund.Total, refund.Reason, refund.WaiverCode));
            // The number the portal assigned must be written to bsplinkrefunddoc on the ticket
            // row.
            Assert.Equal(refund.Number, Sql("SELECT bsplinkrefunddoc FROM gdsticket WHERE ticketno = $1", ticket));
        }
        finally
        {
            // This runs even when an assertion fails, so the trusted root never outlives the test.
            roots.Remove(bsp.Certificate);
        }
    }

    /// <summary>
    /// Opens a new connection to the test database for each statement. Each value fills the next
    /// positional parameter, $1, $2 and so on, and the first column of the first row is returned,
    /// which the SELECT relies on.
    /// </summary>
    private static object? Sql(string sql, params object[] values)
    {
        using var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use());
        db.Open();
        using var cmd = new NpgsqlCommand(sql, db);
        foreach (var v in values) cmd.Parameters.Add(new NpgsqlParameter { Value = v });
        return cmd.ExecuteScalar();
    }
}
