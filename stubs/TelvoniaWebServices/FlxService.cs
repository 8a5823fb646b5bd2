// Stand-in for Telvonia's FLX (JallaNex) web services, for the Telvonia adapter (021): reads the SOAP envelope (the transaction control header with the office's credentials, the request inside the transaction's REQ), runs the operation named by the SOAPAction and writes the reply envelope as FLX does (the reply inside XXTransactionResponse/RSP).
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using SoapWebServices.Telvonia.JallaNex;
using Ndc = SoapWebServices.Telvonia.Ndc;

namespace TelvoniaWebServices;

public sealed class FlxService
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace RetrieveNs = "http://eltatra.com/flx/PNRRetrieveRQ";
    private static readonly XNamespace TcNs = "http://eltatra.com/flx/tc";
    private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new();

    private readonly PnrStore _store;
    private readonly string _user;
    private readonly string _password;
    private readonly Dictionary<string, Func<XElement, object>> _operations;

    public FlxService(PnrStore store, string user, string password)
    {
        _store = store;
        _user = user;
        _password = password;
        // The SOAPAction names the operation; its request is the element of that name in the transaction's REQ.
        _operations = new()
        {
            ["PNRRetrieveRQ"] = request => new FlxTransactionResponse28 { PNRViewRS = Retrieve(Read<PNRRetrieveRQ>(request, RetrieveNs)) },
            ["OrderListRQ"] = request => new Ndc.FlxTransactionResponse5 { OrderListRS = NdcOrders.List(_store, Read<Ndc.OrderListRQ>(request, NdcOrders.ListNs)) },
            ["OrderRetrieveRQ"] = request => new Ndc.FlxTransactionResponse4 { OrderViewRS = NdcOrders.Retrieve(_store, Read<Ndc.OrderRetrieveRQ>(request, NdcOrders.RetrieveNs)) },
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
            return Fault("SOAP-ENV:Client", "Request is not XML: " + e.Message);
        }
        var body = envelope.Element(Soap + "Body")?.Elements().FirstOrDefault();
        if (envelope.Name != Soap + "Envelope" || body == null)
            return Fault("SOAP-ENV:Client", "Request is not a SOAP 1.1 envelope with a body");
        if (!_operations.TryGetValue(soapAction, out var operation))
            return Fault("SOAP-ENV:Client", $"Unknown operation '{soapAction}' (body {body.Name.LocalName})");

        // The transaction control header (t:TransactionControl, or t:Transaction within a provider session) carries the office's credentials.
        var control = envelope.Element(Soap + "Header")?.Elements().FirstOrDefault(h => h.Name.LocalName is "TransactionControl" or "Transaction");
        var tc = control == null ? null : Read<TransactionControl>(control, TcNs).tc;
        if (tc?.iden == null || tc.iden.u != _user || tc.iden.p != _password)
            return Fault("SOAP-ENV:Client", "Authentication failed: wrong or missing iden u/p in the transaction control");
        if (string.IsNullOrWhiteSpace(tc.iden.pseudocity))
            return Fault("SOAP-ENV:Client", "No pseudocity in the transaction control");

        // The body is the transaction (ns1:XXTransaction): its CONTEXT (within a provider session), then REQ with the request.
        var request = body.Elements().FirstOrDefault(e => e.Name.LocalName == "REQ")?.Elements().FirstOrDefault(e => e.Name.LocalName == soapAction);
        if (request == null)
            return Fault("SOAP-ENV:Client", $"No REQ/{soapAction} in the transaction");
        return (200, Envelope(Write(operation(request))));
    }

    /// <summary>The booking of the record locator, or the FLX error when there is none.</summary>
    private PNRViewRS Retrieve(PNRRetrieveRQ request)
    {
        var locator = request.Items?.OfType<RecordLocator10>().FirstOrDefault()?.Value;
        if (string.IsNullOrWhiteSpace(locator))
            return Error("RECORD LOCATOR REQUIRED");
        var pnr = _store.Find(locator);
        if (pnr == null)
            return Error($"NO RECORD FOR RECORD LOCATOR {locator.Trim().ToUpperInvariant()}");
        return View(pnr);
    }

    /// <summary>The PNRViewRS of a stored booking: identification, travelers, air segments and phones.</summary>
    private static PNRViewRS View(Pnr pnr) => new()
    {
        PNRIdentification = new PNRIdentification7
        {
            RecordLocator = new PNRIdentificationRecordLocator { Value = pnr.Locator },
            CreationAgent = pnr.CreationAgent,
            CreationPseudoCityCode = pnr.Pcc,
            CreationDate = new PNRIdentificationCreationDate { Value = pnr.CreatedUtc.Date, UTCDate = pnr.CreatedUtc.Date, UTCDateSpecified = true },
            CreationTime = new PNRIdentificationCreationTime { Value = pnr.CreatedUtc.ToString("HH:mm"), UTCTime = pnr.CreatedUtc, UTCTimeSpecified = true },
            Ownership = new Ownership10 { PseudoCityCode = pnr.Pcc },
        },
        Traveler = pnr.Travelers.Select((t, i) => new Traveler7
        {
            Type = t.Type,
            ElementNumber = $"{i + 1}.1",
            TravelerName = new TravelerTravelerName7 { Title = t.Title, GivenName = t.GivenName, Surname = t.Surname },
        }).ToArray(),
        AirGroup = new AirGroup2
        {
            Items = pnr.Flights.Select((f, i) => (object)new Flight9
            {
                ElementNumber = (i + 1).ToString(),
                Departure = new FlightDeparture9 { AirportCode = f.From, Date = f.Departure.Date, Time = f.Departure.ToString("HH:mm") },
                Arrival = new FlightArrival9 { AirportCode = f.To, Date = f.Arrival.Date, Time = f.Arrival.ToString("HH:mm") },
                Carrier = new FlightCarrier9 { AirlineCode = f.Carrier, FlightNumber = new FlightNumberWithSuffixType50 { Value = f.FlightNumber } },
                ClassOfService = f.ClassOfService,
                ActionCode = new FlightActionCode9 { Value = f.ActionCode },
                NumberInParty = new FlightNumberInParty9 { Value = f.NumberInParty.ToString() },
            }).ToArray(),
        },
        Telephone = pnr.Phones.Count == 0 ? null : pnr.Phones.Select(p => new Telephone
        {
            TelephoneNumber = p.Number,
            CityCode = p.CityCode,
            CountryCode = p.CountryCode == null ? null : new CountryCode61 { Value = p.CountryCode },
        }).ToArray(),
    };

    private static PNRViewRS Error(string text) => new()
    {
        InfoGroup = new InfoGroup56 { Error = [new Error57 { Code = "PNR", Text = [text], ErrorType = "Application", Source = "FLX" }] },
    };

    /// <summary>
    /// Reads a request element as the generated class: the client sends it without the
    /// generated namespace, so every element is put into that namespace first.
    /// </summary>
    internal static T Read<T>(XElement element, XNamespace ns)
    {
        var copy = new XElement(element);
        foreach (var e in copy.DescendantsAndSelf())
        {
            e.Name = ns + e.Name.LocalName;
            e.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
        }
        var root = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), false).OfType<XmlRootAttribute>().FirstOrDefault()?.ElementName;
        copy.Name = ns + (string.IsNullOrEmpty(root) ? typeof(T).Name : root);
        using var reader = copy.CreateReader();
        return (T)Serializers.GetOrAdd(typeof(T), t => new XmlSerializer(t)).Deserialize(reader)!;
    }

    /// <summary>
    /// Writes the reply as FLX does: the generated reply's content, without namespaces, inside
    /// ns1:XXTransactionResponse (ns1 = "xxs") and RSP.
    /// </summary>
    private static XElement Write(object reply)
    {
        var doc = new XDocument();
        using (var writer = doc.CreateWriter())
            Serializers.GetOrAdd(reply.GetType(), t => new XmlSerializer(t)).Serialize(writer, reply);
        var root = doc.Root!;
        foreach (var e in root.DescendantsAndSelf())
        {
            e.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
            e.Name = e.Name.LocalName;
        }
        XNamespace xxs = "xxs";
        return new XElement(xxs + "XXTransactionResponse", new XAttribute(XNamespace.Xmlns + "ns1", xxs), new XElement("RSP", root.Elements()));
    }

    private static XElement Envelope(XElement body) =>
        new(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Soap), new XElement(Soap + "Body", body));

    private static (int, XElement) Fault(string code, string text) =>
        (500, Envelope(new XElement(Soap + "Fault", new XElement("faultcode", code), new XElement("faultstring", text))));
}
