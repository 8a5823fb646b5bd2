// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: reads the SOAP 1.1 envelope, runs the operation named by the body's root element and writes the reply envelope.
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using webservices.amadeus;

namespace AmadeusWebServices;

/// <summary>
/// Parses the SOAP 1.1 envelope and picks a handler by the body root element's qualified name; the
/// SOAPAction is only quoted in the fault text. It then opens or continues a session through
/// SessionRegistry, runs the handler under a lock on that session, and wraps the reply in the
/// session's reply headers. Bad XML, a missing body, an unknown operation or a refused session each
/// give a 500 fault with no header. Read and Write share one serializer cache per type, and stores
/// not passed in are created here.
/// </summary>
public sealed class SoapService
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new();

    private readonly SessionRegistry _sessions;
    private readonly PnrStore _store;
    private readonly Dictionary<XName, Func<XElement, SessionContext, object>> _operations;

    public SoapService(SessionRegistry sessions, PnrStore store, VirtualCardStore? cards = null, OfficeStore? offices = null, TicketStore? tickets = null, RateStore? rates = null)
    {
        cards ??= new VirtualCardStore();
        offices ??= new OfficeStore();
        tickets ??= new TicketStore(store);
        rates ??= new RateStore();
        _sessions = sessions;
        _store = store;
        // The body's root element (name and message-version namespace) names the operation, as the
        // SOAPAction does; only the versions the adapter sends are known.
        _operations = new()
        {
            [Root<PNR_AddMultiElements6>()] = (body, ctx) => _store.AddMultiElements(ctx, Read<PNR_AddMultiElements6>(body)),
            [Root<PNR_Retrieve>()] = (body, ctx) => _store.Retrieve(ctx, Read<PNR_Retrieve>(body)),
            [Root<Ticket_DisplayTST>()] = (body, ctx) => _store.DisplayTst(ctx, Read<Ticket_DisplayTST>(body)),
            [Root<PNR_DisplayHistory>()] = (body, ctx) => _store.DisplayHistory(ctx, Read<PNR_DisplayHistory>(body)),
            [Root<AMA_PAY_GenerateVirtualCardRQ>()] = (body, ctx) => cards.Generate(ctx, Read<AMA_PAY_GenerateVirtualCardRQ>(body)),
            [Root<AMA_PAY_DeleteVirtualCardRQ>()] = (body, ctx) => cards.Delete(ctx, Read<AMA_PAY_DeleteVirtualCardRQ>(body)),
            [Root<Command_Cryptic>()] = (body, ctx) => Read<Command_Cryptic>(body) is var entry ? tickets.Cryptic(ctx, entry) ?? (object)offices.Cryptic(ctx, entry) : null!,
            [Root<Ticket_ProcessETicket>()] = (body, ctx) => tickets.Display(ctx, Read<Ticket_ProcessETicket>(body)),
            [Root<Queue_CountTotal>()] = (body, ctx) => offices.CountTotal(ctx, Read<Queue_CountTotal>(body)),
            [Root<Fare_DisplayCurrencyBankersRate>()] = (body, ctx) => rates.Display(ctx, Read<Fare_DisplayCurrencyBankersRate>(body)),
            [Root<Security_SignOut>()] = (body, ctx) => { ctx.SignOut = true; return new Security_SignOutReply1(); },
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
            return Fault("soap:Client", "Request is not XML: " + e.Message);
        }
        var headers = envelope.Element(Soap + "Header")?.Elements().ToList() ?? new List<XElement>();
        var body = envelope.Element(Soap + "Body")?.Elements().FirstOrDefault();
        if (envelope.Name != Soap + "Envelope" || body == null)
            return Fault("soap:Client", "Request is not a SOAP 1.1 envelope with a body");

        if (!_operations.TryGetValue(body.Name, out var operation))
            return Fault("soap:Client", $"Unknown operation {body.Name.LocalName} ({body.Name.NamespaceName}), SOAPAction '{soapAction}'");

        var session = _sessions.Open(headers, out var error);
        if (session == null)
            return Fault("soap:Client", error);

        object reply;
        lock (session)
        {
            reply = operation(body, session.Context);
        }
        var replyHeaders = _sessions.Close(session, headers);
        return (200, new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
            new XElement(Soap + "Header", replyHeaders),
            new XElement(Soap + "Body", Write(reply))));
    }

    private static (int, XElement) Fault(string code, string text) =>
        (500, new XElement(Soap + "Envelope",
            new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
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
