// Stand-in for Travelport Universal API (uAPI, SOAP) for the Travelport adapter's tests and runs: reads the SOAP 1.1 envelope, runs the operation named by the body's request and writes the reply envelope (a SOAP fault for errors and for operations it does not serve).
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using webservices.travelport;

namespace TravelportUapi;

/// <summary>
/// Maps the XML root names of UniversalRecordImportReq and UniversalRecordRetrieveReq to
/// RecordStore calls, so only these two requests are served. Handle checks, in order, for parseable
/// XML, a SOAP Envelope with a body element, a served operation and a non-blank TargetBranch. Any
/// failure, or a SoapError reply, becomes a status-500 fault. Requests and replies go through
/// XmlSerializer, with one serializer cached per type.
/// </summary>
public sealed class SoapService
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace Common = "http://www.travelport.com/schema/common_v53_0";
    private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new();

    private readonly Dictionary<XName, Func<XElement, object>> _operations;

    public SoapService(RecordStore store)
    {
        _operations = new()
        {
            [Root<UniversalRecordImportReq>()] = body => store.Import(Read<UniversalRecordImportReq>(body)),
            [Root<UniversalRecordRetrieveReq>()] = body => store.Retrieve(Read<UniversalRecordRetrieveReq>(body)),
        };
    }

    public (int Status, XElement Envelope) Handle(string requestXml)
    {
        XElement envelope;
        try
        {
            envelope = XElement.Parse(requestXml);
        }
        catch (XmlException e)
        {
            return Fault("Client", "Request is not XML: " + e.Message);
        }
        var body = envelope.Element(Soap + "Body")?.Elements().FirstOrDefault();
        if (envelope.Name != Soap + "Envelope" || body == null)
            return Fault("Client", "Request is not a SOAP 1.1 envelope with a body");
        if (!_operations.TryGetValue(body.Name, out var operation))
            return Fault("Client", $"Operation {body.Name.LocalName} ({body.Name.NamespaceName}) is not served");
        if (string.IsNullOrWhiteSpace((string?)body.Attribute("TargetBranch")))
            return Fault("Server.Security", "TargetBranch is required");

        var reply = operation(body);
        if (reply is SoapError error)
            return Fault("Server.Business", error.Message, (string?)body.Attribute("TraceId"));
        return (200, new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "SOAP", Soap.NamespaceName),
            new XElement(Soap + "Body", Write(reply))));
    }

    /// <summary>A SOAP 1.1 fault; uAPI puts its error (code, trace id, description) in common:ErrorInfo under detail.</summary>
    private static (int, XElement) Fault(string code, string text, string? traceId = null) =>
        (500, new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "SOAP", Soap.NamespaceName),
            new XElement(Soap + "Body",
                new XElement(Soap + "Fault",
                    new XElement("faultcode", "SOAP:" + code),
                    new XElement("faultstring", text),
                    new XElement("detail",
                        new XElement(Common + "ErrorInfo",
                            new XElement(Common + "Code", code == "Server.Business" ? "3000" : "1000"),
                            new XElement(Common + "Service", "UniversalRecordService"),
                            new XElement(Common + "Type", code),
                            new XElement(Common + "Description", text),
                            new XElement(Common + "TransactionId", Guid.NewGuid().ToString("N").ToUpperInvariant()),
                            traceId == null ? null : new XElement(Common + "TraceId", traceId)))))));

    private static XName Root<T>()
    {
        var root = (XmlRootAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(XmlRootAttribute))!;
        return XName.Get(string.IsNullOrEmpty(root.ElementName) ? typeof(T).Name : root.ElementName, root.Namespace ?? "");
    }

    private static T Read<T>(XElement element)
    {
        using var reader = element.CreateReader();
        return (T)Serializers.GetOrAdd(typeof(T), t => new XmlSerializer(t)).Deserialize(reader)!;
    }

    private static XElement Write(object value)
    {
        var document = new XDocument();
        using (var writer = document.CreateWriter())
            Serializers.GetOrAdd(value.GetType(), t => new XmlSerializer(t)).Serialize(writer, value);
        var root = document.Root!;
        root.Remove();
        return root;
    }
}
