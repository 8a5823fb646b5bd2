using BelbeRix;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using EVDEFEN.Travel.Telvonia.Tasks;
using EVDEFEN.Travel.Tests;
using SoapWebServices.Telvonia.Ndc;
using TelvoniaWebServices;
using Xunit;

namespace EVDEFEN.Travel.Telvonia.Tests;

/// <summary>
/// The Telvonia order tasks, run as the task executor runs them (TaskRun), through a Telvonia NDC
/// session against the stand-in, which lists and reads the NDC orders it holds.
/// </summary>
[Collection("Telvonia")]
public class OrderTaskTests(TelvoniaFixture fixture)
{
    private const string State = "SELECT state FROM gdsndcordersinfo WHERE orderid = $1";

    /// <summary>An NDC order of the office STOTV0100, made at createdUtc.</summary>
    private static Pnr Order(DateTime createdUtc)
    {
        var departure = DateTime.Today.AddDays(20).AddHours(9);
        return new Pnr
        {
            Pcc = "STOTV0100", CreationAgent = "WSUSER", CreatedUtc = createdUtc, Travelers = [new("SVENSSON", "ANNA")],
            Flights = [new("TV", "1415", "Y", "ARN", "CPH", departure, departure.AddHours(1), "HK", 1)],
        };
    }

    /// <summary>TelvoniaOrdersLoadTask: the office's orders of the previous UTC day are recorded for download and the download task is queued; an order of today waits for tomorrow's run.</summary>
    [Fact]
    public async Task Load_task_records_the_previous_days_orders_and_queues_their_download()
    {
        TelvoniaSettings.TelvoniaOrdersLoadTaskEnabled = true;
        var yesterdays = fixture.Store.AddOrder(Order(DateTime.UtcNow.Date.AddHours(-12)));
        var todays = fixture.Store.AddOrder(Order(DateTime.UtcNow));

        await TaskRun.RunAsync(new TelvoniaOrdersLoadTask());

        Assert.Equal((short)GdsNdcOrderInfo.StateEnum.SessionCreated, TaskRun.Sql(State, yesterdays));
        Assert.Null(TaskRun.Sql(State, todays));
        Assert.NotNull(TaskRun.Sql("SELECT id FROM taskinstance WHERE parentid = $1", typeof(TelvoniaOrdersDownloadTask).GetFullName()));
    }

    /// <summary>TelvoniaOrdersLoadTask: every office's orders are listed for that office, though the one NDC session stands in the configured office STOTV0100.</summary>
    [Fact]
    public async Task Load_task_lists_each_office_its_own_orders()
    {
        TelvoniaSettings.TelvoniaOrdersLoadTaskEnabled = true;
        TelvoniaFixture.AddOffice("STOTV0200", "TV", "STO", "23456786");
        var order = Order(DateTime.UtcNow.Date.AddHours(-12));
        order.Pcc = "STOTV0200";
        var orderId = fixture.Store.AddOrder(order);

        await TaskRun.RunAsync(new TelvoniaOrdersLoadTask());

        Assert.Equal((short)GdsNdcOrderInfo.StateEnum.SessionCreated, TaskRun.Sql(State, orderId));
        Assert.Equal("STOTV0200", TaskRun.Sql("SELECT officeid FROM gdsndcordersinfo WHERE orderid = $1", orderId));
    }

    /// <summary>TelvoniaOrdersDownloadTask: a listed order still waiting is read from Telvonia; its booking (the airline's record locator) is stored and the order marked Parsed.</summary>
    [Fact]
    public async Task Download_task_stores_the_booking_of_a_listed_order()
    {
        TelvoniaSettings.TelvoniaOrdersLoadTaskEnabled = true;
        var order = Order(DateTime.UtcNow);
        var orderId = fixture.Store.AddOrder(order);
        // listed as the load task lists it, on the sales day the booking is dated (the office's local day)
        var salesDay = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, "Europe/Stockholm").Date;
        await using (var context = new DataContext())
        await using (var info = await GdsNdcOrderInfo.GetOrCreateAsync(context, GdsEnum.Telvonia, orderId, salesDay, "STOTV0100", CancellationToken.None))
        {
            (info.OrderCreationDate, info.State) = (salesDay, GdsNdcOrderInfo.StateEnum.SessionCreated);
            Assert.True(await info.SaveAsync(context, false, CancellationToken.None));
        }

        await TaskRun.RunAsync(new TelvoniaOrdersDownloadTask());

        Assert.Equal((short)GdsNdcOrderInfo.StateEnum.Parsed, TaskRun.Sql(State, orderId));
        Assert.Equal(order.Locator, TaskRun.Sql("SELECT pnr FROM gdsndcordersinfo WHERE orderid = $1", orderId));
        Assert.Equal(1L, TaskRun.Sql("SELECT count(*) FROM gdsbooking WHERE pnr = $1", order.Locator));
    }

    /// <summary>NdcExpOrderReshopFunction: a flight-specific reshop of an order describes a segment that lands the next day with its own arrival date.</summary>
    [Fact]
    public async Task Flight_specific_reshop_sends_the_arrival_date_of_an_overnight_segment()
    {
        var departure = DateTime.Today.AddDays(20);
        await using var context = new DataContext();
        var opened = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.NDCTelvonia, null, CancellationToken.None);
        await using var session = Assert.IsType<TelvoniaNdcSession>(opened.Session);
        var reshop = new SentReshop(session);

        await reshop.NdcOrderReshopFlightSpecificAsync(context, "ORDER1", [], null, AirShoppingBestPricingOption.N, AirShoppingCabinClassOption.Any,
            AirShoppingBaggageOption.N, AirShoppingPriceType.Any, null,
            [new NdcAirShoppingResult.Offer { ShoppingFlightRefs = ["FL1"], Segments = [new NdcAirShoppingResult.Offer.Segment { ShoppingSegmentRef = "SEG1", BoardingClass = "Y" }] }],
            null,
            new NdcAirShoppingResult.NdcDataLists
            {
                OriginDestinations = [new NdcAirShoppingResult.NdcDataListsOriginDestination { DepartureCode = "ARN", ArrivalCode = "CPH", FlightReferences = "FL1" }],
                Flights = [new NdcAirShoppingResult.NdcDataListsFlight { FlightKey = "FL1", SegmentReferences = "SEG1" }],
                FlightSegments = [new NdcAirShoppingResult.NdcDataListsFlightSegment
                {
                    SegmentKey = "SEG1", DepartureCode = "ARN", DepartureDate = departure, DepartureTime = "23:30",
                    ArrivalCode = "CPH", ArrivalDate = departure.AddDays(1), ArrivalTime = "00:40", MarketingCarrier = "TV", FlightNumber = "1415", Equipment = "320",
                }],
            },
            CancellationToken.None);

        Assert.Equal(departure.AddDays(1), Assert.Single(reshop.Sent.OrderReshopRQ.DataLists.FlightSegmentList).Arrival.Date);
    }

    /// <summary>The reshop function with the request it would send kept instead of sent.</summary>
    private sealed class SentReshop(TelvoniaSession session) : NdcExpOrderReshopFunction(session)
    {
        public FlxTransaction7 Sent { get; private set; }

        protected override Task<OrderReshopRS> CallServiceAsync(DataContext context)
        {
            Sent = _request;
            return Task.FromResult(new OrderReshopRS());
        }
    }
}
