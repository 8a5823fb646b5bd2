using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// The better-value search's history entries as a GDS session records and shows them: an office
/// that cannot re-open the booking, and the search's starting conditions.
/// </summary>
[Collection("Travel")]
public class FindBetterValueHistoryTests(TravelFixture fixture)
{
    /// <summary>A re-open failure with another office still to try is a warning; the last office's failure is an error.</summary>
    [Fact]
    public async Task Reopen_failure_is_an_error_only_when_no_office_is_left()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        await using var context = new DataContext();
        var opened = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, "STOSE2100");
        Assert.True(opened.Ok, opened.ToString());

        var retry = HistoryItemFindBetterValueErrorAlienReopen.Record(context, opened.Session, "STOSE2100", "STOSE2101", true, new GdsSegmentRebookList(), "NOT AUTHORISED");
        var last = HistoryItemFindBetterValueErrorAlienReopen.Record(context, opened.Session, "STOSE2100", "STOSE2101", false, new GdsSegmentRebookList(), "NOT AUTHORISED");

        Assert.Equal((WorkHistoryItemClassEnum.Warning, WorkHistoryItemClassEnum.Error), (retry.EventClass, last.EventClass));
    }

    /// <summary>An older entry holding only the legacy baggage list still shows that list in its HTML details.</summary>
    [Fact]
    public async Task Legacy_baggage_list_is_shown_in_the_html_details()
    {
        var locator = StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "BAGGAGE");
#pragma warning disable CS0612, CS0618 // the legacy form older entries hold
        var data = new HistoryItemFindBetterValuePricingParameters.Data
        {
            Gds = GdsEnum.Amadeus, Pnr = locator, BookDate = DateTime.UtcNow.Date,
            Conditions = new HistoryItemFindBetterValuePricingParameters.FbvConditions(),
            CurrentBaggage = [new PassengerBaggage("", "1", "LEGACYSEG") { FareBaggage = new FareBaggageAllowance([], "YLOW") }],
        };
#pragma warning restore CS0612, CS0618
        var historyEvent = new HistoryEvent(null, 4116, WorkHistoryItemClassEnum.Info, null, Guid.Empty, null, data);
        await using var context = new DataContext();

        var html = new HistoryItemFindBetterValuePricingParameters().ShowHtmlDetails(context, historyEvent);

        Assert.Contains("Current baggage conditions:", html);
        Assert.Contains("LEGACYSEG", html);
    }
}

/// <summary>
/// ProfitCorrection8929Void3, the details copy that follows ProfitCorrection8929Void2 (both are
/// disabled, so the runner skips them; the custom step is run here as ApplyAsync would run it).
/// </summary>
[Collection("Travel")]
public class ProfitCorrectionScriptTests(TravelFixture fixture)
{
    /// <summary>A rebook-before-void fact the first script corrected gets the details of the virtual rebook logged just before it.</summary>
    [Fact]
    public async Task Details_copy_reaches_the_fact_the_first_script_corrected()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        var locator = StepTests.CreatePnr(fixture.Amadeus.Store, "STOSE2100", "VOID 8929");
        GdsBooking book;
        EVDEFEN.Processor.WF.SchemeInstance instance;
        // closed before the script runs, so its GDS session is free for the script's own contexts
        await using (var context = new DataContext())
        {
            book = GdsBooking.GetBooking(context, GdsEnum.Amadeus, locator, null);
            var schemeId = Guid.NewGuid();
            TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, enabled) VALUES ($1, 1, 'Optimize', false, now(), false, 2, now(), now())", schemeId);
            var scheme = (await EVDEFEN.Processor.WF.Scheme.GetEnabledOrLastActivatedAsync(schemeId, context, CancellationToken.None))!;
            instance = new EVDEFEN.Processor.WF.SchemeInstance(scheme, typeof(GdsBooking), book.Id, TimeSpan.Zero, false);
            await instance.SaveAsync(context, true, CancellationToken.None);
        }

        const string fact = "INSERT INTO gdsbookingcostschangefact (bookingid, changed, changetype, currency, increase, instanceid, pricingpcc) VALUES ($1, (now() AT TIME ZONE 'utc') - $2 * interval '1 second', $3, 'EUR', -50, $4, 'STOSE2100') RETURNING id";
        var virtualId = TaskRun.Sql(fact, book.Id, 60, "VirtualRebook", instance.GuidId);
        TaskRun.Sql("INSERT INTO gdsbookingcostschangefactdetails (id, paxtype, paxes, oldtotalamount, oldtotalcurrency, newtotalamount, newtotalcurrency) VALUES ($1, 'ADT', '1', 500, 'EUR', 450, 'EUR')", virtualId);
        // as ProfitCorrection8929Void2 leaves it: the virtual rebook's amount, no details
        var voidId = TaskRun.Sql(fact, book.Id, 0, "RebookBeforeVoid", instance.GuidId);

        var run = typeof(EVDEFEN.Travel.DataFabric.DbService.ProfitCorrection8929Void3).GetMethod("OnCustomScriptExecuteAsync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!;
        await (Task<int?>)run.Invoke(new EVDEFEN.Travel.DataFabric.DbService.ProfitCorrection8929Void3(), [null, false, CancellationToken.None])!;

        Assert.Equal(1L, TaskRun.Sql("SELECT count(*) FROM gdsbookingcostschangefactdetails WHERE id = $1", voidId));
    }
}

/// <summary>GdsBooking.SetBookInitialData, as a GDS read sets up a booking it stores for the first time.</summary>
[Collection("Travel")]
public class GdsBookingInitialDataTests
{
    /// <summary>A home place code the caller gives is taken over the home office's city.</summary>
    [Fact]
    public async Task Given_home_place_code_is_kept()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        var book = new GdsBooking(true, GdsBooking.EncodeId("HOMEPC", DateTime.UtcNow.Date, GdsEnum.Amadeus));
        await using var context = new DataContext();

        book.SetBookInitialData(context, DateTime.UtcNow.AddHours(-1), "STOSE2100", "STOSE2100", "CPH", null);

        Assert.Equal("CPH", book.HomePlaceCode);
    }
}
