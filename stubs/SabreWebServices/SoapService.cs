// Stand-in for Sabre Web Services (SOAP) for the Sabre adapter's tests and runs: reads the SOAP 1.1 envelope, runs the operation named by the ebXML MessageHeader's Action and writes the reply envelope.
using System.Collections.Concurrent;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using webservices.sabre;

namespace SabreWebServices;

public sealed class SoapService
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XName MessageHeaderName = "{http://www.ebxml.org/namespaces/messageHeader}MessageHeader";
    private static readonly XName SecurityName = "{http://schemas.xmlsoap.org/ws/2002/12/secext}Security";
    private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new();

    private readonly SessionRegistry _sessions;
    private readonly Dictionary<string, (XName Root, Func<XElement, Session, object> Run)> _operations;

    public SoapService(SessionRegistry sessions, PnrStore store)
    {
        _sessions = sessions;
        // The ebXML Action names the operation (the adapter sends its function's SOAP action
        // name there); the body's root must be that operation's request.
        _operations = new()
        {
            ["SessionCloseRQ"] = (Root<SessionCloseRQ>(), (body, s) => { _sessions.Close(s); return new SessionCloseRS { status = "Approved", version = "1.0.0" }; }),
            ["ContextChangeLLSRQ"] = (Root<ContextChangeRQ>(), (body, s) => store.ContextChange(s, Read<ContextChangeRQ>(body))),
            ["EnhancedAirBookRQ"] = (Root<EnhancedAirBookRQ>(), (body, s) => store.AirBook(s, Read<EnhancedAirBookRQ>(body), body)),
            ["PassengerDetailsRQ"] = (Root<PassengerDetailsRQ>(), (body, s) => store.PassengerDetails(s, Read<PassengerDetailsRQ>(body), body)),
            ["EndTransactionLLSRQ"] = (Root<EndTransactionRQ>(), (body, s) => store.EndTransaction(s, Read<EndTransactionRQ>(body))),
            ["IgnoreTransactionLLSRQ"] = (Root<IgnoreTransactionRQ>(), (body, s) => store.Ignore(s)),
            ["TravelItineraryReadRQ"] = (Root<TravelItineraryReadRQ>(), (body, s) => store.Read(s, Read<TravelItineraryReadRQ>(body))),
        };
    }

    public (int Status, XElement Envelope) Handle(string requestXml, string soapAction)
    {
        XElement envelope;
        try
        {
            envelope = XElement.Parse(requestXml);
        }
        catch (XmlException e)
        {
            return Fault("soap-env:Client", "Request is not XML: " + e.Message);
        }
        var headers = envelope.Element(Soap + "Header")?.Elements().ToList() ?? new List<XElement>();
        var body = envelope.Element(Soap + "Body")?.Elements().FirstOrDefault();
        if (envelope.Name != Soap + "Envelope" || body == null)
            return Fault("soap-env:Client", "Request is not a SOAP 1.1 envelope with a body");

        var headerElement = headers.FirstOrDefault(h => h.Name == MessageHeaderName);
        var messageHeader = headerElement == null ? null : Read<MessageHeader>(headerElement);
        var action = string.IsNullOrEmpty(messageHeader?.Action) ? body.Name.LocalName : messageHeader.Action;
        var securityElement = headers.FirstOrDefault(h => h.Name == SecurityName);
        var security = securityElement == null ? null : Read<Security4>(securityElement);

        Session? session;
        object reply;
        if (action == "SessionCreateRQ")
        {
            if (body.Name != Root<SessionCreateRQ>())
                return Fault("soap-env:Client", $"Body {body.Name} is not the request of {action}");
            session = _sessions.Create(security?.UsernameToken, Read<SessionCreateRQ>(body), out var error);
            if (session == null)
                return Fault("soap-env:Client.AuthenticationFailed", error);
            reply = new SessionCreateRS { status = "Approved", version = "1.0.0", ConversationId = messageHeader?.ConversationId };
        }
        else
        {
            if (!_operations.TryGetValue(action, out var operation))
                return Fault("soap-env:Client.InvalidAction", $"Unknown operation {action} (body {body.Name.LocalName}, SOAPAction '{soapAction}')");
            if (body.Name != operation.Root)
                return Fault("soap-env:Client", $"Body {body.Name} is not the request of {action}");
            session = _sessions.Find(security?.BinarySecurityToken);
            if (session == null)
                return Fault("soap-env:Client.InvalidSecurityToken", "Invalid or Expired binary security token: " + security?.BinarySecurityToken);
            lock (session)
                reply = operation.Run(body, session);
        }

        var replyHeaders = new List<XElement> { Write(ReplyHeader(messageHeader, action)) };
        if (!session.Closed)
            replyHeaders.Add(Write(new Security4 { BinarySecurityToken = session.Token }));
        return (200, new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soap-env", Soap.NamespaceName),
            new XElement(Soap + "Header", replyHeaders),
            new XElement(Soap + "Body", reply as XElement ?? Write(reply))));
    }

    /// <summary>The reply's ebXML header: from the service back to the caller, action ...RQ answered by ...RS.</summary>
    private static MessageHeader ReplyHeader(MessageHeader? request, string action) => new()
    {
        From = new From { PartyId = new[] { new PartyId { Value = "webservices.sabre.com" } } },
        To = new To { PartyId = request?.From?.PartyId?.Select(p => new PartyId { Value = p.Value }).ToArray() },
        CPAId = request?.CPAId,
        ConversationId = request?.ConversationId,
        Service = request?.Service,
        Action = action.EndsWith("RQ", StringComparison.Ordinal) ? action[..^2] + "RS" : action,
        MessageData = new MessageData
        {
            MessageId = Guid.NewGuid().ToString("N") + "@webservices.sabre.com",
            Timestamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture),
            RefToMessageId = request?.MessageData?.MessageId,
        },
    };

    private static (int, XElement) Fault(string code, string text) =>
        (500, new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soap-env", Soap.NamespaceName),
            new XElement(Soap + "Body",
                new XElement(Soap + "Fault",
                    new XElement("faultcode", code),
                    new XElement("faultstring", text)))));

    private static XName Root<T>()
    {
        var root = (XmlRootAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(XmlRootAttribute))!;
        return XName.Get(string.IsNullOrEmpty(root.ElementName) ? typeof(T).Name : root.ElementName, root.Namespace ?? "");
    }

    public static T Read<T>(XElement element)
    {
        using var reader = element.CreateReader();
        return (T)Serializers.GetOrAdd(typeof(T), t => new XmlSerializer(t)).Deserialize(reader)!;
    }

    public static XElement Write(object value)
    {
        var document = new XDocument();
        using (var writer = document.CreateWriter())
            Serializers.GetOrAdd(value.GetType(), t => new XmlSerializer(t)).Serialize(writer, value);
        var root = document.Root!;
        root.Remove();
        return root;
    }
}
