/*
 * Checks that the generated NDC message classes read and write correctly through XmlSerializer.
 * One test builds an OrderReshopRQ inside a FlxTransaction7 envelope, serializes it to text and
 * reads it back, checking the namespace, the values and the concrete types kept for choice items.
 * The other two read small XML fragments straight into generated classes and read them through the
 * interfaces IServiceDefinitionType and IAircraftCoreType. Each test builds its own serializer,
 * and the tests share no state.
 */
using System.IO;
using System.Xml.Serialization;
using SoapWebServices.Telvonia.Ndc;
using Xunit;

namespace SoapWebServices.Telvonia.Ndc.Tests;

public class RequestXmlTests
{
    [Fact]
    public void OrderReshopRequestSurvivesXmlRoundTrip()
    {
        // The Item properties are choices: the runtime type stored (reshop query, travel agency
        // sender) decides which element gets written, so the round trip checks that the same types
        // come back.
        var request = new FlxTransaction7
        {
            OrderReshopRQ = new OrderReshopRQ
            {
                Version = "17.2",
                TransactionIdentifier = "T-42",
                Document = new Document13 { ReferenceVersion = "1.0" },
                Party = new Party13
                {
                    Sender = new MsgPartiesTypeSender13
                    {
                        Item = new TravelAgencySender12
                        {
                            PseudoCity = new AgencyCoreRepTypePseudoCity12 { Value = "MOWR2" },
                            AgencyID = new AgencyID13 { Value = "92212345" },
                        },
                    },
                },
                Query = new OrderReshopRQQuery
                {
                    OrderID = "ORD-1",
                    Item = new OrderReshopRQQueryReshop(),
                },
            },
        };

        var serializer = new XmlSerializer(typeof(FlxTransaction7));
        var writer = new StringWriter();
        serializer.Serialize(writer, request);
        string xml = writer.ToString();

        var back = (FlxTransaction7)serializer.Deserialize(new StringReader(xml))!;

        // Finding this namespace in the text shows that the request is written under the
        // OrderReshopRQ message namespace.
        Assert.Contains("http://eltatra.com/flx/OrderReshopRQ", xml);
        Assert.Equal("17.2", back.OrderReshopRQ.Version);
        Assert.Equal("ORD-1", back.OrderReshopRQ.Query.OrderID);
        Assert.IsType<OrderReshopRQQueryReshop>(back.OrderReshopRQ.Query.Item);
        var sender = Assert.IsType<TravelAgencySender12>(back.OrderReshopRQ.Party.Sender.Item);
        Assert.Equal("MOWR2", sender.PseudoCity.Value);
        Assert.Equal("92212345", sender.AgencyID.Value);
    }

    [Fact]
    public void ServiceDefinitionWithoutBookingInstructionsHasNoSsrCode()
    {
        const string xml = "<ServiceDefinitionType xmlns=\"http://eltatra.com/flx/OrderViewRS\" ServiceDefinitionID=\"SRV1\" Owner=\"ZZ\"><Name>Extra bag</Name></ServiceDefinitionType>";

        // The fragment has no booking instructions, so SsrCode and Method, read through the
        // interface, must come back null.
        var sd = (IServiceDefinitionType)new XmlSerializer(typeof(ServiceDefinitionType9)).Deserialize(new StringReader(xml))!;

        Assert.Equal("SRV1", sd.ServiceDefinitionID);
        Assert.Null(sd.SsrCode);
        Assert.Null(sd.Method);
    }

    [Fact]
    public void EquipmentAircraftCodeIsReadThroughCoreTypeInterface()
    {
        const string xml = "<Equipment xmlns=\"http://eltatra.com/flx/OrderReshopRS\"><AircraftCode>320</AircraftCode><Name>Airbus A320</Name></Equipment>";

        var equipment = (IAircraftCoreType)new XmlSerializer(typeof(Equipment15)).Deserialize(new StringReader(xml))!;

        // AircraftCode is a wrapper with a Value; the null-conditional makes a code that is not
        // read fail this Equal instead of throwing.
        Assert.Equal("320", equipment.AircraftCode?.Value);
    }
}
