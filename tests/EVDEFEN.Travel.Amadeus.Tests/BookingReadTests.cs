/*
 * Tests the Amadeus backend and session in two ways: against a shared host, and on reply objects
 * built in the test. Host starts the host, the control core and the configuration only once, and
 * each host-dependent test awaits it before doing anything else. Those tests create a PNR with
 * CreatePnr, then read it back through the backend or open a session and expect a rejected entry
 * to return false. The parsing tests build history or cryptic replies by hand, call
 * TestDatabase.Use or add reference data themselves, and never await Host.
 */
using AmadeusWebServices;
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.TestDatabase;
using MivoNix.Common;
using EVDEFEN.Travel.Amadeus.DataFabric;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using webservices.amadeus;
using Xunit;

namespace EVDEFEN.Travel.Amadeus.Tests;

/// <summary>
/// The Amadeus backend, found through the object fabric from its configuration, reads a PNR from
/// Amadeus Web Services (the stand-in) into the booking: record locator, office, passengers and
/// flight segments. The GDS session's licence comes from the control core server (MivoNix),
/// started here with a scheme processor's licence and an Amadeus connection licence.
/// </summary>
public class BookingReadTests
{
    /// <summary>
    /// The stand-in and the control core, started once for the tests that talk to the host: the
    /// Amadeus backend (and its URL) is read once per process.
    /// </summary>
    private static readonly Lazy<Task<StandIn>> Host = new(async () =>
    {
        // Only the host's URL is carried into the backend configuration below, through
        // amadeus.Url, so no address is fixed here.
        var amadeus = await StandIn.StartAsync(0, "WSUSER", "SECRET");
        // This must run before any GDS session is opened. Awaiting Host.Value first in each host
        // test ensures it has.
        await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor, LicenseTypeEnum.AmadeusConnection);
        // Each tuple is a code, a one-letter kind, a city code and a time-zone id. STO and CPH
        // each appear twice, once for each kind.
        TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"), ("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'C', "CPH", "Europe/Copenhagen"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        // The trailing "/" is added to the host URL. OfficeId is the same office that CreatePnr
        // and the session tests use, so their PNRs belong to the configured office.
        TestDatabase.TestDatabase.SetConfiguration(new AmadeusBackendConfiguration
        {
            Name = "Amadeus", BaseUrl = amadeus.Url + "/", WSAP = "1ASIWTESTXX", User = "WSUSER", Password = "SECRET",
            OfficeId = "STOSE2100", OrganizationId = "NMC-SWEDEN",
        });
        // BackendName matches the Name of the backend configuration above; that match is how
        // ObjectFabric.Backends comes to hold the single AmadeusBackend.
        TestDatabase.TestDatabase.SetConfiguration(new ObjectFabricConfiguration { Name = "Amadeus", BackendName = "Amadeus" });
        TestReferenceData.InstallTimeZoneData();
        // Lazy keeps the returned Task, so every later await gets this same host. If any step
        // above throws, the task is faulted and every host test fails with that same exception.
        return amadeus;
    });

    [Fact]
    public async Task Backend_reads_the_pnr_into_the_booking()
    {
        var amadeus = await Host.Value;
        // The departure is 30 days ahead, and the record locator comes from the store's reply.
        var locator = CreatePnr(amadeus.Store, "STOSE2100", DateTime.UtcNow.AddDays(30));

        using var context = new DataContext();
        var backend = ObjectFabric.Backends.OfType<AmadeusBackend>().Single();
        // The booking id carries only the record locator and the GDS; the other parts are null.
        var booking = new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.Amadeus, null));
        // The result carries either FilledObject or ErrorMessage. The assert below shows the
        // message when nothing was filled.
        var result = await backend.FillBookingAsync(context, booking);

        Assert.True(result.FilledObject != null, result.ErrorMessage);
        var read = (GdsBooking)result.FilledObject;
        Assert.Equal(locator, read.PNR);
        Assert.Equal("STOSE2100", read.HomePCC);
        // Joining each name as last/first and sorting removes any dependence on the order in which
        // passengers are read.
        Assert.Equal(["SVENSSON/ANNA", "SVENSSON/ERIK"], read.GetPassengers(context).Select(p => p.LastName + "/" + p.FirstName).Order());
        var segment = Assert.Single(read.GetAllFlightSegments(context));
        // CreatePnr requests status NN, yet HK is expected, so this checks the status exactly as
        // the host returns it.
        Assert.Equal(("SK", "1415", "ARN", "CPH", "HK"), (segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode, segment.ArrivalCode, segment.Status));
    }

    [Fact]
    public async Task Infant_ssr_rejected_by_the_host_is_not_reported_as_added()
    {
        var amadeus = await Host.Value;
        var locator = CreatePnr(amadeus.Store, "STOSE2100", DateTime.UtcNow.AddDays(30));
        using var context = new DataContext();
        // Opened.Ok must hold before Session is used; ToString supplies the failure text for the
        // assert.
        var opened = await EVDEFEN.Travel.DataFabric.Gds.GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, "STOSE2100");
        Assert.True(opened.Ok, opened.ToString());
        var book = new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.Amadeus, null));
        // ParentIndex "1" ties the infant, passenger "3", to the passenger with index "1".
        var infant = new GdsPassenger(book.Id, "3") { LastName = "SVENSSON", FirstName = "LISA", DateOfBirth = new DateTime(2025, 3, 5), ParentIndex = "1" };

        // the stand-in answers the SR entry with "INVALID FORMAT"
        Assert.False(await opened.Session.AddInfantSsrAsync(context, book, infant, null, CancellationToken.None));
    }

    [Fact]
    public async Task Approval_code_rejected_by_the_host_is_not_reported_as_set()
    {
        // Only the setup done by Host is needed here; the host value itself goes unused.
        await Host.Value;
        using var context = new DataContext();
        var opened = await EVDEFEN.Travel.DataFabric.Gds.GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.Amadeus, "STOSE2100");
        Assert.True(opened.Ok, opened.ToString());

        // the stand-in answers the entry with "INVALID FORMAT"
        Assert.False(await new Command_CrypticSetApprovalCodeFunction((AmadeusSession)opened.Session).SetAsync(context, "5", "123456", CancellationToken.None));
    }

    [Fact]
    public void Queue_history_with_an_unparsed_QB_entry_keeps_the_other_entries()
    {
        // The QE entry names an office and a queue, and the QB entry does not parse. The expected
        // result is that only the QE entry yields an item.
        var reply = new PNR_DisplayHistoryReply { pnrHistory = [History(1, "QE/STOSE2100/50C1"), History(2, "QB50C1")] };

        // The date is the reference passed to the parser; the out value is not checked.
        var items = AmadeusSession.ParseQueueHistoryItems(new DateTime(2026, 1, 5), reply, out _);

        var item = Assert.Single(items);
        Assert.Equal(50, item.QueueNumber);
        Assert.Equal(1, item.CategoryNumber);
    }

    [Fact]
    public void Dmi_check_fails_for_a_listed_segment_inside_a_range()
    {
        // No host is needed here, only the test database.
        TestDatabase.TestDatabase.Use();

        // The response names segments 2 to 4 with a minimum-connecting-time check. Segment 3 falls
        // inside that range, so the check must fail.
        var (success, _) = CommandCrypticDmiFunction.AnalyzeResponse(" - SEGMENT 2/4\n    CHECK MINIMUM CONNECTING TIME", [3]);

        Assert.False(success);
    }

    /// <summary>
    /// Each entry has action type "Q" and the given record number.
    /// </summary>
    private static PNR_DisplayHistoryReplyPnrHistory History(int record, string text) => new()
    {
        pnrHistoryData = new() { currentRecord = record, actionType = "Q", textInformation = text },
    };

    [Fact]
    public async Task History_reads_a_cancelled_segment_as_cancelled()
    {
        // This test does not await Host, so it installs the places and time zones itself before
        // building the history.
        TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"), ("ARN", 'A', "STO", "Europe/Stockholm"), ("CPH", 'C', "CPH", "Europe/Copenhagen"), ("CPH", 'A', "CPH", "Europe/Copenhagen"));
        TestReferenceData.InstallTimeZoneData();
        // Both entries belong to record 2: an SS element with action "C", and an action "Z" line
        // that is signed text.
        var reply = new PNR_DisplayHistoryReply
        {
            pnrRloc = [new() { rlocInfo = new() { recordLocator = "HX4CNL", creationDate = "20260105" } }],
            pnrHistory =
            [
                new() { pnrHistoryData = new() { currentRecord = 2, elementType = "SS", actionType = "C", textInformation = "SK1415 Y 14FEB 6 ARNCPH HK2 0705 0815" } },
                new() { pnrHistoryData = new() { currentRecord = 2, actionType = "Z", textInformation = "STOSE2100 WSUSER 06JAN1230Z" } },
            ],
        };

        using var context = new DataContext();
        var history = await ItineraryHistoryBuilder.GetItineraryHistoryAsync(context, reply);

        // The nested Single calls require exactly one record with exactly one change. The Z line
        // therefore must not count as a change.
        var change = Assert.Single(Assert.Single(history.Records).Changes);
        Assert.Equal(EVDEFEN.Travel.DataFabric.Gds.SegmentChangeEnum.Cancelled, change.ChangeType);
    }

    [Fact]
    public async Task Split_booking_history_merges_the_given_parent_history()
    {
        TestDatabase.TestDatabase.Use();
        // SplitFromPnr names the parent's locator, which links the child booking to the parent
        // history passed below.
        var book = new GdsBooking(true, GdsBooking.EncodeId("CHLD01", null, GdsEnum.Amadeus, null)) { SplitFromPnr = "PRNT01" };

        using var context = new DataContext();
        var history = await ReplyProcessor.GetCompleteItineraryHistoryAsync(context, true, book,
            SignOffHistory("CHLD01", "20260110", "STOSE2100 WSUSER 10JAN1200Z"), SignOffHistory("PRNT01", "20260105", "STOSE2100 WSUSER 05JAN0900Z"));

        // The child's record comes first and the parent's second. Each time comes from its
        // sign-off text: 1200Z gives 12:00 and 0900Z gives 09:00.
        Assert.Equal([new DateTime(2026, 1, 10, 12, 0, 0), new DateTime(2026, 1, 5, 9, 0, 0)], history!.Records.Select(x => x.RecordTimeUtc));
    }

    /// <summary>
    /// The reply has one locator with its creation date and a single Z entry at record 1.
    /// </summary>
    private static PNR_DisplayHistoryReply SignOffHistory(string locator, string created, string signOff) => new()
    {
        pnrRloc = [new() { rlocInfo = new() { recordLocator = locator, creationDate = created } }],
        pnrHistory = [new() { pnrHistoryData = new() { currentRecord = 1, actionType = "Z", textInformation = signOff } }],
    };

    /// <summary>Two names, one SK flight, a ticketing arrangement and received-from, ended (ET).</summary>
    private static string CreatePnr(PnrStore store, string office, DateTime departure)
    {
        // Office and Agent in the SessionContext set who creates the PNR. The office passed in is
        // checked later as the home office.
        var reply = store.AddMultiElements(new SessionContext { Office = office, Agent = "WSUSER" }, new PNR_AddMultiElements6
        {
            pnrActions = ["10"],
            travellerInfo = [Name("ANNA"), Name("ERIK")],
            originDestinationDetails = [new() { itineraryInfo = [new()
            {
                // The single air segment runs from ARN to CPH, using the departure's date as
                // ddMMyy and a fixed time. Its quantity of 2 matches the two names, and it
                // requests status NN.
                elementManagementItinerary = new() { segmentName = "AIR" },
                airAuxItinerary = new()
                {
                    ixteLixoduct = new()
                    {
                        product = new() { depDate = departure.ToString("ddMMyy"), depTime = "0705" },
                        boardpointDetail = new() { cityCode = "ARN" }, offpointDetail = new() { cityCode = "CPH" },
                        company = new() { identification = "SK" },
                        productDetails = new() { identification = "1415", classOfService = "Y" },
                    },
                    relatedProduct = new() { quantity = "2", status = ["NN"] },
                },
            }] }],
            dataElementsMaster = new()
            {
                dataElementsIndiv =
                [
                    new() { elementManagementData = new() { segmentName = "TK" }, ticketElement = new() { ticket = new() { indicator = "OK" } } },
                    new() { elementManagementData = new() { segmentName = "RF" }, freetextData = new() { longFreetext = "TEST" } },
                ]
            },
        });
        // This takes the first header's first reservation control number, which is the new record
        // locator. It throws if the reply carries none.
        return reply.pnrHeader![0].reservationInfo[0].controlNumber;
    }

    /// <summary>
    /// Both travellers share one surname and differ only by first name, each with passenger type
    /// ADT.
    /// </summary>
    private static PNR_AddMultiElementsTravellerInfo6 Name(string firstName) => new()
    {
        passengerData = [new() { travellerInformation = new() { traveller = new() { surname = "SVENSSON" }, passenger = [new() { firstName = firstName, type = "ADT" }] } }],
    };
}
