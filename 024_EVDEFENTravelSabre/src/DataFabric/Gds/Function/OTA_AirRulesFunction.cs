/*
 * Requests fare rules through OTA_AirRulesLLSRQ in one of two forms, chosen by whether _ruleIndex
 * holds a value. GetRulesAsync clears the index and stores carrier, city pair, dates and fare
 * basis, which CallServiceAsync sends as a full fare basis query. GetRule and GetRuleAsync store a
 * rule index and optional section ids instead, which the request sends as an RPH reference with
 * categories. AnalyzeError turns a "fare basis not found" reply into NoData and a non-repeating
 * result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class OTA_AirRulesFunction : SabreFunctionBase<OTA_AirRulesRS>
    {
        private string _airline;
        private string _origin;
        private string _destination;
        private string _fareBasisCode;
        private string _ticketDesignator;
        private DateTime _ticketingDate;
        private DateTime _flightDate;
        /// <summary>
        /// A value selects the RPH form of the request; null selects the fare-basis form.
        /// </summary>
        private int? _ruleIndex;
        /// <summary>
        /// Category ids, sent only in the RPH form. GetRulesAsync leaves them as they were, but
        /// that form does not read them.
        /// </summary>
        private string[] _ruleSectionIds;

        public OTA_AirRulesFunction(SabreSession session) 
            : base("OTA_AirRulesLLSRQ", "OTA_AirRulesLLSRQ", GdsFunctionTypeEnum.None, session, 
                GdsBookingPartEnum.Nothing)
        {
        }

        /// <summary>
        /// Set on every error analysis: true only when the error text names a fare basis that was
        /// not found.
        /// </summary>
        public bool NoData { get; private set; }

        protected override string GetErrorText(BrivoLio.DataContext context, OTA_AirRulesRS reply)
        {
            // The host command is recorded only when a reply exists; GetErrors then receives null
            // results for a null reply.
            if (reply != null)
                LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }
        protected override AnalyzeErrorResult AnalyzeError(string errorText, OTA_AirRulesRS reply, BrivoLio.DataContext context, string errorShortMessage = null, 
            string errorDescription = null)
        {
            // A null errorText makes the lifted comparison null >= 0, which is false, so NoData
            // becomes false. A match returns NoRepeat at once and skips the base analysis.
            NoData = errorText?.IndexOf("FARE BASIS NOT FOUND", StringComparison.Ordinal) >= 0;
            if (NoData)
                return AnalyzeErrorResult.NoRepeat(errorText);
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }
        protected override Task<OTA_AirRulesRS> CallServiceAsync(BrivoLio.DataContext context)
        {
            OTA_AirRulesRQ rq;
            if (_ruleIndex.HasValue)
            {
                rq = new OTA_AirRulesRQ
                {
                    ReturnHostCommand = true, ReturnHostCommandSpecified = true,
                    TimeStamp = DateTime.UtcNow, TimeStampSpecified = true,
                    RuleReqInfo = new OTA_AirRulesRQRuleReqInfo
                    {
                        RPH = _ruleIndex.Value.ToString()
                    }
                };
                // Without section ids the request carries only the RPH, with no Category list.
                if (_ruleSectionIds != null && _ruleSectionIds.Length > 0)
                {
                    rq.RuleReqInfo.Category = _ruleSectionIds;
                }
            }
            else
            {
                // The ticketing date goes through SabreDataHelper.DateTimeToSabreString, while the
                // travel date is passed as a DateTime. Both go under the historical travel date
                // options.
                rq = new OTA_AirRulesRQ
                {
                    ReturnHostCommand = true, ReturnHostCommandSpecified = true,
                    TimeStamp = DateTime.UtcNow, TimeStampSpecified = true,
                    OptionalQualifiers = new OTA_AirRulesRQOptionalQualifiers
                    {
                        TravelDateOptions = new OTA_AirRulesRQOptionalQualifiersTravelDateOptions
                        {
                            Historical = new OTA_AirRulesRQOptionalQualifiersTravelDateOptionsHistorical
                            {
                                TicketingDate = SabreDataHelper.DateTimeToSabreString(_ticketingDate),
                                TravelDate = _flightDate
                            }
                        }
                    },
                    OriginDestinationInformation = new OTA_AirRulesRQOriginDestinationInformation
                    {
                        FlightSegment = new OTA_AirRulesRQOriginDestinationInformationFlightSegment
                        {
                            OriginLocation = new OTA_AirRulesRQOriginDestinationInformationFlightSegmentOriginLocation
                            {
                                LocationCode = _origin
                            },
                            DestinationLocation = new OTA_AirRulesRQOriginDestinationInformationFlightSegmentDestinationLocation
                            {
                                LocationCode = _destination
                            },
                            MarketingCarrier = new OTA_AirRulesRQOriginDestinationInformationFlightSegmentMarketingCarrier
                            {
                                Code = _airline
                            }
                        }
                    },
                    RuleReqInfo = new OTA_AirRulesRQRuleReqInfo
                    {
                        FareBasis = new OTA_AirRulesRQRuleReqInfoFareBasis
                        {
                            Code = _fareBasisCode,
                            TicketDesignator = _ticketDesignator
                        }
                    }
                };
            }

            // A null SabreGdsSession ends the call with ApplicationException before the binding is
            // created.
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            OTA_AirRulesSoapBinding binder = new OTA_AirRulesSoapBinding();
            binder.Url = SabreSession.Backend.BaseUrl;
            return binder.OTA_AirRulesRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(), 
                SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        public Task<OTA_AirRulesRS> GetRulesAsync(BrivoLio.DataContext context, DateTime ticketingDate, string carrierCode, 
            string originCode, string destinationCode, DateTime departureDate, string fareBaseCode, CancellationToken ct)
        {
            // Clearing the index first makes CallServiceAsync build the fare-basis form even if
            // GetRule ran on this instance before.
            _ruleIndex = null;
            _ticketingDate = ticketingDate;
            _airline = carrierCode;
            _origin = originCode;
            _destination = destinationCode;
            _flightDate = departureDate;
            // The fare basis is split at the first '/' into code and ticket designator: "YOW/CH25"
            // gives "YOW" and "CH25", "YOW" gives "YOW" and no designator. A null fareBaseCode
            // throws here.
            int idx = fareBaseCode.IndexOf('/');
            if (idx == -1)
            {
                _fareBasisCode = fareBaseCode;
                _ticketDesignator = null;
            }
            else
            {
                _fareBasisCode = fareBaseCode.Substring(0, idx);
                _ticketDesignator = fareBaseCode.Substring(idx+1);
            }
            return CallAsync(context, ct);
        }

        /// <summary>
        /// The synchronous and asynchronous forms set the same two fields; the synchronous one runs
        /// through Call with no cancellation.
        /// </summary>
        public OTA_AirRulesRS GetRule(BrivoLio.DataContext context, int index, string[] ruleSectionIds)
        {
            _ruleIndex = index;
            _ruleSectionIds = ruleSectionIds;
            return Call(context, CancellationToken.None);
        }
        public Task<OTA_AirRulesRS> GetRuleAsync(BrivoLio.DataContext context, int index, string[] ruleSectionIds, CancellationToken ct)
        {
            _ruleIndex = index;
            _ruleSectionIds = ruleSectionIds;
            return CallAsync(context, ct);
        }
    }
}
