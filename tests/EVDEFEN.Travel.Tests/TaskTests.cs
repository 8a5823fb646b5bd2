/*
 * Sets up rows through TaskRun.Sql, and where a task reads the GDS, PNRs in the fixture's Amadeus
 * store. It then runs one task class per test through TaskRun.RunAsync and checks what the task
 * left behind: rows it wrote or updated, tasks it queued in taskinstance, emails it saved with
 * attachments, or the state of the work item that RunAsync returns. Workbook attachments are
 * opened with EPPlus and searched by cell text, and the CSV attachment is split by lines and
 * semicolons. All tests share one database through the "Travel" collection, so each uses its own
 * PNRs, ticket numbers and mail addresses, and office rows tolerate an existing row.
 */
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.SchemeMeta;
using EVDEFEN.Travel.Tasks;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// The 068 cycle's tasks, each run through its task class as the task executor runs it.
/// </summary>
[Collection("Travel")]
public class TaskTests(TravelFixture fixture)
{
    /// <summary>DelayedObjectUpdate: every object named is loaded again; without a list the task fails.</summary>
    [Fact]
    public async Task Delayed_object_update_reloads_the_objects_named()
    {
        // This office row is the object that the FullId below names, so the reload has something
        // to find.
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity) VALUES ('Sabre', 'A1B2', 'STO')");

        // A FullId is the assembly-qualified type name, a pipe, then the object's id; for an
        // office that id is "pcc@gds", here A1B2@Sabre.
        var done = await TaskRun.RunAsync(new DelayedObjectUpdateTask { FullIds = ["EVDEFEN.Travel.DataFabric.GdsOfficeInfo, EVDEFEN.Travel|A1B2@Sabre"] });
        // No FullIds are given, so the task has nothing to reload, and the returned work item's
        // state records the failure.
        var failed = await TaskRun.RunAsync(new DelayedObjectUpdateTask());

        Assert.Equal(WorkItemStateEnum.Finished, done.State);
        // Any state other than Finished passes, so this does not check which failure state the
        // task ends in.
        Assert.NotEqual(WorkItemStateEnum.Finished, failed.State);
    }

    /// <summary>ScheduledExportDispatcher: an active export asked to run now gets its run task queued and its last run set; a deleted one does not.</summary>
    [Fact]
    public async Task Export_dispatcher_queues_a_run_for_a_due_export()
    {
        // RETURNING id makes TaskRun.Sql yield the new row's id, which the later queries take as
        // $1; runimmediatelyrequested is what asks for a run now.
        var due = TaskRun.Sql("INSERT INTO scheduledexport (name, scheduletype, buildcron, isactive, runimmediatelyrequested, created) VALUES ('Due', 0, '0 0 5 * * *', true, true, now()) RETURNING id");
        // This differs from the 'Due' row only in having a deleted time, so the dispatcher must
        // skip it for that reason alone.
        var deleted = TaskRun.Sql("INSERT INTO scheduledexport (name, scheduletype, buildcron, isactive, runimmediatelyrequested, created, deleted) VALUES ('Gone', 0, '0 0 5 * * *', true, true, now(), now()) RETURNING id");

        await TaskRun.RunAsync(new EVDEFEN.Travel.Processor.ScheduledExportDispatcherTask());

        // A queued task keeps its payload as JSON in data; the query casts it to jsonb and reads
        // ScheduledExportId, tying each queued run to one export, while the parentid prefix
        // matches the run task's type name.
        const string queued = "SELECT count(*) FROM taskinstance WHERE parentid LIKE 'EVDEFEN.Travel.Tasks.ScheduledExportRunTask%' AND (data::jsonb->>'ScheduledExportId')::bigint = $1";
        // Exactly one run must be queued, so a second queued run for the same export would also
        // fail this check.
        Assert.Equal(1L, TaskRun.Sql(queued, due));
        Assert.Equal(0L, TaskRun.Sql(queued, deleted));
        // The dispatcher clears the request flag once it has queued the run.
        Assert.Equal(false, TaskRun.Sql("SELECT runimmediatelyrequested FROM scheduledexport WHERE id = $1", due));
    }

    /// <summary>ScheduledExportRun: the export's bookings are mailed, as an attachment, to each delivery address.</summary>
    [Fact]
    public async Task Export_run_mails_the_export_to_each_address()
    {
        // deliveryemails holds a JSON array of two addresses, and filterssnapshot an empty JSON
        // object; the cast to long is needed because TaskRun.Sql returns an object.
        var id = (long)TaskRun.Sql("INSERT INTO scheduledexport (name, scheduletype, buildcron, isactive, runimmediatelyrequested, created, createdby, filterssnapshot, deliveryemails) VALUES ('Weekly', 0, '0 0 5 * * *', true, false, now(), 'anna', '{}', '[\"a@example.se\",\"b@example.se\"]') RETURNING id")!;

        await TaskRun.RunAsync(new ScheduledExportRunTask(id));

        Assert.Equal("a@example.se;b@example.se", TaskRun.Sql("SELECT string_agg(addressto, ';' ORDER BY addressto) FROM email WHERE subject LIKE 'Weekly:%' AND attachment IS NOT NULL"));
    }

    /// <summary>BuildMetaScheme: the scheme's enabled version gets its meta-info; a work item that is not a scheme is an error.</summary>
    [Fact]
    public async Task Meta_scheme_build_describes_the_enabled_scheme()
    {
        var scheme = Guid.NewGuid();
        // The scheme row has version 1 and an enabled time, which makes it the enabled version the
        // task describes.
        TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, enabled) VALUES ($1, 1, 'Ticketing', false, now(), false, 2, now(), now())", scheme);

        // The two extra arguments give the work item's main item type and id, here the scheme's
        // Guid as text.
        var built = await TaskRun.RunAsync(new BuildMetaSchemeTask(), typeof(Scheme), scheme.ToString());
        // A booking as main item is the wrong kind of work item, so this run must not finish.
        var wrong = await TaskRun.RunAsync(new BuildMetaSchemeTask(), typeof(GdsBooking), "ABC123");

        // The meta row is keyed by scheme id and version and takes the scheme's name.
        Assert.Equal("Ticketing", TaskRun.Sql("SELECT name FROM metascheme WHERE schemeid = $1 AND version = 1", scheme));
        Assert.Equal(WorkItemStateEnum.Finished, built.State);
        Assert.NotEqual(WorkItemStateEnum.Finished, wrong.State);
    }

    /// <summary>BuildAllMetaSchemes: a build is requested for each enabled scheme without meta-info, not for one with fresh meta-info.</summary>
    [Fact]
    public async Task All_meta_schemes_requests_builds_for_schemes_without_meta()
    {
        var (bare, described) = (Guid.NewGuid(), Guid.NewGuid());
        foreach (var id in new[] { bare, described })
            TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, enabled) VALUES ($1, 1, 'Queue', false, now(), false, 2, now(), now())", id);
        // Only the second scheme gets a metascheme row, saved now, so it is the one with fresh
        // meta-info; the two schemes are otherwise the same.
        TaskRun.Sql("INSERT INTO metascheme (schemeid, version, name, lastsave) VALUES ($1, 1, 'Queue', now())", described);

        await TaskRun.RunAsync(new BuildAllMetaSchemesTask());

        // mainitemid is stored as text, so the Guids are passed with ToString below.
        const string requested = "SELECT count(*) FROM taskinstance WHERE parentid LIKE 'EVDEFEN.Travel.Processor.SchemeMeta.BuildMetaSchemeTask%' AND mainitemid = $1";
        Assert.Equal(1L, TaskRun.Sql(requested, bare.ToString()));
        Assert.Equal(0L, TaskRun.Sql(requested, described.ToString()));
    }

    /// <summary>UnusedTicketExport: the tickets asked for are mailed to the requester as a workbook, sorted by the field chosen.</summary>
    [Fact]
    public async Task Unused_ticket_export_mails_the_sorted_tickets()
    {
        // Both tickets share one PNR and office and are inserted in ascending order.
        foreach (var ticket in new[] { "1761111111111", "1762222222222" })
            TaskRun.Sql("""
                INSERT INTO unusedtickets (gds, ticketnumber, officeid, pnr, ticketissueddate, loaddate, lastupdate, transactiondate, purgedate,
                    usedcount, hasbookinginbackoffice, hasticketingds, hasbookingingds, isdeleted)
                VALUES ('Amadeus', $1, 'STOSE2100', 'UTX001', now(), now(), now(), now(), now(), 0, false, true, true, false)
                """, ticket);
        // The ids are handed over in descending order, so an ascending sheet shows the task sorted
        // them by the field chosen rather than keeping the input order.
        var ids = new[] { "1762222222222", "1761111111111" }.Select(t => UnusedTicket.GetId(GdsEnum.Amadeus, t)).ToList();

        // "TicketNumber" names the field to sort by.
        await TaskRun.RunAsync(new UnusedTicketExportTask(2, "anna", "anna@example.se", "en-GB", ids, null, null, "TicketNumber", false, true));

        var attachment = (byte[])TaskRun.Sql("SELECT attachment FROM email WHERE addressto = 'anna@example.se' AND subject LIKE 'Unused tickets %'")!;
        var sheet = new OfficeOpenXml.ExcelPackage(new MemoryStream(attachment)).Workbook.Worksheets["Unused tickets"];
        // Range(2, 2) yields rows 2 and 3, the two data rows under the header; each row's cells,
        // up to the sheet's last used column, are joined with "|" into one string.
        var rows = Enumerable.Range(2, 2).Select(r => string.Join("|", Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[r, c].Text))).ToArray();
        // Matching only the last ten digits lets the cell show any prefix or separator before
        // them.
        Assert.Contains("1111111111", rows[0]);
        Assert.Contains("2222222222", rows[1]);
    }

    /// <summary>TicketExport: the document monitor's deferred export mails the requester a workbook, also when an instance asked for is gone.</summary>
    [Fact]
    public async Task Ticket_export_mails_the_workbook()
    {
        // Both instance ids are fresh Guids that name no stored instance, yet a workbook with a
        // "Tickets" sheet is still expected.
        await TaskRun.RunAsync(new TicketExportTask(2, "erik", "erik@example.se", "en-GB", [Guid.NewGuid().ToString(), Guid.NewGuid().ToString()], new(), []));

        var attachment = (byte[])TaskRun.Sql("SELECT attachment FROM email WHERE addressto = 'erik@example.se' AND subject LIKE 'Documents %'")!;
        Assert.NotNull(new OfficeOpenXml.ExcelPackage(new MemoryStream(attachment)).Workbook.Worksheets["Tickets"]);
    }

    /// <summary>DashboardExport: the bookings of the scheme instances asked for are mailed to the requester as a workbook.</summary>
    [Fact]
    public async Task Dashboard_export_mails_the_instances_bookings()
    {
        // A booking id is "PNR/date@GDS"; its fullid prefixes the type name and a pipe, as in the
        // FullId format above.
        const string booking = "DBX001/2026-01-01@Amadeus";
        TaskRun.Sql("INSERT INTO gdsbooking (gdsbookingid, gds, pnr, bookdate, bookdatetime, wsanswerdate, ndc, destination, fullid) VALUES ($1, 'Amadeus', 'DBX001', '2026-01-01', now(), now(), false, 'LHR', $2)",
            booking, "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + booking);
        var schemeId = Guid.NewGuid();
        var instanceId = Guid.NewGuid();
        TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, enabled) VALUES ($1, 1, 'Dash', false, now(), false, 2, now(), now())", schemeId);
        // The instance links scheme and booking: parentid is the scheme id as text, and mainitemid
        // and mainitem hold the booking's id and fullid.
        TaskRun.Sql("INSERT INTO schemeinstance (id, created, parentid, state, runcounter, failcounter, schemeid, forcedstart, mainitemtype, mainitemid, mainitem) VALUES ($1, now(), $2, 0, 0, 0, $3, false, 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel', $4, $5)",
            instanceId, schemeId.ToString(), schemeId, booking, "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + booking);

        // Only this one instance id is asked for; DefaultMonitorTableSettings.Create supplies the
        // table settings.
        await TaskRun.RunAsync(new DashboardExportTask(1, "anna", "anna@example.se", "en-GB", EVDEFEN.Travel.Services.Export.DefaultMonitorTableSettings.Create(), [instanceId.ToString()], new()));

        var attachment = (byte[])TaskRun.Sql("SELECT attachment FROM email WHERE addressto = 'anna@example.se' AND subject LIKE 'Export of dashboard %'")!;
        var book = new OfficeOpenXml.ExcelPackage(new MemoryStream(attachment)).Workbook;
        Assert.Contains(book.Worksheets.SelectMany(w => w.Cells.Select(c => c.Text)), t => t.Contains("DBX001"));
    }

    /// <summary>PassengerExport: the passengers of the bookings asked for (their stored segments) who depart from the place in the period are mailed to the requester as a workbook.</summary>
    [Fact]
    public async Task Passenger_export_mails_the_passengers_departing_in_the_period()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        // The encoded booking id from locator, today's date and Amadeus is the gdsbookingid the
        // segment and passenger rows below are stored under.
        var booking = GdsBooking.EncodeId(StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "ORDER 1"), DateTime.UtcNow.Date, GdsEnum.Amadeus, null);
        // Thirty days ahead at 07:00; for example a run on 10 January gives 9 February 07:00.
        var departure = DateTime.UtcNow.AddDays(30).Date.AddHours(7);
        // Local times are 07:00 departure and 08:00 arrival, and the UTC columns are set an hour
        // earlier, 06:00 and 07:00.
        TaskRun.Sql("INSERT INTO gdsflightsegment (gdsbookingid, tatoo, segmentnumber, departurecode, arrivalcode, departuredatetime, arrivaldatetime, departuredatetimeutc, arrivaldatetimeutc, status, marketingcarriercode, flightnumber, paxcount, stopcount) VALUES ($1, '2', 1, 'ARN', 'CPH', $2, $3, $4, $5, 'HK', 'SK', '1415', 1, 0)",
            booking, departure, departure.AddHours(1), departure.AddHours(-1), departure);
        TaskRun.Sql("INSERT INTO gdspassenger (gdsbookingid, paxindex, lastname, firstname, paxtype) VALUES ($1, '1', 'SVENSSON', 'ANNA', 'ADT')", booking);
        // The filter names STO while the segment leaves ARN, so the test relies on the STO
        // location covering an ARN departure; the window spans the departure day from 00:00 to
        // 23:59.
        var departingStockholm = new EVDEFEN.Travel.Services.PassengerTracker.Filter.PassengerTrackerLocationFilter
        {
            Locations = ["STO"], LocationType = EVDEFEN.Travel.Services.PassengerTracker.Filter.PassengerTrackerLocationFilterTypeEnum.OriginalDeparture,
            StartTime = $"{departure:yyyy-MM-dd} 00:00:00", EndTime = $"{departure:yyyy-MM-dd} 23:59:00",
        };

        await TaskRun.RunAsync(new EVDEFEN.Travel.Processor.PassengerExportTask("anna@example.se", "en-GB", new() { List = [departingStockholm] }, [booking]));

        var attachment = (byte[])TaskRun.Sql("SELECT attachment FROM email WHERE addressto = 'anna@example.se' AND subject LIKE 'Export of passengers %'")!;
        var book = new OfficeOpenXml.ExcelPackage(new MemoryStream(attachment)).Workbook;
        Assert.Contains(book.Worksheets.SelectMany(w => w.Cells.Select(c => c.Text)), t => t.Contains("SVENSSON"));
    }

    /// <summary>ExportOptimizationData: yesterday's rebook and e-mail savings (back-office days) are mailed as CSV, with the PCC of the matching rebooking; older ones are not.</summary>
    [Fact]
    public async Task Optimization_data_export_mails_yesterdays_savings()
    {
        // Yesterday at 10:00 by the back-office clock, so the row falls inside yesterday as
        // back-office days count it.
        var yesterday = BelbeRix.DateTimeHelper.BackOfficeNow.Date.AddDays(-1).AddHours(10);
        // OPT002 changed two days before yesterday, which puts it outside the exported day.
        foreach (var (booking, changed) in new[] { ("OPT001/2026-01-01@Amadeus", yesterday), ("OPT002/2026-01-01@Amadeus", yesterday.AddDays(-2)) })
            TaskRun.Sql("INSERT INTO gdsbookingcostschangefact (bookingid, changed, changetype, issuingcarrier, currency, increase) VALUES ($1, $2, 'Rebook', 'SK', 'SEK', -150)", booking, changed);
        // Only OPT001 has a rebooking row, and that row supplies the PCC expected in the CSV.
        TaskRun.Sql("INSERT INTO gdsrebookingfact (bookingid, rebooked, issystem, pcc, isalienpcc, schemeid, profitvalue, profitcurrency, alienpcc) VALUES ('OPT001/2026-01-01@Amadeus', $1, true, 'STOSE2100', false, $2, 150, 'SEK', false)", yesterday, Guid.NewGuid());

        await TaskRun.RunAsync(new ExportOptimizationDataTask(default, "ops@example.se"));

        var csv = System.Text.Encoding.UTF8.GetString((byte[])TaskRun.Sql("SELECT attachment FROM email WHERE addressto = 'ops@example.se' AND subject = 'Optimization Data Export'")!);
        // The attachment is split into lines, empty lines are dropped, the header is skipped and
        // each row is cut at semicolons.
        var rows = csv.Split('\n', StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(r => r.Split(';')).ToArray();
        var row = Assert.Single(rows);
        // Columns 1, 2, 4, 7 and 8 carry the GDS and PNR taken from the booking id, the change
        // type, the saving and the rebooking's PCC; the stored increase of -150 is expected as
        // 150.
        Assert.Equal(("Amadeus", "OPT001", "Rebook", "150", "STOSE2100"), (row[1], row[2], row[4], row[7], row[8]));
    }

    /// <summary>SendEmail: the e-mail template is filled from the task's booking and saved for sending to the template's address.</summary>
    [Fact]
    public async Task Send_email_fills_the_template_from_the_booking()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        var locator = StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "ORDER 2");
        var template = Guid.NewGuid();
        // sendtoclient is false and addressto is set, so the mail goes to the template's own
        // address.
        TaskRun.Sql("INSERT INTO emailtemplate (id, name, sendtoclient, addressto, priority) VALUES ($1, 'Booking notice', false, 'desk@example.se', 'Normal')", template);
        // The subject template declares the PNR field, while the body uses both [PNR] and [Gds];
        // both are stored in their ToString form.
        TaskRun.Sql("INSERT INTO emailtemplatepart (id, culture, subject, body) VALUES ($1, 'en-GB', $2, $3)", template,
            new BrivoLio.TextTemplates.PlainTextTemplate(["PNR"]) { TemplateString = "Booking [PNR]" }.ToString(), new BrivoLio.TextTemplates.HtmlTemplate { TemplateString = "Your booking [PNR] in [Gds]." }.ToString());

        // The booking is the work item's main item, and the template's fields are filled from it.
        await TaskRun.RunAsync(new EVDEFEN.Travel.Tasks.Common.SendEmailTask { EmailTemplateId = template }, typeof(GdsBooking), GdsBooking.EncodeId(locator, DateTime.UtcNow.Date, GdsEnum.Amadeus, null));

        Assert.Equal($"Booking {locator}", TaskRun.Sql("SELECT subject FROM email WHERE addressto = 'desk@example.se'"));
    }

    /// <summary>DuplicateTicketsFinder: a sold ticket whose only match (same passenger, same coupons) is itself is marked as checked, so it is not taken again.</summary>
    [Fact]
    public async Task Duplicate_finder_marks_a_ticket_without_twins_as_checked()
    {
        const string booking = "DUP001/2026-01-01@Amadeus", ticket = "1763333333333";
        TaskRun.Sql("INSERT INTO gdsdocsalesinfo (docno, doctype, gds, officeid, pnr, loaded) VALUES ($1, 'Ticket', 'Amadeus', 'STOSE2100', 'DUP001', now() - interval '1 day')", ticket);
        // One ticket with one passenger; with the single coupon below, its only match on passenger
        // and coupons is itself.
        TaskRun.Sql("INSERT INTO gdsticket (ticketno, pcc, carrier, issueddate, paxsurname, paxfirstname, paxtatoo, paxtype, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ($1, 'STOSE2100', 'SK', now() - interval '1 day', 'SVENSSON', 'ANNA', '1', 'ADT', false, 0, 0, 0, 0, 0)", ticket);
        // The tiny row ties the ticket to the booking and to passenger index 1, which is the
        // passenger row below.
        TaskRun.Sql("INSERT INTO gdstickettiny (gdsbookingid, ticketno, pcc, paxindex, issystemissuer, isactual, isdeletedfrompnr, confidentdata) VALUES ($1, $2, 'STOSE2100', '1', true, true, false, 0)", booking, ticket);
        TaskRun.Sql("INSERT INTO gdspassenger (gdsbookingid, paxindex, lastname, firstname, printname, paxtype) VALUES ($1, '1', 'SVENSSON', 'ANNA', 'SVENSSON/ANNA', 'ADT') ON CONFLICT DO NOTHING", booking);
        TaskRun.Sql("INSERT INTO gdsticketcoupon (ticketno, couponno, departure, arrival, carrier, flight, departuredate, couponstatus) VALUES ($1, 1, 'ARN', 'CPH', 'SK', '1415', now() + interval '10 days', 'OriginalIssue')", ticket);

        await TaskRun.RunAsync(new DuplicateTicketsFinderTask());

        // IS NOT NULL turns the checked time into a boolean, so any time set passes.
        Assert.Equal(true, TaskRun.Sql("SELECT duplicatescheckeddate IS NOT NULL FROM gdsdocsalesinfo WHERE docno = $1", ticket));
    }

    /// <summary>DuplicateTicketsFinder, set to compare tickets of one GDS only: a sold ticket without twins is checked as well.</summary>
    [Fact]
    public async Task Duplicate_finder_by_tickets_only_marks_a_ticket_without_twins_as_checked()
    {
        // Ticket, PNR, passenger and flight all differ from the previous test, so its ticket
        // cannot match this one as a twin in the shared database.
        const string booking = "DUP002/2026-01-01@Amadeus", ticket = "1763333333334";
        TaskRun.Sql("INSERT INTO gdsdocsalesinfo (docno, doctype, gds, officeid, pnr, loaded) VALUES ($1, 'Ticket', 'Amadeus', 'STOSE2100', 'DUP002', now() - interval '1 day')", ticket);
        TaskRun.Sql("INSERT INTO gdsticket (ticketno, gds, pcc, carrier, issueddate, paxsurname, paxfirstname, paxtatoo, paxtype, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ($1, 'Amadeus', 'STOSE2100', 'SK', now() - interval '1 day', 'LINDQVIST', 'ERIK', '1', 'ADT', false, 0, 0, 0, 0, 0)", ticket);
        TaskRun.Sql("INSERT INTO gdstickettiny (gdsbookingid, ticketno, pcc, paxindex, issystemissuer, isactual, isdeletedfrompnr, confidentdata) VALUES ($1, $2, 'STOSE2100', '1', true, true, false, 0)", booking, ticket);
        TaskRun.Sql("INSERT INTO gdspassenger (gdsbookingid, paxindex, lastname, firstname, printname, paxtype) VALUES ($1, '1', 'LINDQVIST', 'ERIK', 'LINDQVIST/ERIK', 'ADT') ON CONFLICT DO NOTHING", booking);
        TaskRun.Sql("INSERT INTO gdsticketcoupon (ticketno, couponno, departure, arrival, carrier, flight, departuredate, couponstatus) VALUES ($1, 1, 'ARN', 'CPH', 'SK', '1417', now() + interval '10 days', 'OriginalIssue')", ticket);

        // The setting is static and process-wide, so it is put back to AllGds in finally even if
        // the task throws, before other tests run.
        BrivoLio.Settings.TaskSchedulerSettings.CheckDuplicatesIn = BrivoLio.Settings.CheckDuplicatesInEnum.OnlyByTickets;
        try
        {
            await TaskRun.RunAsync(new DuplicateTicketsFinderTask());
        }
        finally
        {
            BrivoLio.Settings.TaskSchedulerSettings.CheckDuplicatesIn = BrivoLio.Settings.CheckDuplicatesInEnum.AllGds;
        }

        Assert.Equal(true, TaskRun.Sql("SELECT duplicatescheckeddate IS NOT NULL FROM gdsdocsalesinfo WHERE docno = $1", ticket));
    }

    /// <summary>GhostTicketsFinder: Amadeus tickets are not checked for ghosts; they are marked checked, not ghosts, with the reason.</summary>
    [Fact]
    public async Task Ghost_finder_marks_amadeus_tickets_checked_without_a_check()
    {
        const string ticket = "1764444444444";
        TaskRun.Sql("INSERT INTO gdsdocsalesinfo (docno, doctype, gds, officeid, pnr, loaded) VALUES ($1, 'Ticket', 'Amadeus', 'STOSE2100', 'GHO001', now() - interval '1 day')", ticket);

        // Only this ticket is named, so the run looks at no other sales rows.
        await TaskRun.RunAsync(new GhostTicketsFinderTask { Tickets = [ticket] });

        // ghostchecked in the WHERE clause means a row the task did not mark yields null, and the
        // cast then fails the test.
        var result = (string)TaskRun.Sql("SELECT ghostcheckresult FROM gdsdocsalesinfo WHERE docno = $1 AND ghostchecked", ticket)!;
        Assert.Contains("Amadeus disabled for Ghost checking", result);
        // A missing IsFound is treated as false, so the check only fails when IsFound is true.
        Assert.False((bool?)Newtonsoft.Json.Linq.JObject.Parse(result)["IsFound"] ?? false);
    }

    /// <summary>TicketDocumentsExport: the office's tickets issued in the period asked for are mailed to the requester as a workbook; older ones are not. A descending sort puts the higher ticket number first.</summary>
    [Fact]
    public async Task Ticket_documents_export_mails_the_periods_tickets()
    {
        // One ticket was issued a day ago, inside the seven-day filter, and one 40 days ago,
        // outside it.
        foreach (var (ticket, issued) in new[] { ("1765555555555", DateTime.UtcNow.AddDays(-1)), ("1766666666666", DateTime.UtcNow.AddDays(-40)) })
            TaskRun.Sql("INSERT INTO gdsticket (ticketno, pcc, gds, carrier, issueddate, total, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ($1, 'DOC1', 'Amadeus', 'SK', $2, '[SEK]1000.00', false, 0, 0, 0, 0, 0)", ticket, issued);
        // The empty lists leave IATA numbers, GDSs, sources, offices and document types
        // unfiltered.
        var filter = new EVDEFEN.Web.Services.Documents.Data.DocumentFilter
        {
            StartDate = $"{DateTime.UtcNow.AddDays(-7):yyyy-MM-dd}", EndDate = $"{DateTime.UtcNow:yyyy-MM-dd}",
            IataList = [], GdsList = [], SourceList = [], OfficeList = [], DocumentTypes = [],
        };

        // The office DOC1 and the GDS narrow the tickets; "TicketNo" is the sort field and false
        // the ascending order.
        await TaskRun.RunAsync(new EVDEFEN.Web.Services.Tasks.TicketDocumentsExportTask(null, "DOC1", GdsEnum.Amadeus, filter, "", "TicketNo", false, "anna", "docs@example.se", "en-GB"));

        var attachment = (byte[])TaskRun.Sql("SELECT attachment FROM email WHERE addressto = 'docs@example.se'")!;
        var cells = new OfficeOpenXml.ExcelPackage(new MemoryStream(attachment)).Workbook.Worksheets.SelectMany(w => w.Cells.Select(c => c.Text)).ToArray();
        Assert.Contains(cells, t => t.Contains("5555555555"));
        Assert.DoesNotContain(cells, t => t.Contains("6666666666"));

        // sorted by ticket number descending, the higher number comes first
        TaskRun.Sql("INSERT INTO gdsticket (ticketno, pcc, gds, carrier, issueddate, total, basefarecalculated, amount, amountnd, yqamount, servicefee, commissionpayableamount) VALUES ($1, 'DOC1', 'Amadeus', 'SK', $2, '[SEK]1000.00', false, 0, 0, 0, 0, 0)", "1767777777777", DateTime.UtcNow.AddDays(-2));
        // The same export with the descending flag set goes to its own address, so its mail can be
        // told apart from the first.
        await TaskRun.RunAsync(new EVDEFEN.Web.Services.Tasks.TicketDocumentsExportTask(null, "DOC1", GdsEnum.Amadeus, filter, "", "TicketNo", true, "anna", "docs-desc@example.se", "en-GB"));
        var descending = new OfficeOpenXml.ExcelPackage(new MemoryStream((byte[])TaskRun.Sql("SELECT attachment FROM email WHERE addressto = 'docs-desc@example.se'")!)).Workbook.Worksheets.SelectMany(w => w.Cells.Select(c => c.Text)).ToArray();
        // FindIndex returns -1 when no cell matches; for example with 7777777777 at index 3 and
        // 5555555555 at index 8, the check below passes.
        var (higher, lower) = (Array.FindIndex(descending, t => t.Contains("7777777777")), Array.FindIndex(descending, t => t.Contains("5555555555")));
        // On failure the message lists every cell, so the order the export produced can be seen.
        Assert.True(higher >= 0 && higher < lower, string.Join(" | ", descending));
    }

    /// <summary>TicketDocumentsExport: when the total count cannot be read (no filter given) the requester still gets the failure mail.</summary>
    [Fact]
    public async Task Ticket_documents_export_mails_the_failure_when_the_count_fails()
    {
        // The filter is null, so the count cannot be read, and one mail whose subject ends in
        // "failed" is expected.
        await TaskRun.RunAsync(new EVDEFEN.Web.Services.Tasks.TicketDocumentsExportTask(null, "DOC2", GdsEnum.Amadeus, null, "", "TicketNo", false, "anna", "docs-fail@example.se", "en-GB"));

        Assert.Equal(1L, TaskRun.Sql("SELECT count(*) FROM email WHERE addressto = 'docs-fail@example.se' AND subject LIKE '%failed'"));
    }

    /// <summary>ExportMissingDocuments: a start date that cannot be read ends in the failure mail to the requester.</summary>
    [Fact]
    public async Task Missing_documents_export_mails_the_failure_for_a_bad_date()
    {
        // "not a date" cannot be read as the start date, so the export fails before building
        // anything and sends only the failure mail.
        await TaskRun.RunAsync(new ExportMissingDocumentsTask("anna", "missing-fail@example.se", "sv-SE", "not a date", $"{DateTime.UtcNow:yyyy-MM-dd}"));

        Assert.Equal(1L, TaskRun.Sql("SELECT count(*) FROM email WHERE addressto = 'missing-fail@example.se' AND subject = 'Export of missing documents failed'"));
    }
}
