/*
 * Builds the SOAP client that a session uses to call the backend and, during unit test runs, sets
 * the test clock from the timestamp in each response. CreateSoapClient fills the shared credential
 * fields on first use, then sets up a pooled keep-alive HTTP handler, the base address, the logged
 * user name and indented XML output. The response hook is registered only when a test id is set,
 * and it reads the TraceId attribute of the response body. Lock objects, printer address fields
 * and accepted segment status lists are also declared here.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using SimpleSOAPClient.Helpers;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
{
    private readonly object _msgIdLock = new object();
    protected List<TravelportOperationBase> Operations = new List<TravelportOperationBase>();
    private readonly Serilog.ILogger _logger = Serilog.Log.ForContext<UapiSessionBase>();
    /// <summary>
    /// Initial and maximum count are both 1, so only one caller at a time can hold it.
    /// </summary>
    private readonly SemaphoreSlim _crypticSessionTerminateLock = new SemaphoreSlim(1, 1);

    private string? _ticketPrinterCountryCode = null;
    private string? _ticketPrinterAddress = null;
    private string? _hardcopyPrinterAddress = null;
    private string? _invoiceItineraryPrinterAddress = null;

    protected UapiSessionBase() { }

    private SimpleSOAPClient.SoapClient CreateSoapClient()
    {
        // Credentials are built once from the backend settings; a _useCredentials value that is
        // already set is kept, and it falls back to the common credentials only when null.
        if (this._commonCredentials == null)
            _commonCredentials = new System.Net.NetworkCredential(Backend.Username, Backend.Password);

        if (this._useCredentials == null)
            _useCredentials = this._commonCredentials;

        // PreAuthenticate sends credentials on the first request, pooled connections are replaced
        // after an hour, idle ones close after SessionTTL, and pings go out every 90 seconds.
        var handler = new System.Net.Http.SocketsHttpHandler()
        {
            Credentials = this._useCredentials,
            AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate,
            PreAuthenticate = true,
            UseProxy = false,
            PooledConnectionLifetime = System.TimeSpan.FromHours(1),
            PooledConnectionIdleTimeout = SessionTTL,
            KeepAlivePingDelay = System.TimeSpan.FromSeconds(90),
            KeepAlivePingPolicy = HttpKeepAlivePingPolicy.Always
        };

        var soapClient = new SimpleSOAPClient.SoapClient(handler);
                
        if (!string.IsNullOrEmpty(UnitTestHelpers.TestId))
            soapClient.OnSoapEnvelopeResponse(OnSoapEnvelopeResponseActionAsync, priority: 0);

        soapClient.HttpClient.BaseAddress = new System.Uri(Backend.BaseUrl);
        // Only the user name goes into the log values, never the password.
        soapClient.OptionalLogValues = new()
        {
            ["Credentials"] = new()
            {
                new KeyValuePair<string, string?>("UserName", this._useCredentials?.UserName)
            }
        };
        // Sends an explicit Keep-Alive connection header so the pooled connection stays open
        // between calls.
        soapClient.HttpClient.DefaultRequestHeaders.ConnectionClose = false;
        soapClient.HttpClient.DefaultRequestHeaders.Connection.Clear();
        soapClient.HttpClient.DefaultRequestHeaders.Connection.Add("Keep-Alive");

        #region Formatting settings

        // The writer settings apply only when the provider is this concrete type; any other
        // provider keeps its own formatting.
        if (soapClient.Settings.SerializationProvider is SimpleSOAPClient.SoapEnvelopeSerializationProvider serializationProvider)
        {
            serializationProvider.XmlWriterSettings = new System.Xml.XmlWriterSettings()
            {
                OmitXmlDeclaration = false,
                Indent = true,
                IndentChars = "\t",
                NamespaceHandling = System.Xml.NamespaceHandling.OmitDuplicates
            };
        }
        #endregion
        return soapClient;
    }

    private async Task OnSoapEnvelopeResponseActionAsync(SimpleSOAPClient.ISoapClient soapClient1,
        SimpleSOAPClient.Handlers.OnSoapEnvelopeResponseArguments onSoapEnvelopeResponseArguments,
        CancellationToken cancellationToken)
    {
        if (!string.IsNullOrEmpty(UnitTestHelpers.TestId))
        {
            // The value is null when the body, its root element or the attribute is absent, and
            // then the clock is left unchanged.
            var traceIdFromResponseXml = onSoapEnvelopeResponseArguments.Envelope.Body?.Value?.Attribute("TraceId")?.Value;
            #region set UtcNow for unit tests
            //  "Universal Presentation of Travelby Travelport uAPI: Implementation Guideline for WebServices" => page 8/9
            //<generic:ResponseMessage xmlns:generic="http://www.travelport.com/service/air_v26_0" xmlns:air="http://www.travelport.com/schema/air_v26_0" xmlns:common_v26_0="http://www.travelport.com/schema/common_v26_0" Version="26.0.0" xmlns:rail="http://www.travelport.com/schema/rail_v26_0" xmlns:universal="http://www.travelport.com/schema/universal_v26_0" xmlns:hotel="http://www.travelport.com/schema/hotel_v16_0" xmlns:vehicle="http://www.travelport.com/schema/vehicle_v26_0" xmlns:tns="http://www.travelport.com/schema" TraceId="XXXX-WebserviceServerName.There-8080-V1-BXXXXXX-110-20210629164724191"/>
            if (null != traceIdFromResponseXml && traceIdFromResponseXml.Length > 30)
            {
                // Takes the last 17 characters, the length of the format pattern; for a
                // 40-character TraceId that is the substring starting at index 23, and the length
                // check above keeps the start index from going negative.
                traceIdFromResponseXml = traceIdFromResponseXml.Substring(traceIdFromResponseXml.Length - ("yyyyMMddHHmmssfff").Length, ("yyyyMMddHHmmssfff").Length);
                // The parsed time is treated as UTC, and if parsing fails the override is skipped.
                if (DateTime.TryParseExact(traceIdFromResponseXml, "yyyyMMddHHmmssfff", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal, out var lastUtcNow))
                    UnitTestHelpers.OverrideUtcNow(lastUtcNow);
            }
            #endregion
        }

        // The hook does no asynchronous work and only returns a completed task to match the
        // handler signature.
        await Task.CompletedTask;
    }


    /// <summary>
    /// Static, so one instance is shared by every session object.
    /// </summary>
    protected static readonly object RegexLock = new object();
    protected static readonly string[] OkSegmentStatuses = new string[] { "SS", "HK", "HS" };
    /// <summary>
    /// The same accepted statuses with KK added.
    /// </summary>
    protected static readonly string[] OkSegmentStatusesHxRecovery = new string[] { "SS", "HK", "HS", "KK" };

    private static readonly object _regexLock = new object();
}
