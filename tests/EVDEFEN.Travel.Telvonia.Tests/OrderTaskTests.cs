using BelbeRix;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.Tasks;
using EVDEFEN.Travel.Tests;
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
}
