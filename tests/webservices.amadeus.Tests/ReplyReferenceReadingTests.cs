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
}
