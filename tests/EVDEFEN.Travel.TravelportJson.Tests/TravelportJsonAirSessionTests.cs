/*
 * Feeds hand-built JSON API reply models to two static readers of TravelportJsonAirSession.
 * ProcessOfferingsAirChangeRS reads a change-offering reply, and Process_ReceiptListResponseRS
 * reads a receipt list. Each test builds the smallest reply that reaches the case it checks.
 */
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using FenvaTo.RestClient.Models;
using Xunit;

namespace EVDEFEN.Travel.TravelportJson.Tests;

/// <summary>
/// The session's reading of JSON API replies into the adapter's results.
/// </summary>
public class TravelportJsonAirSessionTests
{
    [Fact]
    public void A_first_class_segment_of_a_change_offering_is_reported_in_First()
    {
        // One flight segment with sequence 1 refers to flight s1. The flight product's
        // SegmentSequence of [1] ties the First cabin, class F and fare FOW to that segment.
        var product = new ProductAir
        {
            FlightSegment = [new FlightSegment { Sequence = 1, Flight = new FlightID { FlightRef = "s1" } }],
            PassengerFlight = [new PassengerFlight
            {
                PassengerTypeCode = "ADT",
                FlightProduct = [new FlightProduct { SegmentSequence = [1], Cabin = CabinAirEnum.First, ClassOfService = "F", FareBasisCode = "FOW", FareType = FareTypeEnum.Published }],
            }],
        };
        // The reference list resolves s1 to a carrier and flight number. One offering with one
        // product is expected to give one origin-destination holding one offer.
        var reply = new CatalogOfferingsAirChangeResponseWrapper
        {
            CatalogOfferingsAirChangeResponse = new CatalogOfferingsAirChangeResponse
            {
                ReferenceList = [new ReferenceListFlight { Flight = [new Flight { Id = "s1", Carrier = "SK", Number = "1415" }] }],
                CatalogOfferings = new CatalogOfferings
                {
                    Identifier = new Identifier { Value = "search1" },
                    CatalogOffering = [new CatalogOfferingModify
                    {
                        Identifier = new Identifier { Authority = "SK", Value = "offer1" },
                        Price = new PriceDetail { TotalPrice = 9000, CurrencyCode = new CurrencyCode { Value = "SEK" }, PriceBreakdown = [] },
                        ProductOptions = [new ProductOptions { Product = [product] }],
                    }],
                },
            },
        };

        var result = TravelportJsonAirSession.ProcessOfferingsAirChangeRS(reply);

        // The enum value CabinAirEnum.First must come out as the text First on the only segment of
        // that offer.
        Assert.Equal("First", Assert.Single(result.OriginDestinations[0].Offers[0].Segments).CabinType);
    }

    [Fact]
    public void Receipts_are_sorted_into_refunds_retained_and_voids()
    {
        // Sets the number and the same traveller reference on any document subtype, so the three
        // documents differ only in their type and number.
        static Document Doc(Document d, string number)
        {
            d.Number = number;
            d.TravelerIdentifierRef = new TravelerIdentifierRef { Value = "trav_1" };
            return d;
        }
        var reply = new ReceiptListResponseWrapper
        {
            ReceiptListResponse = new ReceiptListResponse
            {
                ReceiptID = [new ReceiptPayment { Document = [Doc(new DocumentTicketRefund(), "R1"), Doc(new DocumentTicketRetained(), "C1"), Doc(new DocumentTicketVoid(), "V1")] }],
            },
        };

        // The reader returns four lists, and a document's subtype decides which list it lands in.
        var (holds, refunds, cashed, voids) = TravelportJsonAirSession.Process_ReceiptListResponseRS(reply);

        // No document here is a hold, so holds stays empty, while refund R1, retained C1 and void
        // V1 each fill exactly one of the other lists.
        Assert.Empty(holds);
        Assert.Equal(("R1", "C1", "V1"), (Assert.Single(refunds).documentNumber, Assert.Single(cashed).documentNumber, Assert.Single(voids).documentNumber));
    }
}
