using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using webservices.amadeus;
using Xunit;

namespace webservices.amadeus.Tests;

public class RequestSerializationTests
{
    // A request body goes out through XmlSerializer; a value set on it must come back unchanged
    // when the XML is read again, under the message's own root element and namespace.
    [Fact]
    public void IssueTicketRequest_RoundTripsThroughXml()
    {
        var request = new DocIssuance_IssueTicket
        {
            agentInfo = new TicketAgentInfoTypeI1
            {
                internalIdDetails = new InternalIDDetailsTypeI1 { inhouseId = "0001AA", type = "A" }
            }
        };
        var serializer = new XmlSerializer(typeof(DocIssuance_IssueTicket));
        var writer = new StringWriter();
        serializer.Serialize(writer, request);
        var xml = writer.ToString();

        Assert.Contains("http://xml.amadeus.com/TTKTIQ_15_1_1A", xml);
        var back = (DocIssuance_IssueTicket)serializer.Deserialize(new StringReader(xml))!;
        Assert.Equal("0001AA", back.agentInfo.internalIdDetails.inhouseId);
    }

    // Every request body the bindings send must be accepted by XmlSerializer, which walks the
    // type's whole graph (fields, XmlInclude'd subtypes, choice element types, enum values).
    [Fact]
    public void XmlSerializer_AcceptsEveryBindingRequest()
    {
        var bindings = new[] { typeof(AmadeusWebServicesBinding), typeof(PAY_VirtualCard_Binding), typeof(Travel_Management_Binding) };
        var types = bindings
            .SelectMany(b => b.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            .SelectMany(m => m.GetParameters().Where(p => p.Name == "request").Select(p => p.ParameterType))
            .Where(t => t.Namespace == "webservices.amadeus")
            .Distinct()
            .ToList();
        Assert.NotEmpty(types);
        var failures = types
            .Select(t => { try { _ = new XmlSerializer(t); return null; } catch (System.Exception e) { return t.Name + ": " + Flatten(e); } })
            .Where(f => f != null)
            .ToList();
        Assert.True(failures.Count == 0, string.Join("\n", failures));
    }

    private static string Flatten(System.Exception e) => e.InnerException == null ? e.Message : e.Message + " -> " + Flatten(e.InnerException);
}
