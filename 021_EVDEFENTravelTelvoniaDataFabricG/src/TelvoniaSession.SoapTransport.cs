/*
 * Sets up the SOAP client for this GDS session and reshapes every call passing through it. Hooks
 * rewrite the outgoing envelope and its serialized XML text, add HTTP headers, then undo the
 * renaming on the response XML and unwrap the response body. The request and response hooks both
 * depend on FlxSessionContext and the action name, and their string replacements mirror each other
 * so the typed models still line up. Booking lookups narrow the generic base results to PNRViewRS.
 * Ticket checks look for a ticket number among the PNR's ticket numbers and conjunction ranges,
 * then fall back to the ticket image.
 */
using System.Net;
using System.Security.Authentication;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Models;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Transport;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
    {
        /// <summary>
        /// Passes PNRViewRS as the type argument to the generic base loader, so callers of the
        /// caching interface get the typed response directly.
        /// </summary>
        public PNRViewRS GetCachedOrLoadBookResponse(
            DataContext context, string pnr,
            GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All,
            bool mandatoryLock = false)
                => GetCachedOrLoadBookResponse<PNRViewRS>(context, pnr, readBookParts, mandatoryLock);

        public Task<PNRViewRS> GetCachedOrLoadBookResponseAsync(
            DataContext context, string pnr, CancellationToken ct,
            GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All,
            bool mandatoryLock = false)
                => GetCachedOrLoadBookResponseAsync<PNRViewRS>(context, pnr, ct, readBookParts, mandatoryLock);

        public PNRViewRS? GetBookByPnr(DataContext context, string pnr, 
            GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All,
            bool mandatoryLock = false)
        {
            // The `as` cast turns a base result of any other type into null instead of throwing,
            // so null means either no booking or an unexpected response type.
            return GetBookResponseByPnr(context, pnr, readBookParts, mandatoryLock) as PNRViewRS;
        }

        public async Task<PNRViewRS?> GetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct,
            GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All,
            bool mandatoryLock = false)
        {
            return await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock) as PNRViewRS;
        }

        /// <summary>
        /// The cast holds only while Transport is the SoapTransportAdapter built by
        /// CreateTransport; any other IGdsTransport makes it throw InvalidCastException.
        /// </summary>
        public SoapClient SessionSoapClient => ((SoapTransportAdapter)Transport).Client;

        /// <summary>
        /// Hands over the factory method rather than a built client, so the adapter decides when
        /// CreateSoapClient runs.
        /// </summary>
        protected override IGdsTransport CreateTransport() => new SoapTransportAdapter(CreateSoapClient, null);

        private SoapClient CreateSoapClient()
        {
            // The handler is kept in a field as well as passed to the client; both certificate
            // callbacks accept a certificate only when there are no SSL policy errors.
            _httpHandler = new HttpClientHandler
            {
                CheckCertificateRevocationList = false,
                ServerCertificateCustomValidationCallback = ServerCertificateCustomValidationCallback,
                SslProtocols = SslProtocols.Tls12 | SslProtocols.Tls13
            };
            // ServicePointManager is process-wide, so one static handler is subscribed at most once.
            ServicePointManager.ServerCertificateValidationCallback -= ServerCertificateValidationCallback!;
            ServicePointManager.ServerCertificateValidationCallback += ServerCertificateValidationCallback!;
            var soapClient = new SoapClient(_httpHandler);
            // Each delegate covers one stage of a call: the envelope object, the serialized
            // request XML, the HTTP message, the raw response XML and the response envelope.
            soapClient.AddHandler(new DelegatingSoapHandler
            {
                OnSoapEnvelopeRequestAsyncAction = OnSoapEnvelopeRequestAsync,
                OnSoapRequestXmlAsyncAction = OnSoapRequestXmlAsync,
                OnHttpRequestAsyncAction = OnHttpRequestAsync,
                OnSoapResponseXmlAsyncAction = OnSoapResponseXmlAsync,
                OnSoapEnvelopeResponseAsyncAction = OnSoapEnvelopeResponseAsync,
            });

            // Format output xml
            soapClient.Settings.SerializationProvider.XmlWriterSettings.Indent = true;

            // default XML serializer namespaces just for report if set improperly
            if (soapClient.Settings.SerializationProvider is SoapEnvelopeSerializationProvider defaultProvider)
            {
                // More than one default namespace entry would add extra xmlns declarations that
                // the text replacements in OnSoapRequestXmlAsync do not expect, so the entries are
                // logged and then cleared.
                if (defaultProvider.XmlSerializerNamespaces.Count > 1)
                {
                    _logger.Debug("Unexpected XmlSerializerNamespaces (Count={Count} > 1) in default Settings.SerializationProvider:", defaultProvider.XmlSerializerNamespaces.Count);
                    foreach (XmlQualifiedName nsName in defaultProvider.XmlSerializerNamespaces.ToArray())
                    {
                        _logger.Debug("* {NSName} {NSNamespace}", nsName.Name, nsName.Namespace);
                    }
                    defaultProvider.XmlSerializerNamespaces = new XmlSerializerNamespaces(Array.Empty<XmlQualifiedName>());
                }
                if (!defaultProvider.XmlWriterSettings.OmitXmlDeclaration)
                    _logger.Debug("Unexpected OmitXmlDeclaration=false in default Settings.SerializationProvider");
                // Set unconditionally, so the serialized request always starts at the envelope
                // element, which the "<Envelope" replacement relies on.
                defaultProvider.XmlWriterSettings.OmitXmlDeclaration = true;
            }
            // Passed through from settings; it controls whether the client unwraps the envelope
            // only on an HTTP 200 response.
            soapClient.Settings.UnenvelopeOnlyHttpOk200 = TelvoniaSettings.TelvoniaUnenvelopeOnlyHttpOk200;

            return soapClient;
        }

        protected static bool ServerCertificateValidationCallback(object sender, 
            System.Security.Cryptography.X509Certificates.X509Certificate certificate, 
            System.Security.Cryptography.X509Certificates.X509Chain chain, 
            System.Net.Security.SslPolicyErrors sslpolicyerrors)
        {
            return sslpolicyerrors == System.Net.Security.SslPolicyErrors.None;
        }
        protected bool ServerCertificateCustomValidationCallback(HttpRequestMessage arg1, 
            System.Security.Cryptography.X509Certificates.X509Certificate2 arg2, 
            System.Security.Cryptography.X509Certificates.X509Chain arg3, 
            System.Net.Security.SslPolicyErrors arg4)
        {
            return arg4 == System.Net.Security.SslPolicyErrors.None;
        }

        private Task OnSoapEnvelopeRequestAsync(ISoapClient client, OnSoapEnvelopeRequestArguments arguments, CancellationToken ct)
        {
            // Removes every attribute from the body element, including namespace declarations,
            // before its children are regrouped.
            arguments.Envelope.Body?.Value?.RemoveAttributes();

            // Session open and release calls keep their body as serialized; only operation calls
            // are wrapped.
            if (string.Equals(arguments.Action, "GetProviderSession", StringComparison.InvariantCultureIgnoreCase)
                || string.Equals(arguments.Action, "ReleaseProviderSession", StringComparison.InvariantCultureIgnoreCase))
                // session is initial, nothing to do
                return Task.FromResult(true);

            // make request name "REQ"
            var requestXName = "REQ";
            // The REQ wrapper and CONTEXT element take the body element's namespace, so a body
            // with no element has nothing to build on.
            var namespaceName = arguments.Envelope.Body?.Value?.Name.NamespaceName;
            if (namespaceName == null)
            {
                throw new InvalidOperationException("NamespaceName is null for request body");
            }
            var requestNode = new XElement(XName.Get(requestXName, namespaceName));

            // The children are captured before ReplaceNodes detaches them, so they can be moved
            // under the REQ element afterwards.
            var requestInnerValues = arguments.Envelope.Body!.Value!.Elements().ToArray();

            var skipSessionContextForFS = TelvoniaSettings.TelvoniaFareSearchRQWithoutContext 
                && string.Equals(arguments.Action, "FareSearchRQ", StringComparison.InvariantCultureIgnoreCase);

                // Xml body root must contain context (if provided), then request
                if (string.IsNullOrWhiteSpace(FlxSessionContext) || skipSessionContextForFS)
                {
                    // no context provided
                    arguments.Envelope.Body!.Value!.ReplaceNodes(requestNode);
                }
                else
                {
                    // context 
                    var contextNode = new XElement(XName.Get("CONTEXT", arguments.Envelope.Body!.Value!.Name.NamespaceName));
                    // The resulting body order is CONTEXT then REQ; with no context, or for
                    // FareSearchRQ when the setting skips it, the body holds only REQ.
                    contextNode.Value = FlxSessionContext;
                    arguments.Envelope.Body!.Value!.ReplaceNodes(contextNode);
                    arguments.Envelope.Body!.Value!.Add(requestNode);
                }

                // The original body children now sit under REQ, for example body(X, Y) becomes
                // body(CONTEXT, REQ(X, Y)).
                requestNode.Add(requestInnerValues.ToArray());

            return Task.FromResult(true);
        }

        [GeneratedRegex("^(?<OPNAME>\\w+)RQ$")]
        private partial Regex OperationRegex();

        public Task OnSoapRequestXmlAsync(ISoapClient client, OnSoapRequestXmlArguments arguments, CancellationToken ct)
        {
            // These are plain text replacements on the serialized XML, applied in order; "Header>"
            // matches both the opening and the closing tag.
            arguments.Xml = arguments.Xml.Replace("FlxTransaction", "ns1:XXTransaction");
            arguments.Xml = arguments.Xml.Replace("<Envelope", "<SOAP-ENV:Envelope");
            arguments.Xml = arguments.Xml.Replace("</Envelope", "</SOAP-ENV:Envelope");
            arguments.Xml = arguments.Xml.Replace("Header>", "SOAP-ENV:Header>");

            if (!string.Equals(arguments.Action, "GetProviderSession", StringComparison.InvariantCultureIgnoreCase)
                && !string.Equals(arguments.Action, "ReleaseProviderSession", StringComparison.InvariantCultureIgnoreCase))
            { 
            } else {
                // Only session open and release calls rename Context to CONTEXT;
                // OnSoapResponseXmlAsync renames it back for the same actions.
                arguments.Xml = arguments.Xml.Replace("Context>", "CONTEXT>");
            }

            // With a session context, or when opening a session, TransactionControl is sent as
            // t:Transaction; otherwise it keeps its name under the t prefix.
            if (!string.IsNullOrWhiteSpace(FlxSessionContext) || string.Equals(arguments.Action, "GetProviderSession", StringComparison.InvariantCultureIgnoreCase))
            {
                arguments.Xml = arguments.Xml.Replace("<TransactionControl", "<t:Transaction");
                arguments.Xml = arguments.Xml.Replace("</TransactionControl", "</t:Transaction");
            }
            else
            {
                arguments.Xml = arguments.Xml.Replace("<TransactionControl", "<t:TransactionControl");
                arguments.Xml = arguments.Xml.Replace("</TransactionControl", "</t:TransactionControl");
            }

            arguments.Xml = arguments.Xml.Replace("Body>", "SOAP-ENV:Body>");
            arguments.Xml = arguments.Xml.Replace("<GetProviderSession", "<ns1:GetProviderSession");
            arguments.Xml = arguments.Xml.Replace("<ReleaseProviderSession", "<ns1:ReleaseProviderSession");
            arguments.Xml = arguments.Xml.Replace("</ReleaseProviderSession", "</ns1:ReleaseProviderSession");

            // Base envelope namespaces
            arguments.Xml = arguments.Xml.Replace("xmlns=\"http://schemas.xmlsoap.org/soap/envelope/\"", "xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ns1=\"http://eltatra.com/ns1\" xmlns:t=\"http://eltatra.com/flx/t\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
            // Deletes this exact run of declarations, so it matches only when the attributes are
            // serialized in this order with these values.
            arguments.Xml = arguments.Xml.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://eltatra.com/flx/tc\"", "");

            // Request namespace
            if (!string.Equals(arguments.Action, "GetProviderSession", StringComparison.InvariantCultureIgnoreCase)
                && !string.Equals(arguments.Action, "ReleaseProviderSession", StringComparison.InvariantCultureIgnoreCase))
            { 
                // For operation calls the default namespace built from the action name is dropped,
                // since the envelope now declares the prefixes.
                arguments.Xml = arguments.Xml.Replace($"xmlns=\"http://eltatra.com/flx/{arguments.Action}\"", "");
            } else {
                arguments.Xml = arguments.Xml.Replace("xmlns=\"http://eltatra.com/flx/\"", "xmlns:ns1=\"http://eltatra.com/flx/\"");
            }

            return Task.FromResult(true);
        }

        /// <summary>
        /// Headers are added only when the call state is a TelvoniaConnectionParams; any other
        /// state sends the request without them.
        /// </summary>
        public Task OnHttpRequestAsync(ISoapClient client, OnHttpRequestArguments arguments, CancellationToken ct)
        {
            if (arguments.Request is HttpRequestMessage request
                && arguments.State is TelvoniaConnectionParams connectionParams)
            {
                request.Headers.Add("Ocp-Apim-Subscription-Key", connectionParams.SubKey);
                // The PCC header comes from the session's CurrentPCC, not from the connection
                // parameters.
                request.Headers.Add("PCC", this.CurrentPCC);
                request.Headers.Add("Agency", connectionParams.Agent);
                request.Headers.Add("IATA", connectionParams.IATA);
                request.Headers.Add("SOAPAction", arguments.Action);
            }
            return Task.FromResult(true);
        }

        public Task OnSoapResponseXmlAsync(ISoapClient client, OnSoapResponseXmlArguments arguments, CancellationToken ct)
        {
            // For an action such as "PNRRetrieveRQ", OPNAME is "PNRRetrieve", which maps to
            // "PNRView", giving "PNRViewRS"; "FareSearchRQ" has no mapping and gives
            // "FareSearchRS".
            var Match = OperationRegex().Match(arguments.Action);
            if (Match.Success)
            {
                var operation = Match.Groups["OPNAME"].Value switch
                {
                    "OrderChange" => "OrderView",
                    "OrderRetrieve" => "OrderView",
                    "OrderCreate" => "OrderView",
                    "PNRRetrieve" => "PNRView",
                    "PNRCreate" => "PNRView",
                    "PNRDelete" => "PNRView",
                    "PNRDisplay" => "PNRView",
                    "PNRChange" => "PNRView",
                    _ => Match.Groups["OPNAME"].Value,
                };
                var methodResponseOperation = operation + "RS";

                // Every occurrence of the placeholder declaration is replaced here, so the
                // replacement below only takes effect when the action does not end in RQ.
                arguments.Xml = arguments.Xml.Replace($"xmlns:ns1=\"xxs\"", $"xmlns=\"http://eltatra.com/flx/{methodResponseOperation}\"");
            }

            if (!string.Equals(arguments.Action, "GetProviderSession", StringComparison.InvariantCultureIgnoreCase)
                && !string.Equals(arguments.Action, "ReleaseProviderSession", StringComparison.InvariantCultureIgnoreCase))
            {
                arguments.Xml = arguments.Xml.Replace($"xmlns:ns1=\"xxs\"", $"xmlns=\"http://eltatra.com/flx/{arguments.Action}\"");
                arguments.Xml = arguments.Xml.Replace("ns1:XXTransactionResponse", "FlxTransactionResponse");
            }
            else
            {
                // Session calls get the shared base namespace and lose the ns1 prefix and CONTEXT
                // name added on the request side.
                arguments.Xml = arguments.Xml.Replace($"xmlns:ns1=\"xxs\"", $"xmlns=\"http://eltatra.com/flx/\"");
                arguments.Xml = arguments.Xml.Replace("ns1:GetProviderSession", "GetProviderSession");
                arguments.Xml = arguments.Xml.Replace("ns1:ReleaseProviderSession", "ReleaseProviderSession");
                arguments.Xml = arguments.Xml.Replace("CONTEXT>", "Context>");
            }

            return Task.FromResult(true);
        }

        public Task OnSoapEnvelopeResponseAsync(ISoapClient client, OnSoapEnvelopeResponseArguments arguments, CancellationToken ct)
        {
            // Takes the first child of the body's first child, which drops one wrapper level; if
            // that path is missing, the body stays as received.
            var body = arguments.Envelope.Body?.Value?.Elements().FirstOrDefault()?.Elements().FirstOrDefault();
            if (body != null)
                arguments.Envelope.Body?.Value?.ReplaceNodes(body);
            return Task.FromResult(true);
        }

        public override async Task<(bool Ok, string Error)> IsTicketInBookingAsync(DataContext context, string pnr, string ticketNo, CancellationToken ct)
        {
            object booking;
            try
            {
                // Any exception from the lookup is turned into an Ok = false result with a
                // message, rather than being rethrown.
                booking = await GetBookResponseByPnrAsync(context, pnr, ct);
            }
            catch (Exception ex)
            {
                // ticket not booked? weird..., analyze ghost ticket for exclusion from mailing
                Serilog.Log.Debug(ex, "GetBookByPnrAsync failed with exception for {Pnr}", pnr);

                return (false, $"Cannot get PNR {pnr} from Telvonia, please check manually if the ticket {ticketNo} is ghost");
            }

            if (booking == null) return (false, "No result (null) from GetBookByPnrAsync for PNR " + pnr);
            if (booking is not PNRViewRS rsPNRView) return (false, "Cannot cast GetBookByPnrAsync result to PNRViewRS");

            // Get accurate list of tickets from the PNR
            var rsTicketInfo = rsPNRView.PNRIdentification?.TicketInfo;
            if (rsTicketInfo != null)
            {
                foreach (var ti in rsTicketInfo)
                {
                    var rsTicketNumber = ti.TicketNumber;
                    if (rsTicketNumber != null)
                    {
                        // Both the ticket number and the conjunction end number pass through
                        // Left(13) before being compared with ticketNo.
                        var rsTicketNumberValueTrimed = rsTicketNumber.Value?.Left(13);
                        var rsConjugatedTrimed = rsTicketNumber.ConjTicketNumber?.Left(13);
                        // Without a conjunction number, only an exact match counts; with one, the
                        // ticket must fall between the two numbers.
                        if (rsConjugatedTrimed == null && ticketNo == rsTicketNumberValueTrimed)
                            // single number found
                            return (true, "");

                        // For example, with a value ending 120, a conjunction ending 125 and a
                        // ticket ending 123, both comparisons hold and the ticket is in range;
                        // with a null conjunction, ticketNo compares greater than null, so the
                        // range test fails.
                        var geTicketNo = string.Compare(rsTicketNumberValueTrimed, ticketNo, StringComparison.InvariantCultureIgnoreCase) <= 0;
                        var leTicketNo = string.Compare(ticketNo, rsConjugatedTrimed, StringComparison.InvariantCultureIgnoreCase) <= 0;
                        if (geTicketNo && leTicketNo)
                            // in range
                            return (true, "");
                    }
                }
            }

            // If no entry matches, the ghost analysis decides the result, so a ticket excluded as
            // a ghost also comes back as Ok = true.
            return await AnalyzeGhostTicketForExclusionFromMailing(context, pnr, ticketNo, ct);
        }

        public async Task<(bool Result, string No_PNR_msg)> AnalyzeGhostTicketForExclusionFromMailing(DataContext context, string pnr, string ticketNo, CancellationToken ct)
        {
            TicketImageRS? ticketInmaeRS;
            try 
            {                
                ticketInmaeRS = await FlxGetTicketImageAsync(context, ticketNo, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // ticket not booked? weird..., analyze ghost ticket for exclusion from mailing
                Serilog.Log.Debug(ex, "FlxGetTicketImageAsync failed with exception for {TicketNo}", ticketNo);

                return (false, $"Cannot get ticket {ticketNo} from Telvonia, please check manually if the ticket is ghost");
            }

            // Prefers the session's last recorded error message and otherwise builds a generic
            // one.
            if (ticketInmaeRS == null) return (false, LastAnalyzedError?.ErrorMsg ?? "Ghost ticket " + ticketNo + " cannot be loaded to be analyzed");

            // True when every ticket image names a different record locator, including an empty
            // list; a null image list gives false.
            var ticketIsNotInBooking = ticketInmaeRS.TicketImage?.All(t => t.TicketIdentification?.RecordLocator != pnr) ?? false;
            if (ticketIsNotInBooking) 
            {
                Serilog.Log.Debug("Ghost ticket {TicketNo} excluded from mailing list bacause of PNR in the ticket doesn't match PNR from Telvonia", ticketNo);
                return (true, $"Ghost ticket {ticketNo} excluded from mailing list bacause of PNR in the ticket doesn't match PNR from Telvonia");
            }

            return (false, "");
        }

        /// <summary>
        /// This session type always reports no daily sales lines.
        /// </summary>
        protected override Task<List<string>> OnGetTicketDailySalesAsync(
                DataContext context, DateTime? startDateTime, DateTime? endDateTime, int? lastGdsLine,
                CancellationToken ct) => Task.FromResult(new List<string>());

        public async Task<EMDImageRS?> FlxGetEmdImageAsync(DataContext context, string emdNumber, CancellationToken cancellationToken)
        {
            // A new function object bound to this session is created on every call.
            FlxEmdImageFunction func= new(this);
            var result = await func.FlxGetEmdImageAsync(context, emdNumber, cancellationToken).ConfigureAwait(false);
            return result;
        }
    }
}
