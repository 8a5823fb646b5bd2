using System.IO;
using System.Linq;
using System.Xml.Serialization;
using webservices.amadeus;
using Xunit;

namespace webservices.amadeus.Tests;

public class ReplyReferenceReadingTests
{
    // A lower-fares reply lists its passenger references as refDetails (qualifier + number); the
    // fare list must read both and hand them out through IFareList, which the pricing code reads.
    [Fact]
    public void LowerFaresPassengerReferences_AreReadAndSeenThroughIFareList()
    {
        const string ns = "http://xml.amadeus.com/TPLFRR_18_1_1A";
        var xml =
            "<fareList xmlns=\"" + ns + "\">" +
            "<paxSegReference><refDetails><refQualifier>PA</refQualifier><refNumber>2</refNumber></refDetails></paxSegReference>" +
            "</fareList>";
        var serializer = new XmlSerializer(typeof(Fare_PricePNRWithLowerFaresReplyFareList), new XmlRootAttribute("fareList") { Namespace = ns });
        var reply = (Fare_PricePNRWithLowerFaresReplyFareList)serializer.Deserialize(new StringReader(xml))!;

        var refDetails = ((IFareList)reply).paxSegReference.Single();
        Assert.Equal("PA", refDetails.refQualifier);
        Assert.Equal("2", refDetails.refNumber);
    }

    // A Types_v1 warnings block holds Warning elements of the warning type (with its own
    // attributes), not of the error type.
    [Fact]
    public void Types_v1_Warnings_AreReadAsWarnings()
    {
        const string ns = "http://xml.amadeus.com/2010/06/Types_v1";
        var xml = "<WarningsType xmlns=\"" + ns + "\"><Warning Type=\"3\" Code=\"100\">Seat not confirmed</Warning></WarningsType>";
        var serializer = new XmlSerializer(typeof(WarningsType), new XmlRootAttribute("WarningsType") { Namespace = ns });
        var reply = (WarningsType)serializer.Deserialize(new StringReader(xml))!;

        var warning = Assert.IsType<WarningType>(Assert.Single(reply.Warning));
        Assert.Equal(("3", "100", "Seat not confirmed"), (warning.Type, warning.Code, warning.Value));
    }
}
