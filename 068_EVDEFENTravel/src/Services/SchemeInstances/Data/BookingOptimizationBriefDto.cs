/*
 * Builds a flat summary of one booking's optimization state for display, merging a GDS booking,
 * its optimization figures, its processing scheme instances and the tags on the booking and on its
 * first scheme instance. There are two ways to fill it: Create/CreateAsync run
 * Initialize/InitializeAsync on loaded domain objects, while Create(context, reader) fills it from
 * one data-reader row, marks it deferred and reads cached flags instead of loading tickets and
 * tags. In both ways the scheme instances and booking fields are set before the money figures are
 * worked out, because the currency conversion in the async path uses the GdsType set earlier.
 * Money amounts are kept twice, as a raw MoneyValue and as a formatted string, and an *Estimated
 * flag records when a figure was derived rather than stored.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Extensions;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{

    /// <summary>
    /// The public setters let callers fill or overwrite any field after creation; the computed
    /// properties below re-derive their answers from these fields on every read.
    /// </summary>
    public class BookingOptimizationBriefDto
    {
        /// <summary>
        /// Newtonsoft writes and honours "$type" metadata under TypeNameHandling.Objects, so
        /// objects in the stored JSON come back as their concrete types; GetGdsPQArrayFromJson is
        /// the only user of these settings.
        /// </summary>
        private static JsonHelperSettings _gdsPqJsonSettings = new JsonHelperSettings
        {
            TypeNameHandling = TypeNameHandling.Objects             // важное свойство - для структурированного хранения результатов поиска билетов
        };

        /// <summary>
        /// Holds only the id passed to SetLoadingError; Id falls back to it when there is no scheme
        /// instance.
        /// </summary>
        private string _id;

        /// <summary>
        /// Set only by the reader-based Initialize from a precomputed column, so HasTickets can be
        /// true even though a deferred row leaves Tickets empty.
        /// </summary>
        private bool _hasTickets;

        /// <summary>
        /// Same role as _hasTickets but for tags, read from the last reader column.
        /// </summary>
        private bool _hasTags;

        public string PNR { get; set; }

        public DateTime? TicketingTimeLimit { get; set; }

        public string TicketingTimeLimitInfo { get; set; }

        public DateTime? ExpiredSsrExclusionTime { get; set; }

        public DateTime? Optimized { get; set; }

        public string BaseFareCurrencies { get; set; }

        public string MarketCurrency { get; set; }

        public string BookingCurrency { get; set; }

        public string BookingPrice { get; set; }

        public MoneyValue BookingPriceRaw { get; set; }

        public bool BookingPriceEstimated { get; set; }

        public string TotalIncreaseAmount { get; set; }

        public MoneyValue TotalIncreaseAmountRaw { get; set; }

        public bool TotalIncreaseAmountEstimated { get; set; }

        public string ServiceIncreaseAmount { get; set; }

        public MoneyValue ServiceIncreaseAmountRaw { get; set; }

        public string NonServiceIncreaseAmount { get; set; }

        public MoneyValue NonServiceIncreaseAmountRaw { get; set; }

        public string IdealPnrProfit { get; set; }

        public MoneyValue IdealPnrProfitRaw { get; set; }

        public bool IdealPnrProfitEstimated { get; set; }

        public string[] IssuingCarrierCodes { get; set; }

        public IList<GdsTicketTiny> Tickets { get; set; }

        public IList<GdsTicket> RefundTickets { get; set; }

        public DateTime? Ticketed { get; set; }

        public bool HasActualTickets { get; set; }

        public bool HasSuccessOptimizations { get; set; }

        public bool IsFavorite { get; set; }

        public string BookingId { get; set; }

        public DateTime BookingDate { get; set; }

        public DateTime? Departure { get; set; }

        public IList<BookingOptimizationSchemeInstance> SchemeInstances { get; set; }

        public GdsEnum GdsType { get; set; }

        public bool NoItinerary { get; set; }

        public bool IssueTicket { get; set; }

        public IList<EntityTagDto> Tags { get; set; }

        public IList<EntityTagDto> BookingTags { get; set; }

        public string ClientEmailAddress { get; set; }

        public string SplitFromPnr { get; set; }

        public DateTime? SplitDate { get; set; }

        public SplitFact[] SplitFacts { get; set; }

        public string SplitBy { get; set; }

        public bool IsGroup { get; set; }

        public string LoadingError { get; private set; }

        /// <summary>
        /// Records a failed load; the id is stored so that Id can still identify the row when
        /// SchemeInstances is empty.
        /// </summary>
        public void SetLoadingError(string error, string id)
        {
            this.LoadingError = error;
            this._id = id;
        }

        /// <summary>
        /// True for any non-empty error text; stays false on objects that never had SetLoadingError
        /// called.
        /// </summary>
        public bool LoadingFailed => this.LoadingError.IsNotEmpty();

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this reads as "has a source PNR, or has at least
        /// one split fact"; a null SplitFacts with a blank SplitFromPnr gives false.
        /// </summary>
        public bool Splitted => !SplitFromPnr.IsNullOrWhiteSpace() || SplitFacts != null && SplitFacts.Any();
        /// <summary>
        /// Combines the cached flag from the reader path with the loaded ticket list, so either
        /// source alone is enough.
        /// </summary>
        public bool HasTickets => this._hasTickets || (this.Tickets != null && this.Tickets.Count > 0);

        public bool HasOnlyVoidedTickets
        {
            get
            {
                // An empty or missing ticket list is not "only voided": the result is false, not
                // vacuously true.
                if (this.Tickets == null || this.Tickets.Count == 0)
                    return false;

                foreach (GdsTicketTiny ticket in this.Tickets)
                {
                    // One ticket without a Voided value is enough to give false; the result is
                    // true only when every ticket has one.
                    if (!ticket.Voided.HasValue)
                        return false;
                }

                return true;
            }
        }

        public bool HasTicketsButBookingNotTicketed
        {
            get
            {
                // A null list gives false; a non-empty list counts only while the booking has no
                // Ticketed time (HasActualTickets is false).
                if (this.Tickets == null)
                    return false;

                return this.Tickets.Count > 0 && !this.HasActualTickets;
            }
        }

        public bool HasAnySystemIssuedTickets
        {
            get
            {
                // Both issuer checks give false for a null list, so a booking with a mix of
                // tickets can be true for both, and one with no tickets is false for both.
                if (this.Tickets == null)
                    return false;

                return this.Tickets.Any(n => n.IsSystemIssuer);
            }
        }

        public bool HasAnyNotSystemIssuedTickets
        {
            get
            {
                if (this.Tickets == null)
                    return false;

                return this.Tickets.Any(n => !n.IsSystemIssuer);
            }
        }

        /// <summary>
        /// Throws if Tags or BookingTags has been set to null, because Any is called on both unless
        /// _hasTags is already true.
        /// </summary>
        [Obsolete]
        public bool HasTags => this._hasTags || this.Tags.Any() || this.BookingTags.Any();

        /// <summary>
        /// Takes element 0, the first scheme instance added during Initialize, in the order the
        /// caller passed them; null only when the list is empty.
        /// </summary>
        public BookingOptimizationSchemeInstance LastSchemeInstance => this.SchemeInstances.Any() ? this.SchemeInstances[0] : null;

        /// <summary>
        /// Needs all three: a scheme instance exists, it is not running, and it has no NextRun
        /// scheduled; with no scheme instance the result is false.
        /// </summary>
        public bool NotActive => this.LastSchemeInstance != null && this.LastSchemeInstance.State != WorkItemStateEnum.Running && (this.LastSchemeInstance.NextRun == null);

        public bool Disabled => this.LastSchemeInstance?.State == WorkItemStateEnum.Disabled;

        /// <summary>
        /// Prefers the scheme instance id; otherwise the id stored by SetLoadingError; otherwise an
        /// empty string, never null.
        /// </summary>
        public string Id => this.LastSchemeInstance != null ? LastSchemeInstance.Id : (this._id.IsNotEmpty() ? this._id : string.Empty);

        /// <summary>
        /// Defaults to true when there is no scheme instance at all, so a row without processing
        /// history counts as not yet processed.
        /// </summary>
        public bool NotProcessedYet => this.LastSchemeInstance?.IsNotProcessedYet ?? true;

        public bool BookingExists => BookingId.IsNotEmpty();

        /// <summary>
        /// Set to true only by Create(context, reader), telling callers that tickets, tags and
        /// refund tickets were not loaded and that flags like HasTickets come from cached columns.
        /// </summary>
        public bool IsDeferred { get; private set; }

        /// <summary>
        /// Every list starts empty so that Initialize can Add to SchemeInstances directly and
        /// LastSchemeInstance, HasTags and the ticket properties do not hit null on a bare object.
        /// </summary>
        public BookingOptimizationBriefDto()
        {
            this.Tickets = new List<GdsTicketTiny>();
            this.RefundTickets = new List<GdsTicket>();
            this.Tags = new List<EntityTagDto>();
            this.BookingTags = new List<EntityTagDto>();
            this.SchemeInstances = new List<BookingOptimizationSchemeInstance>();
        }

        /// <summary>
        /// Fabric способ создания BookingOptimizationBriefDto (аналог статического конструктора)
        /// </summary>
        /// <param name="booking">бронирование (если есть, иначе null)</param>
        /// <param name="optimizationData">данные об экономии бронирования (если есть, иначе null)</param>
        /// <param name="schemeInstances">схемы обработки брони</param>
        /// <param name="context">контекст</param>
        /// <returns>бронирование</returns>
        public static BookingOptimizationBriefDto Create(GdsBooking booking, GdsBookingOptimizationData optimizationData, IList<SchemeInstance> schemeInstances, DataContext context)
        {
            var dto = new BookingOptimizationBriefDto();
            dto.Initialize(booking, optimizationData, schemeInstances, context);
            return dto;
        }

        /// <summary>
        /// Fabric способ создания BookingOptimizationBriefDto (аналог статического конструктора) AsyncAwait enabled version
        /// </summary>
        /// <param name="booking">бронирование (если есть, иначе null)</param>
        /// <param name="optimizationData">данные об экономии бронирования (если есть, иначе null)</param>
        /// <param name="schemeInstances">схемы обработки брони</param>
        /// <param name="context">контекст</param>
        /// <param name="ct">токен отмены</param>
        /// <returns>бронирование</returns>
        public static async Task<BookingOptimizationBriefDto> CreateAsync(GdsBooking booking, GdsBookingOptimizationData optimizationData, IList<SchemeInstance> schemeInstances, DataContext context, CancellationToken ct)
        {
            var result = new BookingOptimizationBriefDto();
            await result.InitializeAsync(booking, optimizationData, schemeInstances, context, ct).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Fills in the same order as Initialize: scheme instances and tags, then booking fields,
        /// then optimization money, then the booking price; only this version converts currencies
        /// when the start and current values differ.
        /// </summary>
        public virtual async Task InitializeAsync(GdsBooking booking, GdsBookingOptimizationData optimizationData, IList<SchemeInstance> schemeInstances, DataContext context, CancellationToken ct)
        {
            if (schemeInstances != null)
            {
                foreach (SchemeInstance schemeInstance in schemeInstances)
                {
                    // Each domain instance is wrapped one at a time, awaiting each before the
                    // next, so the order of SchemeInstances matches the input order.
                    var si = await BookingOptimizationSchemeInstance.CreateAsync(schemeInstance, booking, context, ct).ConfigureAwait(false);
                    this.SchemeInstances.Add(si);
                }
                if (schemeInstances.Any())
                {
                    var schemeInstance = schemeInstances[0];

                    // Only the first scheme instance's markers are checked, using the three
                    // issue-ticket markers.
                    this.IssueTicket = await schemeInstance.IsMarkedAsync(new[]
                    {
                            WorkItemMarkers.MarkerIssueTicket,
                            WorkItemMarkers.MarkerIssueTicketRequestByAction,
                            WorkItemMarkers.MarkerIssueTicketRequestByThreshold
                        }).ConfigureAwait(false);

                    // Tags are fetched as of the current UTC moment, then wrapped with the
                    // dashboard tag definitions; deleted ones are dropped, so Tags may end up
                    // shorter than what the service returned.
                    var tags = await BrivoLio.Services.Tags.EntityTagService.GetEntityTagsAsync(
                            context,
                            BrivoLio.EntityType.SchemeInstance,
                            schemeInstance.Id,
                            DateTime.UtcNow,
                            ct).ConfigureAwait(false);

                    this.Tags = tags.Select(n => new EntityTagDto(n, DashboardSettings.Tags.Tags)).Where(n => !n.IsDeleted).ToList();
                }
            }

            if (booking != null)
            {
                this.BookingId = booking.Id;
                this.BookingDate = booking.BookDateUtc;
                this.Departure = booking.DepartureUtcTime;
                this.PNR = booking.PNR;
                this.TicketingTimeLimit = booking.TicketingTimeLimit;
                this.TicketingTimeLimitInfo = booking.TicketingTimeLimitInfo;
                this.ExpiredSsrExclusionTime = booking.ExpiredSsrExclusionTime;
                this.Ticketed = booking.Ticketed;
                // HasActualTickets depends only on the booking's Ticketed time, not on whether any
                // ticket records exist; HasTicketsButBookingNotTicketed relies on this difference.
                this.HasActualTickets = booking.Ticketed != null;
                this.Tickets = await booking.GetSortedTinyTicketsAsync(context, ct).ConfigureAwait(false);
                // Refund tickets are derived from the ticket list just loaded, so this line must
                // stay after Tickets is assigned.
                this.RefundTickets = booking.GetRefundTickets(this.Tickets, context);
                this.IssuingCarrierCodes = await booking.GetIssuingCarrierCodesAsync(context, ct);
                this.GdsType = booking.GdsType;
                this.NoItinerary = booking.HasItinerary == false && booking.HasHotel == false && booking.HasRent == false;
                this.SplitFromPnr = booking.SplitFromPnr;
                this.SplitDate = booking.SplitDate;
                this.SplitFacts = booking.SplitFacts;
                this.SplitBy = booking.SplitBy;
                this.ClientEmailAddress = booking.GetClientEmail(context);
                this.IsGroup = booking.IsGroupBooking ?? false;

                // A null result from the tag service becomes an empty list, so the Select below
                // never sees null.
                var bookingTags = (await BrivoLio.Services.Tags.EntityTagService.GetEntityTagsAsync(
                        context,
                        BrivoLio.EntityType.Booking,
                        booking.Id,
                        DateTime.UtcNow,
                        ct).ConfigureAwait(false)) ?? new();

                // tagCollection may be null, in which case EntityTagDto gets null definitions
                // instead of throwing here.
                var tagCollection = DashboardSettings.BookingTags;
                this.BookingTags = bookingTags.Select(n => new EntityTagDto(n, tagCollection?.Tags)).Where(n => !n.IsDeleted).ToList();
            }
            else if (schemeInstances != null && schemeInstances.Any())
            {
                // Without a booking, the PNR and GDS type come from the first scheme instance, so
                // later steps (office lookup, currency conversion) still have a GdsType.
                this.PNR = schemeInstances[0].GetBookingPNR();
                this.GdsType = schemeInstances[0].GetGdsType();
            }

            if (optimizationData != null)
            {
                this.BaseFareCurrencies = optimizationData.BaseFareCurrencies;
                this.MarketCurrency = optimizationData.OperationalCurrency;

                // ищем общую экономию брони
                MoneyValue totalIncrease = null;

                // A stored TotalIncrease wins and is not estimated; otherwise the figure is
                // derived from the start grand total and the current value, and is marked
                // estimated.
                if (optimizationData.TotalIncrease.IsDefined())
                {
                    totalIncrease = optimizationData.TotalIncrease;
                    this.TotalIncreaseAmountEstimated = false;
                }
                else
                {
                    // When either the start total or the current value is undefined, totalIncrease
                    // stays null and the display fields fall back to empty below.
                    MoneyValue priceAtSchemeStart = optimizationData.StartValues.GrandTotal();
                    if (priceAtSchemeStart.IsDefined() && optimizationData.CurrentBookingValue.IsDefined())
                    {
                        // конвертируем в валюту рынка
                        if (priceAtSchemeStart.Currency != optimizationData.CurrentBookingValue.Currency)
                        {
                            // ищем офис по GdsType и Operationalpcc 
                            // получаем по офису владельца страну обработки
                            // страна обработки и валюта рынка переводятся в кодировку ISO 3166_2
                            // по офису получаем OperationalPCC и GDSType
                            GdsOfficeInfo office = await GdsOfficeInfo.GetOfficeInfoAsync(context, this.GdsType, optimizationData.OperationalPCC, false, ct);
                            // A missing office leaves countryCode null, which is then passed to
                            // both conversions.
                            string countryCode = office != null ? await office.GetCountryCodeAsync(context, ct) : null;
                            
                            // The start value is converted at the latest Created time among the
                            // scheme instances; Max over nullable dates gives null for an empty
                            // list, and schemeInstances?.Select gives null when there are none.
                            var v1 = CurrencyRate.Convert(
                                context,
                                priceAtSchemeStart,
                                optimizationData.OperationalCurrency,
                                countryCode,
                                schemeInstances?.Select(x => (DateTime?)x.Created).Max(),
                                GdsType.ToString());
                            // The current value is converted with a null date, unlike the start
                            // value.
                            var v2 = CurrencyRate.Convert(
                                context,
                                optimizationData.CurrentBookingValue,
                                optimizationData.OperationalCurrency,
                                countryCode,
                                null,
                                GdsType.ToString());
                            // Both sides are now in OperationalCurrency. For example, a start of
                            // 1000 and a current value of 900 give -(1000 - 900) = -100.
                            totalIncrease = -(v1 - v2);
                        }
                        else
                            totalIncrease = -(priceAtSchemeStart - optimizationData.CurrentBookingValue);

                        // Set only when a value was actually derived; if the inputs were undefined
                        // the flag keeps its earlier value.
                        this.TotalIncreaseAmountEstimated = true;
                    }
                }

                if (totalIncrease != null)
                {
                    // The raw value is the negated increase, so the -100 example is stored as 100;
                    // the string drops any minus sign, so a drop and a rise of the same size print
                    // alike.
                    this.TotalIncreaseAmount = (-totalIncrease).ToMoneyString(MoneyStyles.RemoveNegativeSymbol | MoneyStyles.Currency);
                    this.TotalIncreaseAmountRaw = -totalIncrease;
                }
                else
                {
                    this.TotalIncreaseAmount = string.Empty;
                    this.TotalIncreaseAmountRaw = MoneyValue.Empty;
                }

                // The same negate-and-format pattern is used for the service and non-service
                // parts; undefined parts become an empty string and MoneyValue.Empty.
                if (optimizationData.ServiceIncrease.IsDefined())
                {
                    this.ServiceIncreaseAmount = ((-optimizationData.ServiceIncrease).ToMoneyString(MoneyStyles.RemoveNegativeSymbol | MoneyStyles.Currency));
                    this.ServiceIncreaseAmountRaw = -optimizationData.ServiceIncrease;
                }
                else
                {
                    this.ServiceIncreaseAmount = string.Empty;
                    this.ServiceIncreaseAmountRaw = MoneyValue.Empty;
                }

                if (optimizationData.NonServiceIncrease.IsDefined())
                {
                    this.NonServiceIncreaseAmount = (-optimizationData.NonServiceIncrease).ToMoneyString(MoneyStyles.RemoveNegativeSymbol | MoneyStyles.Currency);
                    this.NonServiceIncreaseAmountRaw = -optimizationData.NonServiceIncrease;
                }
                else
                {
                    this.NonServiceIncreaseAmount = string.Empty;
                    this.NonServiceIncreaseAmountRaw = MoneyValue.Empty;
                }

                // This version takes IdealProfit as stored, without the fallback to the start
                // total that Initialize uses.
                MoneyValue idealProfit = optimizationData.IdealProfit;
                // The estimated flag here follows whether IdealCostsTotal is zero, not whether
                // IdealProfit was derived.
                IdealPnrProfitEstimated = optimizationData.IdealCostsTotal.IsZero;
                

                // Compares against MoneyValue.Empty rather than calling IsDefined as the other
                // figures do.
                if (idealProfit != MoneyValue.Empty)
                {
                    this.IdealPnrProfit = idealProfit.ToMoneyString();
                    this.IdealPnrProfitRaw = idealProfit;
                }
                else
                {
                    this.IdealPnrProfit = string.Empty;                  
                    this.IdealPnrProfitRaw = MoneyValue.Empty;
                }

                this.Optimized = optimizationData.GetOptimizationDate();
                // Any ServiceIncrease other than MoneyValue.Empty counts as a successful
                // optimization.
                this.HasSuccessOptimizations = optimizationData.ServiceIncrease != MoneyValue.Empty;
            }

            MoneyValue bookingValue = null;

            // The booking's own current value is preferred and is not estimated; the optimization
            // data's value is the fallback and is marked estimated.
            if (booking != null && booking.CurrentBookingValue.IsDefined())
            {
                bookingValue = booking.CurrentBookingValue;
                BookingPriceEstimated = false;
            }
            else if (optimizationData != null && optimizationData.CurrentBookingValue.IsDefined())
            {
                bookingValue = optimizationData.CurrentBookingValue;
                BookingPriceEstimated = true;
            }

            // With neither source, the price is Empty, and BookingPriceEstimated keeps whatever
            // value it had before.
            bookingValue ??= MoneyValue.Empty;

            this.BookingCurrency = bookingValue.Currency;
            this.BookingPrice = bookingValue.ToMoneyString();
            this.BookingPriceRaw = bookingValue;
        }

        /// <summary>
        /// Synchronous counterpart of InitializeAsync with the same order of steps; it does not
        /// convert currencies, and it can derive IdealPnrProfit from the start total when no stored
        /// value exists.
        /// </summary>
        public virtual void Initialize(GdsBooking booking, GdsBookingOptimizationData optimizationData, IList<SchemeInstance> schemeInstances, DataContext context)
        {
            if (schemeInstances != null)
            {
                foreach (SchemeInstance schemeInstance in schemeInstances)
                {
                    // Unlike the async path, the wrapper is built from the scheme instance and
                    // context only; the booking is not passed in.
                    var si = BookingOptimizationSchemeInstance.Create(schemeInstance, context);
                    this.SchemeInstances.Add(si);
                }
                if (schemeInstances.Any())
                {
                    var schemeInstance = schemeInstances[0];

                    this.IssueTicket = schemeInstance.IsMarked(new[]
                   {
                            WorkItemMarkers.MarkerIssueTicket,
                            WorkItemMarkers.MarkerIssueTicketRequestByAction,
                            WorkItemMarkers.MarkerIssueTicketRequestByThreshold
                        });

                    var tags = BrivoLio.Services.Tags.EntityTagService.GetEntityTags(
                        context,
                        BrivoLio.EntityType.SchemeInstance,
                        schemeInstance.Id,
                        DateTime.UtcNow);

                    this.Tags = tags.Select(n => new EntityTagDto(n, DashboardSettings.Tags.Tags)).Where(n => !n.IsDeleted).ToList();
                }
            }

            if (booking != null)
            {
                this.BookingId = booking.Id;
                this.BookingDate = booking.BookDateUtc;
                this.Departure = booking.DepartureUtcTime;
                this.PNR = booking.PNR;
                this.TicketingTimeLimit = booking.TicketingTimeLimit;
                this.TicketingTimeLimitInfo = booking.TicketingTimeLimitInfo;
                this.ExpiredSsrExclusionTime = booking.ExpiredSsrExclusionTime;
                this.Ticketed = booking.Ticketed;
                this.HasActualTickets = booking.Ticketed != null;
                this.Tickets = booking.GetSortedTinyTickets(context);
                this.RefundTickets = booking.GetRefundTickets(this.Tickets, context);
                this.IssuingCarrierCodes = booking.GetIssuingCarrierCodes(context);
                this.GdsType = booking.GdsType;
                this.NoItinerary = booking.HasItinerary == false && booking.HasHotel == false && booking.HasRent == false;
                this.SplitFromPnr = booking.SplitFromPnr;
                this.SplitDate = booking.SplitDate;
                this.SplitFacts = booking.SplitFacts;
                this.SplitBy = booking.SplitBy;
                this.ClientEmailAddress =  booking.GetClientEmail(context);
                this.IsGroup = booking.IsGroupBooking ?? false;

                var bookingTags = BrivoLio.Services.Tags.EntityTagService.GetEntityTags(
                    context,
                    BrivoLio.EntityType.Booking,
                    booking.Id,
                    DateTime.UtcNow) ?? new List<EntityTag>();

                var tagCollection = DashboardSettings.BookingTags;
                this.BookingTags = bookingTags.Select(n => new EntityTagDto(n, tagCollection?.Tags)).Where(n => !n.IsDeleted).ToList();
            }
            else if (schemeInstances != null && schemeInstances.Any())
            {
                this.PNR = schemeInstances[0].GetBookingPNR();
                this.GdsType = schemeInstances[0].GetGdsType();
            }

            if (optimizationData != null)
            {
                this.BaseFareCurrencies = optimizationData.BaseFareCurrencies;
                this.MarketCurrency = optimizationData.OperationalCurrency;

                // ищем общую экономию брони
                MoneyValue totalIncrease = null;

                // Same rule as the async path: stored TotalIncrease first, then the start total
                // minus the current value.
                if (optimizationData.TotalIncrease.IsDefined())
                {
                    totalIncrease = optimizationData.TotalIncrease;
                    this.TotalIncreaseAmountEstimated = false;
                }
                else
                {
                    MoneyValue priceAtSchemeStart = optimizationData.StartValues.GrandTotal();
                    if (priceAtSchemeStart.IsDefined() && optimizationData.CurrentBookingValue.IsDefined())
                    {
                        // The subtraction is done directly with no conversion, so both values are
                        // used in whatever currency they already have.
                        totalIncrease = -(priceAtSchemeStart - optimizationData.CurrentBookingValue);
                        this.TotalIncreaseAmountEstimated = true;
                    }
                }

                if (totalIncrease != null)
                {
                    this.TotalIncreaseAmount = (-totalIncrease).ToMoneyString(MoneyStyles.RemoveNegativeSymbol | MoneyStyles.Currency);
                    this.TotalIncreaseAmountRaw = -totalIncrease;
                }
                else
                {
                    this.TotalIncreaseAmount = string.Empty;
                    this.TotalIncreaseAmountRaw = MoneyValue.Empty;
                }

                if (optimizationData.ServiceIncrease.IsDefined())
                {
                    this.ServiceIncreaseAmount = ((-optimizationData.ServiceIncrease).ToMoneyString(MoneyStyles.RemoveNegativeSymbol | MoneyStyles.Currency));
                    this.ServiceIncreaseAmountRaw = -optimizationData.ServiceIncrease;
                }
                else
                {
                    this.ServiceIncreaseAmount = string.Empty;
                    this.ServiceIncreaseAmountRaw = MoneyValue.Empty;
                }

                if (optimizationData.NonServiceIncrease.IsDefined())
                {
                    this.NonServiceIncreaseAmount = (-optimizationData.NonServiceIncrease).ToMoneyString(MoneyStyles.RemoveNegativeSymbol | MoneyStyles.Currency);
                    this.NonServiceIncreaseAmountRaw = -optimizationData.NonServiceIncrease;
                }
                else
                {
                    this.NonServiceIncreaseAmount = string.Empty;
                    this.NonServiceIncreaseAmountRaw = MoneyValue.Empty;
                }

                // ищем идеальную прибыль по брони
                MoneyValue idealPnrProfit = null;

                // A stored IdealProfit is used as is and is not estimated.
                if (optimizationData.IdealProfit.IsDefined())
                {
                    idealPnrProfit = optimizationData.IdealProfit;
                    this.IdealPnrProfitEstimated = false;
                }
                else
                {
                    MoneyValue priceAtSchemeStart = optimizationData.StartValues.GrandTotal();
                    if (priceAtSchemeStart.IsDefined() && optimizationData.IdealCostsTotal.IsDefined())
                    {
                        // For example, a start total of 1000 and ideal costs of 850 give an
                        // estimated ideal profit of 150.
                        idealPnrProfit = priceAtSchemeStart - optimizationData.IdealCostsTotal;
                        this.IdealPnrProfitEstimated = true;
                    }
                }

                // If neither the stored nor the derived profit exists, both the string and the raw
                // value are cleared.
                if (idealPnrProfit != null)
                {
                    this.IdealPnrProfit = idealPnrProfit.ToMoneyString();
                    this.IdealPnrProfitRaw = idealPnrProfit;
                }
                else
                {
                    this.IdealPnrProfit = string.Empty;                  
                    this.IdealPnrProfitRaw = MoneyValue.Empty;
                }

                this.Optimized = optimizationData.GetOptimizationDate();
                this.HasSuccessOptimizations = optimizationData.ServiceIncrease != MoneyValue.Empty;
            }

            MoneyValue currentBookingValue = null;

            // Same price precedence as the async path: booking value first, then the optimization
            // data value marked estimated.
            if (booking != null && booking.CurrentBookingValue.IsDefined())
            {
                currentBookingValue = booking.CurrentBookingValue;
                BookingPriceEstimated = false;
            }
            else if (optimizationData != null && optimizationData.CurrentBookingValue.IsDefined())
            {
                currentBookingValue = optimizationData.CurrentBookingValue;
                BookingPriceEstimated = true;
            }

            currentBookingValue ??= MoneyValue.Empty;

            this.BookingCurrency = currentBookingValue.Currency;
            this.BookingPrice = currentBookingValue.ToMoneyString();
            this.BookingPriceRaw = currentBookingValue;
        }

        /// <summary>
        /// Builds a summary from one result row without loading related objects; IsDeferred is set
        /// before Initialize runs.
        /// </summary>
        public static BookingOptimizationBriefDto Create(DataContext context, DbDataReader reader)
        {
            var dto = new BookingOptimizationBriefDto();

            dto.IsDeferred = true;
            dto.Initialize(context, reader);

            return dto;
        }


        /// <summary>
        /// Reads the row by fixed column ordinals; the scheme instance wrapper reads its own part
        /// of the row first, and the fields below start at ordinal 8.
        /// </summary>
        public void Initialize(DataContext context, DbDataReader reader)
        {
            var schemeInstance = BookingOptimizationSchemeInstance.Create(reader);
            this.SchemeInstances.Add(schemeInstance);

            this.PNR = reader.GetSafeString(8);
            // The booking and pricing time limits are read separately, and the earlier one becomes
            // TicketingTimeLimit.
            var bookingTTL = reader.GetSafeUtcDateTime(9);
            var pricingTTL = reader.GetSafeUtcDateTime(10);
            this.TicketingTimeLimit = this.GetTicketingTimeLimit(bookingTTL, pricingTTL);
            this.BookingPriceRaw = reader.GetMoneyValue(11);            // раньше было так - _booking.CurrentBookingValue - но 2023-07-18 решили, что показывать непересчитанное значение - странно
            // Currency and display string are set only for a non-empty price; otherwise they stay
            // null.
            if (BookingPriceRaw != MoneyValue.Empty)
            {
                this.BookingCurrency = BookingPriceRaw.Currency;
                this.BookingPrice = BookingPriceRaw.ToMoneyString();
            }

            var issuingCarrierCodes = reader.GetSafeString(12);
            // A comma-separated code list becomes an array, for example "AB,CD" gives two codes;
            // an empty value gives an empty array instead of null.
            this.IssuingCarrierCodes = issuingCarrierCodes.IsNotEmpty() ? issuingCarrierCodes.Split(',') : new string[0];
            this.Ticketed = reader.GetSafeUtcZeroDateTime(13);
            GdsEnum gdsType = default;
            // As in the full path, ticketing is judged only from the Ticketed time.
            this.HasActualTickets = this.Ticketed != null;

            // If the text does not parse, GdsType keeps its current value (the enum default on a
            // new object).
            if (reader.GetSafeString(14).TryParse(out gdsType))
                this.GdsType = gdsType;

            var created = reader.GetSafeUtcDateTime(15)?.Date;
            // The id is encoded from the PNR, the date part of the creation time and GdsType, so
            // GdsType must be parsed before this line.
            this.BookingId = GdsBooking.EncodeId(this.PNR, created, this.GdsType);

            var hasItinerary = reader.GetSafeBool(16);
            var hasHotel = reader.GetSafeBool(17);
            var hasRent = reader.GetSafeBool(18);

            this.NoItinerary = hasItinerary == false && hasHotel == false && hasRent == false;

            this.SplitFromPnr = reader.GetSafeString(19);
            this.SplitDate = reader.GetSafeUtcDateTime(20);
            this.SplitFacts = reader.GetArray<SplitFact>(21);

            this.Optimized = reader.GetSafeUtcDateTime(22);
            // Here success means only that an optimization time exists, unlike the full path,
            // which looks at ServiceIncrease.
            this.HasSuccessOptimizations = this.Optimized != null;

            // Each JSON column falls back to an empty array, so the Length checks below never meet
            // null.
            var startValues = this.GetGdsPQArrayFromJson<GdsPQ>(reader, 23);

            if (startValues.Length > 0)
            {
                // Collects the distinct non-blank base fare currencies, so fares in EUR, EUR and
                // USD give "EUR,USD".
                this.BaseFareCurrencies = string.Join(",", startValues.Select(n => n.BaseFare?.Currency).Where(n => !string.IsNullOrWhiteSpace(n)).Distinct());
            }

            var operationalCurrency = reader.GetSafeString(24);
            this.MarketCurrency = operationalCurrency;
            var pqResults = this.GetGdsPQArrayFromJson<GdsPQ>(reader, 25);
            var lastPQResults = this.GetGdsPQArrayFromJson<GdsPQ>(reader, 26);
            var serviceIncrease = reader.GetMoneyValue(27);

            // Needs start values plus at least one set of results; otherwise the total increase
            // fields stay unset.
            if ((pqResults.Length > 0 || lastPQResults.Length > 0) && startValues.Length > 0)
            {
                var before = startValues.GrandTotal(context, operationalCurrency);
                // The current results are used when present and their total is not null; otherwise
                // the last results' total is used.
                var after = (pqResults.Length > 0 ? pqResults.GrandTotal(context, operationalCurrency) : null)
                            ??
                            lastPQResults.GrandTotal(context, operationalCurrency);

                // For example, a before of 1000, an after of 900 and a service increase of 30 in
                // one currency give a raw value of 70.
                this.TotalIncreaseAmountRaw = before - after - serviceIncrease;
                // Unlike the full path, the string is formatted from the negated raw value without
                // RemoveNegativeSymbol, and an Empty raw value gives an empty string.
                this.TotalIncreaseAmount = this.TotalIncreaseAmountRaw != MoneyValue.Empty ? (-this.TotalIncreaseAmountRaw).ToMoneyString() : string.Empty;
            }

            // The where-constraint requires GdsEvaluation to derive from GdsPQ, so the same
            // typed-JSON reader handles it.
            var evaluation = this.GetGdsPQArrayFromJson<GdsEvaluation>(reader, 28);
            var idealCostsTotal = (evaluation != null ? evaluation.GrandTotal() : null) ?? MoneyValue.Empty;
            var idealPnrProfit = lastPQResults != null ? lastPQResults.GrandTotal() : null;
            // A zero ideal-cost total or a missing last-results total gives Empty; otherwise the
            // profit is the last results' total minus ideal costs plus the service increase.
            this.IdealPnrProfitRaw = idealCostsTotal.IsZero || idealPnrProfit == null ? MoneyValue.Empty : idealPnrProfit - idealCostsTotal + serviceIncrease;
            this.IdealPnrProfit = this.IdealPnrProfitRaw.ToMoneyString();


            // These last two columns are read with GetBoolean, which has no DBNull handling,
            // unlike the GetSafe* calls above.
            this._hasTickets = reader.GetBoolean(29);
            this._hasTags = reader.GetBoolean(30);
        }

        /// <summary>
        /// Turns a JSON column into a typed array and never returns null: a DBNull or empty value,
        /// a null result and a parse error all give an empty array.
        /// </summary>
        private T[] GetGdsPQArrayFromJson<T>(DbDataReader reader, int index) where T : GdsPQ
        {
            string json = reader.IsDBNull(index) ? null : reader.GetString(index);
            try
            {
                // Deserialization uses the type-aware settings, so stored derived types come back
                // as their own types.
                return json.IsNotEmpty() ? JsonHelper.JsonToObject<T[]>(json, _gdsPqJsonSettings) ?? new T[0] : new T[0];
            }
            catch (Exception ex)
            {
                // The warning records the target type name, the original error message and the raw
                // JSON, then the row keeps loading with an empty array.
                string message = ex.GetOriginalExceptionMessage();
                Log.ForContext<BookingOptimizationBriefDto>().Warning("Unable convert value to {TypeName}[]: {Error}\nValue:\n{Json}", typeof(T).Name, message, json);
                return new T[0];
            }
        }

        /// <summary>
        /// Chooses the stricter of the two limits, falling back to whichever one exists, and gives
        /// null when both are missing.
        /// </summary>
        private DateTime? GetTicketingTimeLimit(DateTime? bookingTTL, DateTime? pricingTTL)
        {
            if (bookingTTL == null && pricingTTL == null)
                return null;

            if (pricingTTL == null)
                return bookingTTL;

            if (bookingTTL == null)
                return pricingTTL;

            // For example, a booking limit at 18:00 and a pricing limit at 12:00 on the same day
            // give 12:00; when they are equal, the booking limit is returned.
            return pricingTTL.Value < bookingTTL.Value ? pricingTTL : bookingTTL;
        }
    }
}
