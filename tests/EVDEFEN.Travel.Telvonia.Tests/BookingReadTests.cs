using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using MivoNix.Common;
using Npgsql;
using SoapWebServices.Telvonia.Ndc;
using TelvoniaWebServices;
using Xunit;

namespace EVDEFEN.Travel.Telvonia.Tests;

/// <summary>
/// The Telvonia backend, found through the object fabric from its configuration, reads a booking
/// from Telvonia's FLX web services (the stand-in) into the booking: record locator, owning office,
/// passengers and flight segments. The office's credentials and the carrier's connection come from
/// the office settings (OfficeInfoExTelvonia, GdsOfficeInfo) and TelvoniaSettings, as in the programs (TelvoniaFixture);
/// the session runs under a licence of the control core, and a second read in the same data context
/// takes the session already open.
/// </summary>
[Collection("Telvonia")]
public class BookingReadTests(TelvoniaFixture fixture)
{
    [Fact]
    public async Task Backend_reads_the_pnr_into_the_booking()
    {
        var store = fixture.Store;
        var departure = DateTime.Today.AddDays(30).AddHours(7);
        var locator = store.Add(new Pnr
        {
            Pcc = "STOTV0100", CreationAgent = "WSUSER",
            Travelers = [new("SVENSSON", "ANNA"), new("SVENSSON", "ERIK")],
            Flights = [new("TV", "1415", "Y", "ARN", "CPH", departure, departure.AddHours(1), "HK", 2)],
            Phones = [new("81234567", "46", "8")],
        });

        await using var context = new DataContext();
        var backend = ObjectFabric.Backends.OfType<TelvoniaBackend>().Single();
        var booking = new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.Telvonia, null));
        var result = await backend.FillBookingAsync(context, booking);

        Assert.True(result.FilledObject != null, result.ErrorMessage);
        var read = (GdsBooking)result.FilledObject;
        Assert.Equal(locator, read.PNR);
        Assert.Equal("STOTV0100", read.HomePCC);
        Assert.Equal(["SVENSSON/ANNA", "SVENSSON/ERIK"], read.GetPassengers(context).Select(p => p.LastName + "/" + p.FirstName).Order());
        var segment = Assert.Single(read.GetAllFlightSegments(context));
        Assert.Equal(("TV", "1415", "ARN", "CPH", "HK", departure, departure.AddHours(1)),
            (segment.MarketingCarrierCode, segment.FlightNumber, segment.DepartureCode, segment.ArrivalCode, segment.Status, segment.DepartureDateTime, segment.ArrivalDateTime));

        // Read again in the same data context: the open Telvonia session is taken again (the control core has one licence).
        var again = await backend.FillBookingAsync(context, new GdsBooking(true, booking.Id));
        Assert.True(again.FilledObject != null, again.ErrorMessage);
    }

    /// <summary>A phone of the booking is read as its text: "+" and the country code, the city code and the number.</summary>
    [Fact]
    public async Task Backend_reads_the_phone_with_its_country_and_city_code()
    {
        var departure = DateTime.Today.AddDays(30).AddHours(7);
        var locator = fixture.Store.Add(new Pnr
        {
            Pcc = "STOTV0100", CreationAgent = "WSUSER",
            Travelers = [new("SVENSSON", "ANNA")],
            Flights = [new("TV", "1415", "Y", "ARN", "CPH", departure, departure.AddHours(1), "HK", 1)],
            Phones = [new("81234567", "46", "8")],
        });

        await using var context = new DataContext();
        var backend = ObjectFabric.Backends.OfType<TelvoniaBackend>().Single();
        var result = await backend.FillBookingAsync(context, new GdsBooking(true, GdsBooking.EncodeId(locator, null, GdsEnum.Telvonia, null)));

        Assert.True(result.FilledObject != null, result.ErrorMessage);
        var phone = Assert.Single(((GdsBooking)result.FilledObject).Phones);
        Assert.Equal("+46 8 81234567", phone.Text);
    }

    /// <summary>An NDC order's ticket, not stored yet, whose coupon is already flown (no current airline info) and carries its baggage in the RFIC C remark is read.</summary>
    [Fact]
    public async Task Ndc_order_reads_a_flown_coupon_with_its_baggage_remark()
    {
        var departure = DateTime.Today.AddDays(-3).AddHours(7);
        var rs = new OrderViewRS
        {
            Items =
            [
                new OrderViewRSResponse
                {
                    Order = [new OrderViewRSResponseOrder { OrderID = "TV_ORDER_FLOWN", Owner = "TV", BookingReferences = [new BookingReferenceType9 { ID = "FLOWNA" }] }],
                    DataLists = new OrderViewRSResponseDataLists
                    {
                        PassengerList = [new PassengerType6 { PassengerID = "PAX1", PTC = "ADT", Individual = new IndividualType6 { GivenName = ["ANNA"], Surname = "SVENSSON" } }],
                        FlightSegmentList =
                        [
                            new ListOfFlightSegmentType9
                            {
                                SegmentKey = "SEG1",
                                Departure = new Departure10 { AirportCode = new FlightDepartureTypeAirportCode10 { Value = "ARN" }, Date = departure.Date, Time = "07:00" },
                                Arrival = new Arrival10 { AirportCode = new FlightArrivalTypeAirportCode10 { Value = "CPH" }, Date = departure.Date, Time = "08:00" },
                                MarketingCarrier = new MarketingCarrierFlightType9 { AirlineID = new AirlineID9 { Value = "TV" }, FlightNumber = new FlightNumber10 { Value = "1415" } },
                                ClassOfService = new ClassOfService10 { Code = new FlightCOS_CoreTypeCode9 { Value = "Y" } },
                            },
                        ],
                    },
                    TicketDocInfos =
                    [
                        new OrderViewRSResponseTicketDocInfo
                        {
                            PassengerReference = "PAX1",
                            TicketDocument =
                            [
                                new TicketDocument8
                                {
                                    TicketDocNbr = "2201234567890", Type = "T", DateOfIssue = departure.Date.AddDays(-10), TimeOfIssue = "10:00",
                                    CouponInfo = [new CouponInfoType9 { CouponNumber = "1", Status = "F", Item = new FlownAirlineInfo9(), ReasonForIssuance = new CouponInfoTypeReasonForIssuance9 { RFIC = "C" }, Remark = "1PC" }],
                                },
                            ],
                        },
                    ],
                },
            ],
        };

        await using var context = new DataContext();
        var opened = await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsEnum.NDCTelvonia, null, CancellationToken.None);
        await using var session = Assert.IsType<TelvoniaNdcSession>(opened.Session);
        var result = await session.NdcProcessItineraryReadAsync(context, rs, new GdsBooking(false, GdsBooking.EncodeId("", null, session.GDSType)), CancellationToken.None);

        Assert.True(result.FilledObject != null, result.ErrorMessage);
    }

    /// <summary>
    /// A history group signed with a 12-hour time (6:27 PM as 0627P) is read with that time, and the
    /// groups after it are read too.
    /// </summary>
    [Fact]
    public async Task History_reads_groups_signed_with_a_12_hour_time()
    {
        var history = new SoapWebServices.Telvonia.JallaNex.History1
        {
            Text =
            [
                new() { Category = "REM", Value = "AR REM FIRST" },
                new() { Value = "R- WSUSER AGT-AB AGY-TV PCC-STOTV0100 RecFrom-P 0627P/15MAR" },
                new() { Category = "REM", Value = "AR REM SECOND" },
                new() { Value = "R- WSUSER AGT-AB AGY-TV PCC-STOTV0100 RecFrom-P 0700Z/16MAR" },
            ],
        };

        await using var context = new DataContext();
        var read = await new TelvoniaSession().On_TEST_GetItineraryHistoryAsync(context,
            new GdsBooking(true, GdsBooking.EncodeId("ABCDEF", null, GdsEnum.Telvonia, null)), CancellationToken.None,
            new SoapWebServices.Telvonia.JallaNex.PNRViewRS { History = [history] });

        Assert.Equal([new TimeSpan(18, 27, 0), new TimeSpan(7, 0, 0)], read.Records.Select(r => r.RecordTimeUtc.TimeOfDay));
    }
}
