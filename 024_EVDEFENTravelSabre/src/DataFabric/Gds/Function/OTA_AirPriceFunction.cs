/*
 * Builds and sends OTA_AirPriceLLSRQ pricing requests for a Sabre session and reads the replies.
 * RunAsync stores the request options in instance fields and calls CallAsync. CallServiceAsync
 * turns those fields and the pricing's passengers, currency, fare type, corporate and account
 * codes, brands and enforced carrier into the request. AnalyzeError also flags replies that
 * succeed but have a passenger type without a numeric total fare. Because the options are instance
 * fields, every call overwrites the previous call's options, so an instance sends one request at a
 * time.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    /// <summary>
    /// Prices the booking through OTA_AirPriceLLSRQ: WP (price as booked), WPNCS (lowest fare
    /// without rebooking), WPNCB (lowest fare with rebooking); each can retain the price quote
    /// (WPRQ). Request settings live in fields that the public methods fill before each call.
    /// </summary>
    public abstract class OTA_AirPriceFunction : SabreFunctionBase<OTA_AirPriceRS>
    {
        /// <summary>
        /// One passenger type and how many passengers of it are priced.
        /// </summary>
        public class Pax
        {
            /// <summary>
            /// Passenger type code as sent to Sabre.
            /// </summary>
            public string code;
            public int quantity;
        }

        /// <summary>
        /// How the lowest-fare search runs: None for plain pricing, NoRebook for WPNCS, Rebook for
        /// WPNCB.
        /// </summary>
        private enum BargainFinderMode
        {
            None,
            NoRebook,
            Rebook
        }

        /// <summary>
        /// The pricing whose passengers and qualifiers go into the request; when null, only the
        /// buying date and bargain finder options are sent.
        /// </summary>
        private IGdsPricing _pricing;
        /// <summary>
        /// When set, its real flight segments are used to build the brand and segment selections.
        /// </summary>
        private GdsBooking _book;
        private bool _useNameSelect;
        private bool _useCurrency;
        private bool _retain;
        private DateTime? _buyDate;
        /// <summary>
        /// Set by RunAsync before every call and read only in CallServiceAsync.
        /// </summary>
        private BargainFinderMode _bargainFinder;

        protected OTA_AirPriceFunction(SabreSession session, GdsFunctionTypeEnum functionType, GdsBookingPartEnum bookChangedPart)
            : base("OTA_AirPriceLLSRQ", "OTA_AirPriceLLSRQ", functionType, session, bookChangedPart)
        {
        }

        /// <summary>
        /// The reply was successful but at least one passenger type has no finite total fare.
        /// </summary>
        public bool IsInfiniteCosts { get; protected set; }

        /// <summary>
        /// Set together with IsInfiniteCosts and listing the distinct passenger type codes without
        /// a finite fare; null otherwise.
        /// </summary>
        public string InfiniteCostsError { get; protected set; }

        /// <summary>
        /// The carrier refuses the settlement or ticketing agreement for this pricing.
        /// </summary>
        public bool IsCarrierProhibit { get; protected set; }

        /// <summary>
        /// Host commands the reply reports, joined with CRLF; null without results.
        /// </summary>
        public static string GetCommand(ApplicationResults results) => GetHostCommand(results);

        /// <summary>
        /// Builds the request from the fields set by RunAsync and sends it with the session's SOAP
        /// client and security header. It throws ApplicationException when the session is not a
        /// Sabre session.
        /// </summary>
        protected override Task<OTA_AirPriceRS> CallServiceAsync(DataContext context)
        {
            var pq = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers();
            var optQ = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiers { PricingQualifiers = pq };
            // Host commands are always requested so that GetErrorText can record them. Retain is
            // sent only when it is true.
            var rq = new OTA_AirPriceRQ
            {
                TimeStamp = DateTime.UtcNow, TimeStampSpecified = true,
                ReturnHostCommand = true, ReturnHostCommandSpecified = true,
                PriceRequestInformation = new OTA_AirPriceRQPriceRequestInformation
                {
                    Retain = _retain, RetainSpecified = _retain,
                    OptionalQualifiers = optQ
                }
            };

            var pricing = _pricing;
            if (pricing != null)
            {
                // Name select prices only the passengers of this pricing; otherwise the passenger
                // types and their counts are sent.
                if (_useNameSelect)
                {
                    // Flattens the passenger indexes of all types. For example, ADT with indexes 1
                    // and 2 plus CHD with index 3 gives name numbers 1, 2, 3.
                    pq.NameSelect = pricing.Paxes.SelectMany(p => p.PaxIndexes)
                        .Select(i => new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersNameSelect { NameNumber = i })
                        .ToArray();
                }
                // Sent in both modes; with the same example this gives ADT with quantity "2" and
                // CHD with quantity "1".
                pq.PassengerType = pricing.Paxes
                    .Select(p => new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersPassengerType
                        { Code = p.PaxType, Quantity = p.PaxIndexes.Length.ToString() })
                    .ToArray();

                // A currency is requested only when the caller allows it and the pricing has a
                // non-blank one.
                if (_useCurrency && !string.IsNullOrWhiteSpace(pricing.Currency))
                    pq.CurrencyCode = pricing.Currency;

                // Private and Published each select one fare option; any other fare type sends no
                // FareOptions.
                if (pricing.FareType == FareTypeEnum.Private)
                    pq.FareOptions = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFareOptions { Private = true, PrivateSpecified = true };
                else if (pricing.FareType == FareTypeEnum.Published)
                    pq.FareOptions = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFareOptions { Public = true, PublicSpecified = true };

                if (pricing.CorporateCodes?.Length > 0)
                    pq.Corporate = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersCorporate { ID = pricing.CorporateCodes };

                if (pricing.AccountCodes?.Length > 0)
                    pq.Account = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAccount { Code = pricing.AccountCodes };

                if (_book != null)
                {
                    // A single brand for all segments takes precedence; per-group brands are used
                    // only when no common brand exists and at least one group has a brand.
                    var groups = SabreDataHelper.PrepareTattoosGroupsByBrand(pricing, _book.GetRealFlightSegments(context), out var brandForAllSegments);
                    if (!string.IsNullOrWhiteSpace(brandForAllSegments))
                    {
                        pq.Brand = new[] { new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBrand { Value = brandForAllSegments } };
                    }
                    else if (groups != null && groups.Any(g => !string.IsNullOrWhiteSpace(g.Brand)))
                    {
                        // Each branded segment range gets a Brand and a SegmentSelect with the same RPH.
                        var branded = groups.Where(g => !string.IsNullOrWhiteSpace(g.Brand)).ToArray();
                        // Groups without a brand are left out. A group with Rph 1, Start 2 and End
                        // 4 gives Brand RPH "1" and SegmentSelect Number "2", EndNumber "4"; a
                        // one-segment group with Start equal to End sends no EndNumber.
                        pq.Brand = branded.Select(g => new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBrand
                            { Value = g.Brand, RPH = g.Rph.ToString() }).ToArray();
                        pq.ItineraryOptions = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptions
                        {
                            SegmentSelect = branded.Select(g => new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptionsSegmentSelect
                                { RPH = g.Rph.ToString(), Number = g.Start.ToString(), EndNumber = g.End > g.Start ? g.End.ToString() : null }).ToArray()
                        };
                    }
                }

                // Restricts pricing to the enforced carrier through the vendor preferences.
                if (!string.IsNullOrWhiteSpace(pricing.EnforcedCarrier))
                {
                    optQ.FlightQualifiers = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiers
                    {
                        VendorPrefs = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiersVendorPrefs
                        {
                            Airline = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFlightQualifiersVendorPrefsAirline { Code = pricing.EnforcedCarrier }
                        }
                    };
                }
            }

            // Sent to the minute, with no seconds or time zone, in invariant culture.
            if (_buyDate.HasValue)
                pq.BuyingDate = _buyDate.Value.ToString("yyyy-MM-ddTHH:mm", CultureInfo.InvariantCulture);

            // NC: lowest fare in the booked itinerary; B rebooks into the found classes, S only shows it.
            if (_bargainFinder != BargainFinderMode.None)
            {
                // In NoRebook mode, Rebook stays false and unspecified, so only the element itself
                // asks for the lowest fare.
                pq.BargainFinder = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBargainFinder
                {
                    Rebook = _bargainFinder == BargainFinderMode.Rebook,
                    RebookSpecified = _bargainFinder == BargainFinderMode.Rebook
                };
            }

            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            OTA_AirPriceSoapBinding binder = new OTA_AirPriceSoapBinding();
            binder.Url = SabreSession.Backend.BaseUrl;
            return binder.OTA_AirPriceRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(),
                SabreGdsSession.GetSecurityHeader(), GetLogItem(context));
        }

        protected override string GetErrorText(DataContext context, OTA_AirPriceRS reply)
        {
            // Records the host commands of every reply, successful or not, as a side effect before
            // the errors are collected.
            LastSabreCommand = GetHostCommand(reply?.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, OTA_AirPriceRS reply, DataContext context, string errorShortMessage = null,
            string errorDescription = null)
        {
            // The infinite-cost flags are reset on each analysis, so a result from an earlier
            // reply never stays set.
            var r = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
            IsInfiniteCosts = false;
            InfiniteCostsError = null;
            // The check runs only when the base analysis found no error and the reply reports
            // success.
            if (r.ErrorResult == AnalyzeErrorResultEnum.OK && reply?.ApplicationResults?.Success != null)
            {
                // A passenger type whose total fare is missing or not a number has no finite cost.
                var infinite = reply.PriceQuote?.PricedItinerary?.AirItineraryPricingInfo?
                    .Where(pi => !decimal.TryParse(pi.ItinTotalFare?.TotalFare?.Amount, NumberStyles.Number, CultureInfo.InvariantCulture, out _))
                    .Select(pi => pi.PassengerTypeQuantity?.Code ?? "?")
                    .ToArray();
                // The result stays OK; only the error message is filled. For example, totals
                // "120.00" for ADT and missing for CHD set the text to end with "CHD". A pricing
                // info without a passenger code is listed as "?".
                if (infinite?.Length > 0)
                {
                    IsInfiniteCosts = true;
                    InfiniteCostsError = "No finite total fare in the pricing reply for " + string.Join(", ", infinite.Distinct());
                    r.ErrorMsg = InfiniteCostsError;
                }
            }
            return r;
        }

        private Task<OTA_AirPriceRS> RunAsync(DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, bool retain,
            DateTime? buyDate, BargainFinderMode bargainFinder, string functionName, GdsBooking book, CancellationToken ct)
        {
            // The function name tells the variants apart, for example WPRQ or WPNCBRQ when the
            // quote is retained.
            FunctionName = functionName;
            _pricing = pricing;
            _book = book;
            _useNameSelect = useNameSelect;
            _useCurrency = useCurrency;
            _retain = retain;
            _buyDate = buyDate;
            _bargainFinder = bargainFinder;
            // Cleared at the start of every call so that an earlier result does not carry over.
            IsCarrierProhibit = false;
            return CallAsync(context, ct);
        }

        /// <summary>
        /// WPNCS: shows the lowest fare without rebooking and without retaining it.
        /// </summary>
        protected Task<OTA_AirPriceRS> WPNCSAsync(DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency,
            GdsBooking book, CancellationToken ct)
            => RunAsync(context, pricing, useNameSelect, useCurrency, false, null, BargainFinderMode.NoRebook, "OTA_AirPriceRQ(WPNCS)", book, ct);

        /// <summary>
        /// WPNCB: rebooks into the lowest fare; retain keeps the price quote.
        /// </summary>
        protected Task<OTA_AirPriceRS> WPNCBAsync(DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, bool retain,
            GdsBooking book, CancellationToken ct)
            => RunAsync(context, pricing, useNameSelect, useCurrency, retain, null, BargainFinderMode.Rebook, retain ? "OTA_AirPriceRQ(WPNCBRQ)" : "OTA_AirPriceRQ(WPNCB)", book, ct);

        /// <summary>
        /// WP: prices the booking as booked; retain keeps the price quote (WPRQ).
        /// </summary>
        protected Task<OTA_AirPriceRS> WPAsync(DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, bool retain,
            GdsBooking book, CancellationToken ct)
            => RunAsync(context, pricing, useNameSelect, useCurrency, retain, null, BargainFinderMode.None, retain ? "OTA_AirPriceRQ(WPRQ)" : "OTA_AirPriceRQ(WP)", book, ct);

        /// <summary>
        /// WP as of the given buying date, without retaining.
        /// </summary>
        protected Task<OTA_AirPriceRS> WPAsync(DataContext context, IGdsPricing pricing, bool useNameSelect, bool useCurrency, DateTime buyDate,
            GdsBooking book, CancellationToken ct)
            => RunAsync(context, pricing, useNameSelect, useCurrency, false, buyDate, BargainFinderMode.None, "OTA_AirPriceRQ(WP)", book, ct);
    }
}
