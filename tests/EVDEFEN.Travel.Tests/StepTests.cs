using AmadeusWebServices;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;
using webservices.amadeus;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// A GDS scheme step run as the scheme processor runs it (Step.MakeStepAsync on a running instance
/// whose main item is the booking, with the GDS session in the context): the QC remark check takes
/// its exit from the booking's remarks and writes its verdict to the PNR.
/// </summary>
[Collection("Travel")]
public class StepTests(TravelFixture fixture)
{
    [Fact]
    public async Task Qc_step_passes_only_a_booking_whose_remarks_match_the_rules()
    {
        TaskRun.Sql("INSERT INTO gdsofficeinfo (gds, pcc, homecity, autocreated) VALUES ('Amadeus', 'STOSE2100', 'STO', false) ON CONFLICT DO NOTHING");
        var locator = CreatePnr(fixture.Amadeus.Store, "STOSE2100", "ORDER 4711");
        await using var context = new DataContext();
        var opened = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, "STOSE2100");
        Assert.True(opened.Ok, opened.ToString());
        // stateful, as the queue start leaves the session for the steps that write to the PNR
        ((EVDEFEN.Travel.Amadeus.DataFabric.Gds.AmadeusSession)opened.Session).IsStatefull = true;
        var schemeId = Guid.NewGuid();
        TaskRun.Sql("INSERT INTO wfscheme (id, version, name, deleted, created, dryrun, state, activated, enabled) VALUES ($1, 1, 'QC', false, now(), false, 2, now(), now())", schemeId);
        var scheme = (await Scheme.GetEnabledOrLastActivatedAsync(schemeId, context, CancellationToken.None))!;
        var instance = new SchemeInstance(scheme, typeof(GdsBooking), GdsBooking.EncodeId(locator, null, GdsEnum.Amadeus, null), TimeSpan.Zero, false);
        await instance.SaveAsync(context, true, CancellationToken.None);
        await instance.MarkRunAsync(context, CancellationToken.None);

        var passed = await new QualityControlGdsStep { Rules = { ["ORDER"] = @"ORDER \d+" } }.MakeStepAsync(instance, context, CancellationToken.None);
        var notPassed = await new QualityControlGdsStep { Rules = { ["COST"] = "COSTCENTER" } }.MakeStepAsync(instance, context, CancellationToken.None);

        Assert.Equal("Passed", passed?.Label);
        Assert.Equal("Not passed", notPassed?.Label);
        var book = (GdsBooking)(await instance.GetMainItemAsync(context, CancellationToken.None, dropCache: true))!;
        var remarks = book.AllRemarks.Select(r => r.Text).ToArray();
        Assert.Contains(remarks, r => r.StartsWith("IXNOTRA QC - PASSED"));
        Assert.Contains(remarks, r => r.StartsWith("IXNOTRA QC - COST NOT PASSED"));
    }

    /// <summary>History tables stored without their rows (Data null) print as empty instead of throwing.</summary>
    [Fact]
    public void Segment_and_coupon_tables_without_rows_print_as_empty()
    {
        var sb = new System.Text.StringBuilder();
        new EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer { Data = null }.Print(sb);
        new EVDEFEN.Travel.Processor.Actions.History.CouponVisualizer().Print(sb);
        new EVDEFEN.Travel.Processor.Actions.History.EmdCouponVisualizer().Print(sb);
        Assert.Equal("No flight segments", sb.ToString().Trim());
    }

    /// <summary>A stored 29FEB segment date is read back in a year that is not a leap year too.</summary>
    [Fact]
    public void Leap_day_segment_date_is_read_back()
    {
        var visualizer = new EVDEFEN.Travel.Processor.Actions.History.FlightSegmentValuedDescriptorVisualizer
        {
            Data = [new() { No = 1, Flight = "SK1415", BookClass = "Y", DepArr = "ARNCPH", Date = "29FEB" }]
        };
        var date = visualizer.ToQuasiValuedDescriptors().Single().DepartureDate;
        Assert.Equal((2, 29), (date.Month, date.Day));
    }

    /// <summary>A zone without transitions (UTC) needs no postpone delay before storing pricings.</summary>
    [Fact]
    public void Zone_without_transitions_needs_no_postpone_delay()
    {
        Assert.Equal(TimeSpan.Zero, EVDEFEN.Travel.Processor.Actions.GdsStorePricingsAction.GetTimeTransitionPostponeDelay(null, NodaTime.DateTimeZone.Utc));
    }

    /// <summary>Erasing a passenger's personal data from a start step's passenger-count mismatch entry erases it from the priced passengers too.</summary>
    [Fact]
    public async Task Passenger_count_mismatch_entry_loses_the_erased_name_in_both_lists()
    {
        var data = new EVDEFEN.Travel.Processor.WF.History.HistoryItemStartStepMismatchNumberOfPax.Data
        {
            BookPassengers = [new GdsPassenger("B1", "1") { FirstName = "ANNA", LastName = "SVENSSON" }],
            PqsPassengers = [new GdsPassenger("B1", "1") { FirstName = "ANNA", LastName = "SVENSSON" }],
        };
        var historyEvent = new EVDEFEN.Processor.History.HistoryEvent(null, 3044, BrivoLio.History.WorkHistoryItemClassEnum.Info, null, Guid.Empty, null, data);
        await using var context = new DataContext();
        await new EVDEFEN.Travel.Processor.WF.History.HistoryItemStartStepMismatchNumberOfPax().CleanupPersonalDataAsync(context, historyEvent,
            [new EVDEFEN.Processor.DestroyedPaxData(1, "1", "SVENSSON", "ANNA", null)], CancellationToken.None);
        Assert.DoesNotContain(data.BookPassengers.Concat(data.PqsPassengers), p => p.LastName == "SVENSSON" || p.FirstName == "ANNA");
    }

    /// <summary>One name, one SK flight, a ticketing arrangement, a remark and received-from, ended (ET).</summary>
    internal static string CreatePnr(PnrStore store, string office, string remark)
    {
        var reply = store.AddMultiElements(new SessionContext { Office = office, Agent = "WSUSER" }, new PNR_AddMultiElements6
        {
            pnrActions = ["10"],
            travellerInfo = [new() { passengerData = [new() { travellerInformation = new() { traveller = new() { surname = "SVENSSON" }, passenger = [new() { firstName = "ANNA", type = "ADT" }] } }] }],
            originDestinationDetails = [new() { itineraryInfo = [new()
            {
                elementManagementItinerary = new() { segmentName = "AIR" },
                airAuxItinerary = new()
                {
                    ixteLixoduct = new()
                    {
                        product = new() { depDate = DateTime.UtcNow.AddDays(30).ToString("ddMMyy"), depTime = "0705" },
                        boardpointDetail = new() { cityCode = "ARN" }, offpointDetail = new() { cityCode = "CPH" },
                        company = new() { identification = "SK" },
                        productDetails = new() { identification = "1415", classOfService = "Y" },
                    },
                    relatedProduct = new() { quantity = "1", status = ["NN"] },
                },
            }] }],
            dataElementsMaster = new()
            {
                dataElementsIndiv =
                [
                    new() { elementManagementData = new() { segmentName = "TK" }, ticketElement = new() { ticket = new() { indicator = "OK" } } },
                    new() { elementManagementData = new() { segmentName = "RM" }, miscellaneousRemark = new() { remarks = new() { type = "RM", freetext = remark } } },
                    new() { elementManagementData = new() { segmentName = "RF" }, freetextData = new() { longFreetext = "TEST" } },
                ]
            },
        });
        return reply.pnrHeader![0].reservationInfo[0].controlNumber;
    }
}
