using BrivoLio;
using EVDEFEN.TestDatabase;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using FenvaTo.RestClient.Models;
using MivoNix.Common;
using Npgsql;
using Xunit;

namespace EVDEFEN.Travel.TravelportJson.Tests;

/// <summary>
/// An EMD is filled from the JSON API's ticket list reply: number, issuing office and date,
/// passenger, and one coupon for each segment of its documents. The issuing office is read from
/// the test database.
/// </summary>
public class EmdReplyTests
{
    [Fact]
    public async Task The_segments_of_the_reply_become_the_coupons_of_the_EMD()
    {
        await using var core = await TestControlCore.StartAsync(LicenseTypeEnum.SchemeProcessor);
        TestReferenceData.AddPlaces(("STO", 'C', "STO", "Europe/Stockholm"));
        TestReferenceData.InstallTimeZoneData();
        // The schema's Gds column (varchar(10)) is too narrow for "TravelportJsonAir"; widened here for the office row.
        await using (var db = new NpgsqlConnection(TestDatabase.TestDatabase.Use()))
        {
            await db.OpenAsync();
            await new NpgsqlCommand("ALTER TABLE GdsOfficeInfo ALTER COLUMN Gds TYPE varchar(20)", db).ExecuteNonQueryAsync();
        }
        await using var context = new DataContext();
        Assert.True(await new GdsOfficeInfo(context, GdsEnum.TravelportJsonAir, "E1M2", "STO", false).SaveAsync(context));
        var reply = new TicketListResponseWrapper
        {
            TicketListResponse = new TicketListResponse
            {
                TicketID = [new Ticket
                {
                    Identifier = new Identifier { Value = "1172400000001" },
                    AgencyInfo = new AgencyInfo { TicketingPCC = "E1M2", TicketedDate = "2024-05-01T10:00:00" },
                    PersonName = new PersonName { Given = "ANNA", Surname = "SVENSSON" },
                    TicketSegment = [new TicketSegment
                    {
                        Sequence = 1, Carrier = "SK", Number = "1415", Status = TicketStatusEnum.OpenForUse,
                        Departure = new Departure { Location = "ARN" }, Arrival = new Arrival { Location = "CPH" },
                    }],
                }],
            },
        };
        var emd = new GdsEmd("1172400000001", GdsEnum.TravelportJsonAir, null, [], null);

        await ReplyProcessor.ProcessEmdReplyAsync(emd, new TravelportJsonAirSession(), reply, context, CancellationToken.None);

        var coupon = Assert.Single(emd.Coupons);
        Assert.Equal(("1172400000001", "1", "ARN", "CPH", "SK", "1415", (EmdStatusEnum?)EmdStatusEnum.Open),
            (coupon.EmdNo, coupon.EmdCoupon, coupon.DepartureCode, coupon.ArrivalCode, coupon.CarrierCode, coupon.FlightNumber, coupon.CouponStatus));
    }
}
