/*
 * Checks that GalileoSession.ReadEmd, given a reply with two EMD documents, leaves each stored
 * coupon tied to its own document number. Each coupon must also keep its SSR tattoo.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using webservices.travelport;
using Xunit;

namespace EVDEFEN.Travel.Travelport.Tests;

/// <summary>
/// Reading an EMD from Travelport onto the stored EMD.
/// </summary>
public class UapiEmdReadTests
{
    /// <summary>
    /// Builds a stored coupon with coupon number 1 on a fixed flight. Only the document number, the
    /// route and ssrTattoo differ between the coupons built here.
    /// </summary>
    private static GdsOptionalServiceCoupon StoredCoupon(string emdNo, string from, string to, string ssrTattoo)
        => new(emdNo, "1", "1", null, from, to, "SK", "1415", new DateTime(2027, 1, 10, 7, 0, 0), "OK", ssrTattoo, null, null,
            "Bag", [], null);

    private static ElectronicMiscDocument Document(string number, string from, string to)
        => new()
        {
            Number = number,
            EMDCoupon = [new EMDCoupon { Number = "1", Origin = from, Destination = to, Status = "O", SvcDescription = "Bag" }],
        };

    [Fact]
    public async Task Reading_a_two_document_emd_keeps_the_stored_coupons_of_both_documents()
    {
        await using var context = new DataContext();
        var emd = new GdsEmd
        {
            GdsBookingId = "B1",
            Coupons = [StoredCoupon("D1", "ARN", "CPH", "S1"), StoredCoupon("D2", "CPH", "ARN", "S2")],
        };

        new GalileoSession().ReadEmd(context, emd, new EMDInfo
        {
            ProviderCode = "1G",
            ElectronicMiscDocument = [Document("D1", "ARN", "CPH"), Document("D2", "CPH", "ARN")],
        });

        // Both documents have a coupon numbered 1, so the coupon number alone cannot tell them
        // apart. The tattoos S1 and S2 must stay with D1 and D2 respectively.
        Assert.Equal([("D1", "S1"), ("D2", "S2")], emd.Coupons.Select(c => (c.EmdNo, c.SsrTattoo)));
    }
}
