/*
 * Builds a JSON-serializable snapshot of a booking's current cost for a text template.
 * OnGetValueAsync runs only when the template data holds both a GdsBooking and a WorkItem. It
 * gathers the booking's optimization records and builds a CurrentBookingValue from them, with
 * profit flags, total and service changes, and cost-change facts. It then fills Items with one
 * entry per passenger and stored price quote, taken from the actual pricing solution. Ticketed
 * quotes become TicketedItem entries topped up from the ticket record, and fixed quotes become
 * PriceItem entries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.TextTemplates.Json
{
    public class BookCurrentCostField : SpotVariable
    {
        public BookCurrentCostField() : base(new[] { "PNR", "PNR (ticket processing)", "PNR (EMD processing)" }, "CurrentCost", "Current PNR cost", true, "2.73")
        {
        }

        public override VariableScope Scope => VariableScope.Program;

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
        {
            // Both the booking and the work item must be present in the template data; if either
            // is missing the variable yields null.
            if ((FindObject(typeof(GdsBooking), data) is GdsBooking book) && (FindObject(typeof(WorkItem), data) is WorkItem workItem))
            {
                var optData = FindObject(typeof(GdsBookingOptimizationData), data) as GdsBookingOptimizationData;
                var otherOptFacts = await GdsBookingOptimizationData.FindAsync(context, book, ct).ConfigureAwait(false);
                var optFacts = new List<GdsBookingOptimizationData>();
                // The optimization record passed in the data goes first and is filtered out of the
                // stored list by Id so it is not added twice. The rest are ordered newest first by
                // LastProfitCheck, or LastSave when no profit check exists. This order matters
                // because CurrentBookingValue takes TotalChange from the first qualifying record.
                if (optData != null) optFacts.Add(optData);
                optFacts.AddRange(otherOptFacts.Where(x => x.Id != optData?.Id).OrderByDescending(x => x.LastProfitCheck.HasValue ? x.LastProfitCheck.GetValueOrDefault() : x.LastSave));
                var ret = await CurrentBookingValue.GetNewAsync(context, book, optFacts.ToArray(), ct).ConfigureAwait(false);
                if (ret == null)
                    return null;
                // Items is filled separately from the summary and can be null when no operating
                // currency can be found for the booking.
                ret.Items = await GetCurrentValueAsync(context, workItem, book, ct).ConfigureAwait(false);
                return ret;
            }

            return null;
        }

        /// <summary>
        /// Resolves the PCC and operating currency to price in and fetches or builds the actual
        /// pricing solution. It expands that solution into stored price quotes and pairs each
        /// passenger with every quote that covers them. It returns null when no currency is found
        /// and an empty array when there are no usable pricing parameters or quotes.
        /// </summary>
        private async Task<CurrentBookingValueItem[]> GetCurrentValueAsync(DataContext context, WorkItem workItem, GdsBooking book, CancellationToken ct)
        {
            GdsPassenger[] paxes = await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false);
            // currCode holds a PCC, not a currency; it starts as the home PCC and is passed to the
            // pricing call below as the office.
            var currCode = book.HomePCC;
            GdsOfficeInfo offInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, currCode, false, ct).ConfigureAwait(false);
            string operatingCurr = null;
            if (offInfo != null)
            {
                operatingCurr = await offInfo.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);
            }
            // For scheme-driven work, the instance's operational PCC wins, falling back to the one
            // the scheme type derives from the booking. Optimization schemes supply the currency
            // directly. Other GDS schemes look up the new PCC's office, and a failed lookup there
            // resets the currency to null even if the home office gave one.
            if (workItem is SchemeInstance schemeInstance)
            {
                var scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                var schemeType = scheme.SchemeType;
                var gdsSchemeType = schemeType as GdsSchemeType;
                if (gdsSchemeType != null)
                {
                    currCode = schemeInstance.OperationalPcc ?? gdsSchemeType.GetOperationalPcc(book);
                    if (gdsSchemeType is GdsOptimizationSchemeType gdsOptimizationScheme)
                    {
                        operatingCurr = await gdsOptimizationScheme.GetOperationalCurrencyAsync(context, ct, book);
                    }
                    else
                    {
                        offInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, currCode, false, ct).ConfigureAwait(false);
                        operatingCurr = offInfo != null ? await offInfo.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false) : null;
                    }
                }
            }

            // When no office or scheme gives a currency, the booking's stored current value
            // currency is used, then its tomorrow value currency.
            if (string.IsNullOrWhiteSpace(operatingCurr))
            {
                //--PNRs must have current value
                operatingCurr = book.CurrentBookingValue?.Currency ?? book.TomorrowBookingValue?.Currency;
            }
            if (string.IsNullOrWhiteSpace(operatingCurr))
                return null;

            //Get actual pricings sources
            GdsPricingSolution actualSol = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, operatingCurr, FareTypeEnum.Any, currCode, null, ct: ct).ConfigureAwait(false);
            // Pricing parameters with no passengers are dropped, so a solution holding only such
            // entries returns an empty array.
            var pricingSource = actualSol?.PricingParameters?.Where(x => x.PaxCount > 0).ToList();

            if (pricingSource == null || !pricingSource.Any())
                return new CurrentBookingValueItem[0];

            var pqs = pricingSource.SelectMany(pr => pr.GetActuals(context, book, false)).ToArray();
            if (!pqs.Any())
                return new CurrentBookingValueItem[0];

            var ret = new List<CurrentBookingValueItem>();
            // Tickets are loaded once, before the loops, and searched in memory for each ticketed
            // quote.
            GdsTicketTiny[] tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            foreach (var pax in paxes)
            {
                // A quote covering several passengers yields one item per passenger, and a
                // passenger on several quotes yields several items.
                foreach (var pq in pqs.Where(x => x.HasPax(pax)))
                {
                    CurrentBookingValueItem item = null;
                    var tktValue = pq as GdsTicketedValue;
                    if (tktValue != null)
                    {
                        // The ticket must belong to this passenger index and carry one of the
                        // ticket numbers recorded on the ticketed value; the first match is used.
                        var t = tickets.FirstOrDefault(x => x.PaxIndex == pax.PaxIndex && tktValue.TicketNumbers.Any(tkt => tkt == x.TicketNo));
                        GdsTicket tkt = null;
                        if (t != null)
                        {
                            tkt = await t.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
                        }

                        // A missing ticket record leaves tkt null, which also fails this check. So
                        // a ticketed quote is only emitted when both the full ticket and the quote
                        // are synchronized; otherwise it is logged and skipped.
                        if (tkt?.SyncState != SyncStateEnum.Synchronized || tktValue.SyncState != SyncStateEnum.Synchronized)
                        {
                            Log.ForContext<BookCurrentCostField>().Warning("BookCurrentCostField GdsTicketedValue fill problem. Ticket {TicketNo} or PQ not accessible", t?.DisplayTicketNo);
                            continue;
                        }
                        item = await TicketedItem.GetNewAsync(context, tkt, t, book.GdsType, pax, tktValue, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        // Quotes that are neither ticketed values nor fixed quotes produce no
                        // item.
                        var fixedPq = pq as GdsFixedPQ;
                        if (fixedPq != null)
                        {
                            item = new PriceItem(pax, fixedPq);
                        }
                    }
                    if (item != null) ret.Add(item);
                }
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Top-level object returned to the template. Its summary fields come from optimization
        /// records, and Items is attached afterwards by the caller.
        /// </summary>
        public class CurrentBookingValue
        {
            public override string ToString()
            {
                // Null properties are kept in the output, so absent values appear explicitly as
                // null in the JSON.
                var settings = JsonHelper.ShowSettings;
                settings.NullValueHandling = NullValueHandling.Include;
                return JsonHelper.ObjectToJson(this, settings);
            }

            private CurrentBookingValue(GdsBooking book, GdsBookingOptimizationData[] optDatas)
            {
                Pnr = book?.PNR;
                Gds = book?.GdsType.ToString();
                Office = book?.HomePCC;
                // IsOptimized is true when any record shows a negative email or rebook increase.
                // It is also true for a negative office-change or currency increase, or a positive
                // fare-change profit, when the matching setting counts it as system profit. A null
                // Amount makes its comparison false, and a null array gives false.
                IsOptimized = optDatas?.Any(optData => (optData?.EmailIncrease?.Amount < 0 ||
                                                        optData?.RebookIncrease?.Amount < 0 ||
                                                        (optData?.ChangeOfficeIncrease?.Amount < 0 && GDSCommonSettings.OfficeChangeIsSystemProfit) ||
                                                        (optData?.FareChangeProfit?.Amount > 0 && GDSCommonSettings.FareChangeIsSystemProfit) ||
                                                        (optData?.CurrencyIncrease?.Amount < 0 && GDSCommonSettings.CurrencyRateChangeIsSystemProfit) ||
                                                        false)) ?? false;
                // TotalChange is taken from the first record whose total increase is present,
                // finite and not Empty, and stays null when none qualifies.
                TotalChange = optDatas?.Any(optData => optData?.TotalIncrease != null && optData?.TotalIncrease.IsInfinity == false && optData?.TotalIncrease != MoneyValue.Empty) != true
                    ? null
                    : optDatas?.FirstOrDefault(optData => optData?.TotalIncrease != null && optData?.TotalIncrease.IsInfinity == false && optData?.TotalIncrease != MoneyValue.Empty)?.TotalIncrease;
                // ServiceChange, unlike TotalChange, sums the nonzero service increases over all
                // records; for example, records with 5 and 3 give 8. It stays null when every
                // record is zero or missing.
                ServiceChange = optDatas?.Any(optData => optData?.ServiceIncrease?.IsZero == false) != true
                    ? null
                    : optDatas?.Where(optData => optData?.ServiceIncrease?.IsZero == false).Sum(optData => optData.ServiceIncrease ?? MoneyValue.Empty);

                // NonServiceChange is set only when both values exist and are finite; for example,
                // a total of 10 and a service change of 8 give 2. Otherwise it stays null.
                if (TotalChange?.IsInfinity == false && ServiceChange?.IsInfinity == false)
                    NonServiceChange = TotalChange - ServiceChange;
                // SetKind only relabels the stored time as UTC; the clock value itself is
                // unchanged.
                Ticketed = book?.Ticketed?.SetKind(DateTimeKind.Utc);
            }

            /// <summary>
            /// The object is built before the inputs are checked, so a missing booking or empty
            /// record list still returns a partial summary, with a warning logged. The cost-change
            /// facts are then split into non-service and service lists using the two
            /// SchemeInstanceService predicates.
            /// </summary>
            public static async Task<CurrentBookingValue> GetNewAsync(DataContext context, GdsBooking book, GdsBookingOptimizationData[] optDatas, CancellationToken ct)
            {
                var ret = new CurrentBookingValue(book, optDatas);
                if (optDatas == null || !optDatas.Any() || book == null)
                {
                    Log.ForContext<BookCurrentCostField>().Warning("Optimization data={OptData}; Book={Book}", optDatas?.Any(), book != null);
                    return ret;
                }
                var costsChangeFacts = await GdsBookingCostsChangeFact.FindAsync(context, book.Id, ct).ConfigureAwait(false);
                if (costsChangeFacts?.Any() == true)
                {
                    ret.NonServiceCostChanges = costsChangeFacts.Where(SchemeInstanceService.IsNonServiceProfitCostChange).Select(x => new CostChangeFact(x)).ToArray();
                    ret.ServiceCostChanges = costsChangeFacts.Where(SchemeInstanceService.IsServiceProfitCostChange).Select(x => new CostChangeFact(x)).ToArray();
                }

                return ret;
            }

            public string Pnr { get; }

            public string Gds { get; }

            public string Office { get; }
            public bool IsOptimized { get; }
            /// <summary>
            /// Evaluated on every read, so each serialization shows the time it ran.
            /// </summary>
            public DateTime ResultDateTime => DateTime.UtcNow; //return UTC now always
            public DateTime? Ticketed { get; set; }
            public MoneyValue TotalChange { get; set; }
            public MoneyValue ServiceChange { get; set; }
            public MoneyValue NonServiceChange { get; set; }
            public CostChangeFact[] ServiceCostChanges { get; set; }
            public CostChangeFact[] NonServiceCostChanges { get; set; }
            public CurrentBookingValueItem[] Items { get; set; }
        }

        public class CostChangeFact
        {
            /// <summary>
            /// Total is the booking-wide increase as stored. Fare, Equiv and Tax are summed from
            /// per-passenger increases weighted by passenger count; for example, rows with a base
            /// fare increase of 10 for 2 passengers and 5 for 1 give a Fare of 25.
            /// </summary>
            public CostChangeFact(GdsBookingCostsChangeFact fact)
            {
                Total = fact.Increases.BookingTotalAbsoluteIncrease;
                Fare = fact.Increases.Sum(x => x.BaseFareAbsoluteIncrease * x.PaxCount);
                Equiv = fact.Increases.Sum(x => x.EquivAbsoluteIncrease * x.PaxCount);
                Tax = fact.Increases.Sum(x => x.TaxAbsoluteIncrease * x.PaxCount);
                ChangeDateTime = fact.Changed;
            }

            public MoneyValue Fare { get; set; }
            public MoneyValue Equiv { get; set; }
            public MoneyValue Tax { get; set; }
            public MoneyValue Total { get; set; }
            public DateTime ChangeDateTime { get; set; }
        }

        public class CurrentBookingValueItem
        {
            /// <summary>
            /// Copies passenger and quote data and normalizes the money fields. Zero or infinite
            /// equiv fare and commission values are left null. Currencies missing on tax and
            /// commission are filled from the fares. Commission text is turned into an amount when
            /// no commission value exists.
            /// </summary>
            public CurrentBookingValueItem(GdsPassenger pax, GdsStoredPqBase pq, string tktNo)
            {
                const int pc = 100;
                SegmentNumbers = pq.FlightSegmentValuedDescriptors.Select(x => x.SegmentNumber).ToArray();

                PaxFirstName = pax.FirstName;
                PaxLastName = pax.LastName;
                PaxId = pax.PaxIndex;
                ParentPaxId = pax.ParentIndex;
                PaxType = pax.PaxType;

                Total = pq.Total;
                BaseFare = pq.BaseFare;

                var commission = 0m;

                if (pq.EquivFare != null && !pq.EquivFare.IsZero && !pq.EquivFare.IsInfinity)
                    EquivFare = pq.EquivFare;
                // A zero tax becomes an explicit 0 in the base fare currency; a null or infinite
                // tax stays null.
                if (pq.Tax != null && !pq.Tax.IsZero && !pq.Tax.IsInfinity)
                    Tax = pq.Tax;
                else if (pq.Tax?.IsZero == true)
                    Tax = new MoneyValue(0, pq.BaseFare?.Currency);
                if (pq.CommissionValue != null && !pq.CommissionValue.IsZero && !pq.CommissionValue.IsInfinity)
                    CommissionValue = pq.CommissionValue;
                // Commission without a currency takes the base fare currency only, whereas tax
                // further down prefers the equiv fare currency.
                if (CommissionValue != null && string.IsNullOrWhiteSpace(CommissionValue.Currency))
                    CommissionValue = new MoneyValue(CommissionValue.Amount, BaseFare?.Currency);
                Commission = pq.Commission;
                // A percentage commission is applied to the equiv fare, or to the base fare when
                // there is no equiv fare. For example, "7%" on an equiv fare of 200 gives a
                // commission value of 200 × 7 / 100 = 14.
                if (CommissionValue?.Amount == null && !string.IsNullOrWhiteSpace(Commission) &&
                    Commission.IndexOf("%", StringComparison.OrdinalIgnoreCase) >= 0 &&
                    decimal.TryParse(Commission[..Commission.IndexOf("%", StringComparison.OrdinalIgnoreCase)], NumberStyles.Any, CultureInfo.InvariantCulture, out commission) &&
                    (EquivFare?.Amount ?? BaseFare?.Amount) != null)
                {
                    var comm = commission;
                    var comm2 = (EquivFare?.Amount ?? BaseFare?.Amount) * comm;
                    decimal comm3 = pc; //Percents
                    CommissionValue = new MoneyValue(comm2 / comm3, EquivFare?.Currency ?? BaseFare?.Currency);
                }
                else if (CommissionValue?.Amount == null && !string.IsNullOrWhiteSpace(Commission) &&
                         decimal.TryParse(Commission, NumberStyles.Any, CultureInfo.InvariantCulture, out var comm3) &&
                         (EquivFare?.Currency ?? BaseFare?.Currency) != null)
                {
                    CommissionValue = new MoneyValue(comm3, EquivFare?.Currency ?? BaseFare?.Currency);
                }

                if (Tax != null && string.IsNullOrWhiteSpace(Tax.Currency))
                    Tax = new MoneyValue(Tax.Amount, EquivFare?.Currency ?? BaseFare?.Currency);

                // The Published flag takes precedence. Any of Private, BT or IT maps to "Private",
                // so Published|Private reads "Published". Any other combination is written as the
                // enum's own name.
                FareQualifier = (pq.FareQualifier & FareQualifierEnum.Published) == FareQualifierEnum.Published
                    ? "Published"
                    : new[] { FareQualifierEnum.Private, FareQualifierEnum.BT, FareQualifierEnum.IT }.Any(f => (pq.FareQualifier & f) == f)
                        ? "Private"
                        : pq.FareQualifier.ToString();

                // Blank ticket numbers are replaced with a fixed string of zeros, so TicketNo is
                // never null or empty.
                if (string.IsNullOrWhiteSpace(tktNo))
                    tktNo = "0000000000000";

                TicketNo = tktNo;
            }

            public string TicketNo { get; set; }
            public MoneyValue Total { get; set; }
            public MoneyValue BaseFare { get; set; }
            public MoneyValue EquivFare { get; set; }
            public MoneyValue Tax { get; set; }
            public MoneyValue CommissionValue { get; set; }
            public string Commission { get; set; }
            public string PaxType { get; set; }
            public int[] SegmentNumbers { get; set; }
            public string PaxFirstName { get; set; }

            public string PaxLastName { get; set; }
            public string PaxId { get; set; }
            public string ParentPaxId { get; set; }
            public string FareQualifier { get; set; }
        }

        public class TicketedItem : CurrentBookingValueItem
        {
            /// <summary>
            /// The void window end is only looked up when the ticket has a local issue date;
            /// otherwise it stays null.
            /// </summary>
            public static async Task<TicketedItem> GetNewAsync(DataContext context, GdsTicket tkt, GdsTicketTiny tt, GdsEnum gds, GdsPassenger pax, GdsTicketedValue tktValue, CancellationToken ct)
            {
                var ret = new TicketedItem(tkt, tt, pax, tktValue);
                if (tkt != null)
                {
                    var issueLocal = await tkt.GetLocalIssuedDateAsync(context, ct);
                    if (issueLocal != null)
                    {
                        var voidResult = await tkt.GetVoidConditionsAsync(context, ct).ConfigureAwait(false);
                        ret.VoidWindowEndUtc = voidResult?.VoidEndUtc;
                    }
                }

                return ret;
            }

            /// <summary>
            /// The base constructor first fills values from the quote. Then each money value that
            /// is missing or zero is replaced by the ticket's nonzero value.
            /// </summary>
            protected TicketedItem(GdsTicket tkt, GdsTicketTiny tt, GdsPassenger pax, GdsTicketedValue tktValue) :
                base(pax, tktValue, tkt?.TicketNo)
            {
                Conj = tkt?.Conjunction ?? tt?.Conjunction;
                Issued = tkt?.IssuedDate ?? tt?.Issued;
                IssuedBy = tkt?.IssuerCode ?? tt?.Issuer;
                Fop = tkt?.FOP;
                if ((Total?.IsZero ?? true) && tkt?.Total?.IsZero == false)
                    Total = tkt.Total;
                if ((BaseFare?.IsZero ?? true) && tkt?.BaseFare?.IsZero == false)
                    BaseFare = tkt.BaseFare;
                if ((EquivFare?.IsZero ?? true) && tkt?.EquivFare?.IsZero == false)
                    EquivFare = tkt.EquivFare;
                if ((Tax?.IsZero ?? true) && tkt?.TaxTotal?.IsZero == false)
                    Tax = tkt?.TaxTotal;
                if ((CommissionValue?.IsZero ?? true) && tkt?.CommissionAmount?.IsZero == false)
                    CommissionValue = tkt?.CommissionAmount;
                // The currency default is applied again because a commission amount taken from the
                // ticket may also lack a currency.
                if (CommissionValue != null && string.IsNullOrWhiteSpace(CommissionValue.Currency))
                    CommissionValue = new MoneyValue(CommissionValue.Amount, BaseFare?.Currency);
                // The ticket's commission rate is copied as text only. The percentage conversion
                // in the base constructor has already run, so it does not produce a commission
                // value here.
                if (string.IsNullOrWhiteSpace(Commission) && !string.IsNullOrWhiteSpace(tkt?.CommissionRate))
                    Commission = tkt?.CommissionRate;
            }

            public string Conj { get; set; }
            public DateTime? Issued { get; set; }
            public string IssuedBy { get; set; }
            public string Fop { get; set; }

            public DateTime? VoidWindowEndUtc
            {
                get;
                set;
            }
        }

        public class PriceItem : CurrentBookingValueItem
        {
            /// <summary>
            /// Fixed quotes carry no ticket number, so every PriceItem gets the zero placeholder as
            /// its TicketNo.
            /// </summary>
            public PriceItem(GdsPassenger pax, GdsFixedPQ fixedPq) :
                base(pax, fixedPq, null)
            {
            }
        }
    }
}
