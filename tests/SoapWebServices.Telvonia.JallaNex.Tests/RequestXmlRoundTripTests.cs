/*
 * Checks that XmlSerializer can map every request and response body type of the JallaNex bindings,
 * and that one ticket-issue request keeps its values through a serialize and deserialize round
 * trip.
 */
using System.Reflection;
using System.Xml.Serialization;
using SoapWebServices.Telvonia.JallaNex;
using Xunit;

namespace SoapWebServices.Telvonia.JallaNex.Tests;

public class RequestXmlRoundTripTests
{
    // The request and response body types of every binding: the stand-in SOAP client writes and
    // reads them with XmlSerializer, which must accept each whole type graph.
    public static IEnumerable<object[]> BindingBodyTypes() =>
        typeof(FlxTicketIssueBinding).Assembly.GetTypes()
            .Where(t => t.Name.EndsWith("Binding"))
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            .Where(m => m.Name.EndsWith("Async"))
            .SelectMany(m => new[]
            {
                m.GetParameters().Single(p => p.Name == "request").ParameterType,
                m.ReturnType.GetGenericArguments().Single(),
            })
            .Distinct()
            .OrderBy(t => t.Name)
            .Select(t => new object[] { t });

    [Theory]
    [MemberData(nameof(BindingBodyTypes))]
    public void XmlSerializerAcceptsBindingBody(Type bodyType)
    {
        // The XmlSerializer constructor maps the whole type graph and throws on any member it
        // cannot handle, so constructing it is the real test.
        var serializer = new XmlSerializer(bodyType);
        Assert.NotNull(serializer);
    }

    [Fact]
    public void TicketIssueRequestSurvivesXmlRoundTrip()
    {
        // Item is a choice member, and the round trip checks that its concrete type
        // TicketIssueRQExchangeReq survives.
        var request = new FlxTransaction56
        {
            Context = "CTX-1",
            TicketIssueRQ = new TicketIssueRQ
            {
                RecordLocator = new RecordLocator17 { Value = "ABC123" },
                Item = new TicketIssueRQExchangeReq(),
            },
        };

        var serializer = new XmlSerializer(typeof(FlxTransaction56));
        using var writer = new StringWriter();
        serializer.Serialize(writer, request);
        var xml = writer.ToString();
        // The serialized text must carry the TicketIssueRQ namespace.
        Assert.Contains("http://eltatra.com/flx/TicketIssueRQ", xml);

        // The same serializer reads the text back, so the written and read mappings must agree.
        var back = (FlxTransaction56)serializer.Deserialize(new StringReader(xml))!;
        Assert.Equal("ABC123", back.TicketIssueRQ.RecordLocator.Value);
        Assert.Equal("CTX-1", back.Context);
        Assert.IsType<TicketIssueRQExchangeReq>(back.TicketIssueRQ.Item);
    }
}
