/*
 * Feeds hand-written reply XML to XmlSerializer and checks that nested elements, attributes, text
 * content and choice members land in the generated response types. Each test reads one document
 * through Read and walks the resulting object graph.
 */
using System.Xml.Serialization;
using SoapWebServices.Telvonia.JallaNex;
using Xunit;

namespace SoapWebServices.Telvonia.JallaNex.Tests;

public class ResponseXmlReadTests
{
    /// <summary>
    /// A new serializer is built for T on every call; the document's root element and default
    /// namespace must match T's root mapping, or Deserialize throws.
    /// </summary>
    private static T Read<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml))!;

    [Fact]
    public void FareSearchFareGroupReadsLegsPricesAndCurrency()
    {
        var rs = Read<FareSearchRS>(
            "<FareSearchRS xmlns='http://eltatra.com/flx/FareSearchRS'><FareGroup Source='AA'>" +
            "<OriginDestination Origin='DFW' Destination='ORD'><Flight MarketingCarrier='AA'><Segment SchedulingStatus='HK'/></Flight></OriginDestination>" +
            "<TravelerGroup TypeRequested='ADT'><TravelerIDRef Code='1'/><Price Total='12345'><BaseFare Amount='10000'/><Taxes Amount='2345'/></Price>" +
            "<FareRules><FareInfo FareRefKey='K1'><RelatedSegment Origin='DFW' Destination='ORD' ClassOfService='Y' Cabin='Economy' BaggageAllowance='1PC'/>" +
            "<FareBasisCode Code='MAIN'>YRT</FareBasisCode></FareInfo><FareCalculation>DFW AA ORD</FareCalculation></FareRules></TravelerGroup>" +
            "<CurrencyCode NumberOfDecimals='2'>USD</CurrencyCode></FareGroup></FareSearchRS>");
        // Repeated elements map to arrays, which is why Single is used here and [0] indexing
        // below.
        var g = Assert.Single(rs.FareGroup);
        Assert.Equal("USD", g.CurrencyCode.Value);
        // NumberOfDecimals comes back as the string "2", not as a number.
        Assert.Equal("2", g.CurrencyCode.NumberOfDecimals);
        Assert.Equal("ORD", g.OriginDestination[0].Destination);
        Assert.Equal("HK", g.OriginDestination[0].Flight[0].Segment[0].SchedulingStatus);
        var t = Assert.Single(g.TravelerGroup);
        // Price reaches the traveler group through the choice member Item, so its concrete type is
        // checked before it is used.
        var price = Assert.IsType<Price>(t.Item);
        // Amounts stay text, so "12345" is not scaled by the two decimals.
        Assert.Equal("12345", price.Total);
        Assert.Equal("2345", price.Taxes.Amount);
        Assert.Equal("YRT", t.FareRules.FareInfo[0].FareBasisCode.Value);
        Assert.Equal("Y", t.FareRules.FareInfo[0].RelatedSegment[0].ClassOfService);
    }

    [Fact]
    public void EmdImageReadsTravelerTotalAndCardChoice()
    {
        var rs = Read<EMDImageRS>(
            "<EMDImageRS xmlns='http://eltatra.com/flx/EMDImageRS'><EMDImage Source='1V' Status='ISSUED'>" +
            "<DocumentNumber>0011234567890</DocumentNumber><Traveler Type='ADT'><TravelerName><Surname>DOE</Surname><GivenName>JOHN</GivenName></TravelerName></Traveler>" +
            "<EMDTotal Total='5000'><CurrencyCode NumberOfDecimals='2'>EUR</CurrencyCode></EMDTotal>" +
            "<FormOfPayment><CreditCard><CCCode>VI</CCCode><CCNumber>4111XXXXXXXX1111</CCNumber></CreditCard></FormOfPayment></EMDImage></EMDImageRS>");
        var image = Assert.Single(rs.EMDImage);
        Assert.Equal("0011234567890", image.DocumentNumber);
        // Traveler is also held in a choice member Item, checked as Traveler2.
        Assert.Equal("DOE", Assert.IsType<Traveler2>(image.Item).TravelerName.Surname);
        // CurrencyCode is cast to CurrencyCodeType20 to reach its Value.
        var currency = (CurrencyCodeType20)image.EMDTotal.CurrencyCode;
        Assert.Equal("EUR", currency.Value);
        var card = Assert.Single(image.FormOfPayment.CreditCard);
        // ItemsElementName records which element each Items entry came from, in document order:
        // CCCode then CCNumber give Item2 then Item3.
        Assert.Equal(new[] { ItemsChoiceType25.Item2, ItemsChoiceType25.Item3 }, card.ItemsElementName);
        // Items[0] lines up with ItemsElementName[0], so it is the CCCode value.
        Assert.Equal("VI", Assert.IsType<FormOfPaymentCreditCardCCCode1>(card.Items[0]).Value);
    }
}
