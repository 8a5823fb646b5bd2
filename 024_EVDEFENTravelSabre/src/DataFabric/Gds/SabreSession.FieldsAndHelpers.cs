using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NodaTime;
using Serilog;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession: GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
    {
        private readonly ILogger _logger = Log.ForContext<SabreSession>();
        private readonly HashSet<string> _commonResponseActions = new HashSet<string>(new [] {"OTA_PingRS", "SessionCreateRS", "ContextChangeLLSRS"});

        private Task OnSoapEnvelopeResponseActionAsync(ISoapClient soapClient1, OnSoapEnvelopeResponseArguments onSoapEnvelopeResponseArguments, CancellationToken cancellationToken)
        {
            var security2 = onSoapEnvelopeResponseArguments.Envelope.Header<Security4>(SoapSecurityHeaderXName);
            // A reply without a security header keeps the token from the last reply that had one.
            if (security2 != null)
            {
                BinarySecurityToken = security2.BinarySecurityToken;
            }

            // The test clock moves only while a test id is set, so live sessions never touch it.
            if (!string.IsNullOrEmpty(UnitTestHelpers.TestId))
            {
                var messageHeader = onSoapEnvelopeResponseArguments.Envelope.Header<MessageHeader>(SoapMessageHeaderXName);
                // Replies with no action or timestamp, and ping, session-create and context-change
                // replies, leave the test clock as it is.
                if (!string.IsNullOrEmpty(messageHeader?.Action) &&
                    !_commonResponseActions.Contains(messageHeader.Action) &&
                    !string.IsNullOrEmpty(messageHeader.MessageData?.Timestamp))
                {
                    var t = SabreDataHelper.ToDateTimeInPast(messageHeader.MessageData.Timestamp);
                    UnitTestHelpers.OverrideUtcNow(t);
                }
            }

            // All work here is synchronous, so a finished task is returned.
            return Task.CompletedTask;
        }
        
        // Sabre namespaces
        private static readonly XName SoapSecurityHeaderXName = XName.Get("Security", "http://schemas.xmlsoap.org/ws/2002/12/secext");
        private static readonly XName SoapMessageHeaderXName = XName.Get("MessageHeader", "http://www.ebxml.org/namespaces/messageHeader");

        /// <summary>
        /// Fails on first use if no backend is named Sabre (any case) or the match is not a
        /// SabreBackend. Lazy caches that exception, so every later access throws it again.
        /// </summary>
        private static readonly Lazy<SabreBackend> _lazyBackend = new Lazy<SabreBackend>(
            () =>
            ObjectFabric.Backends.First(b => string.Equals("Sabre", b.Name, StringComparison.OrdinalIgnoreCase)) as SabreBackend ??
                throw new ApplicationException("Cannot get backend with name \"Sabre\""));

        /// <summary>
        /// The Sabre backend whose URLs and settings every Sabre session uses.
        /// </summary>
        public static SabreBackend Backend => _lazyBackend.Value;

        private SabreSessionData MySessionData => SessionData as SabreSessionData;

        /// <summary>
        /// Token of the signed-in host session; kept in the session data so it survives a restore.
        /// </summary>
        internal string BinarySecurityToken
        {
            get => MySessionData?.BinarySecurityToken;
            set { if (MySessionData != null) MySessionData.BinarySecurityToken = value; }
        }

        /// <summary>
        /// The wsse security header that carries the session token on every call.
        /// </summary>
        public Security4 GetSecurityHeader() => new Security4 { BinarySecurityToken = BinarySecurityToken };

        /// <summary>
        /// Name of the signed-in user, sent as received-from.
        /// </summary>
        public string UserName => MySessionData?.UserCredentials?.Name;

        /// <summary>
        /// Set when a booking was read by PNR, so the next received-from or ownership entry carries
        /// the user name; cleared once it has been sent.
        /// </summary>
        public bool UseUserName { get; set; }

        /// <summary>
        /// History reply of the last booking whose history was read, and that booking's PNR.
        /// </summary>
        public TravelItineraryHistoryRS HistoryRs { get; set; }
        public string HistoryRsPnr { get; set; }

        /// <summary>
        /// Host decode of a carrier code (two letters or the numeric code); null when the host does
        /// not know it.
        /// </summary>
        public Carrier DecodeCarrierCode(DataContext context, string carrierCode) => new Function.EncodeDecodeFunction(this).DecodeCarrier(context, carrierCode);

        public Task<Carrier> DecodeCarrierCodeAsync(DataContext context, string carrierCode, CancellationToken ct) => new Function.EncodeDecodeFunction(this).DecodeCarrierAsync(context, carrierCode, ct);

        /// <summary>
        /// Host text for a city or airport code.
        /// </summary>
        public Task<string> DecodeCityCodeAsync(DataContext context, string cityCode, CancellationToken ct) => new Function.EncodeDecodeFunction(this).DecodeCityAsync(context, cityCode, ct);

        /// <summary>
        /// Host text for an aircraft type code.
        /// </summary>
        public string DecodeEquipment(DataContext context, string airEquipType) => new Function.EncodeDecodeFunction(this).DecodeEquipment(context, airEquipType);

        public Task<string> DecodeEquipmentAsync(DataContext context, string airEquipType, CancellationToken ct) => new Function.EncodeDecodeFunction(this).DecodeEquipmentAsync(context, airEquipType, ct);

        private long _msgId;

        /// <summary>
        /// Counter per session with the thread id appended, for example "3[12]".
        /// </summary>
        public override string GenerateMessageId() => $"{Interlocked.Increment(ref _msgId)}[{Environment.CurrentManagedThreadId}]";

        /// <summary>
        /// Time stamp in the form the host expects, for example "2024-01-31T12:00:00Z".
        /// </summary>
        public string DateTimeAsTimestampString(DateTime utc) => utc.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture);
        private static readonly object RegexLock = new object();
        private static readonly string[] ScheduleChangeNewSegmentStatuses = new[] { "TK", "HK", "SC" };
        private static readonly string[] _okSegmentStatuses = new[] { "SS", "HK" };

        private ConcurrentDictionary<string, bool> _vctResults = new ConcurrentDictionary<string, bool>();

        // Built on first use by SsrInfantRegex and SabreBlacklistCarrierRegexes, under RegexLock.
        private static volatile System.Text.RegularExpressions.Regex _ssrInfantRegex;
        private static volatile System.Text.RegularExpressions.Regex[] _sabreBlacklistCarrierRegexes;
        private static volatile System.Text.RegularExpressions.Regex _aaCityRegex;
        private static volatile System.Text.RegularExpressions.Regex _iataRegex;
        private static volatile System.Text.RegularExpressions.Regex _splitToRemarkRegex;
        private static volatile System.Text.RegularExpressions.Regex _splitFromRemarkRegex;
        private static volatile System.Text.RegularExpressions.Regex _officeInfoRegex;

        // Ticket whose screen was last loaded with WETRL, so a repeated refund step can reuse it.
        private string _loadedTicketNo;

        /// <summary>
        /// What the next booking read should wait for (price quotes stored or priced by the last
        /// functions); read functions use it to repeat until the awaited data shows up.
        /// </summary>
        public AwaitedResultsEnum AwaitedResults { get; set; }

        // Pricings made in this session since the last commit or ignore.
        private LastPricing[] _lastPricings;

        // The queue being worked while the session is in queue mode; null outside it.
        private Function.QueueAccessFunction _queueAccessFunction;

        private class LastPricing
        {
            public LastPricing(DateTime time, IGdsPricing pricing, bool maskCreate)
            {
                Time = time;
                Pricing = pricing;
                MaskCreate = maskCreate;
            }

            public DateTime Time { get; }
            public IGdsPricing Pricing { get; }
            public bool MaskCreate { get; }
        }

        private readonly List<GdsEvaluation> _lastEvaluations = new List<GdsEvaluation>();

        public readonly struct AirRuleIndex
        {
            /// <summary>
            /// Mark defaults to null when only an index is given.
            /// </summary>
            public AirRuleIndex(int index, string mark = null)
            {
                Index = index;
                Mark = mark;
            }           
            public int Index { get; }
            public string Mark { get; }
        }  
    }
}
