/*
 * Builds an EMD image reply by hand with one coupon in state OpenForUse. It passes the reply,
 * together with an empty GdsEmd marked as Telvonia, to TelvoniaSession.FillEmdAsync. The fill
 * reports failure through ErrorMessage, so the test asserts that the message is null before
 * reading the coupons. The single coupon must map to EmdStatusEnum.Open and count as voidable.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;
using Xunit;

namespace EVDEFEN.Travel.Telvonia.Tests;

/// <summary>
/// The Telvonia EMD image (EMDImageRS) read into the EMD: its coupons keep the state the reply
/// gives them, which decides whether the EMD can still be voided or refunded.
/// </summary>
[Collection("Telvonia")]
public class EmdReadTests
{
    [Fact]
    public async Task A_coupon_open_for_use_is_read_as_open()
    {
        var image = new EMDImage61
        {
            DocumentNumber = "1234567890123",
            PNRIdentification = new EMDImagePNRIdentification1 { RecordLocator = "ABCDEF" },
            EMDIdentification = new EMDImageEMDIdentification1
            {
                RecordLocator = "ABCDEF", IssueDate = DateTime.Today, IssueTime = DateTime.Today.AddHours(10), IssuePlace = "STO", IssuingPCC = "STOTV0100",
            },
            Item = new Traveler2 { Type = "ADT", ElementNumber = new ElementNumber1 { TattooNumber = "1" }, TravelerName = new TravelerName2 { Surname = "SVENSSON", GivenName = "ANNA" } },
            EMDTotal = new EMDInfoEMDTotal1 { CurrencyCode = new CurrencyCode20 { Value = "SEK", NumberOfDecimals = "2" }, Total = "25000" },
            Services = [new EMDCoupon2 { CouponNumber = "1", CouponStatus = EMDCouponCouponStatus1.OpenForUse, Description = "PREPAID BAGGAGE" }],
        };
        // The GDS is set on the EMD before the fill and is the same value that is passed to
        // FillEmdAsync.
        var emd = new GdsEmd(true) { Gds = GdsEnum.Telvonia };

        await using var context = new DataContext();
        // The image is wrapped in a one-element array. The fill writes into emd, which the checks
        // then read.
        var result = await TelvoniaSession.FillEmdAsync(context, GdsEnum.Telvonia, new EMDImageRS { EMDImage = [image] }, emd);
        Assert.True(result.ErrorMessage == null, result.ErrorMessage);

        var coupon = Assert.Single(emd.Coupons);
        Assert.Equal(EmdStatusEnum.Open, coupon.CouponStatus);
        Assert.True(coupon.IsVoidableStatus);
    }
}
