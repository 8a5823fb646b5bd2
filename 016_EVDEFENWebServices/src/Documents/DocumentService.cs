/*
 * Builds the document reports for GDS offices and serves the per-document operations behind them.
 * For the summary, rows from one SQL query are folded into per-office totals, and each office's
 * amounts are converted into that office's first currency. The offices are then grouped, converted
 * again into the report currency for the grand totals, rounded, and their zero totals replaced by
 * null. For document lists, the paging SQL yields typed references; tickets, EMDs and both refund
 * kinds are loaded separately, given their flags, and put back into the reference order. The
 * remaining methods edit notes and tags, start backoffice matching, list scheme instances, supply
 * default table columns and read values from ticket-info JSON.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using BrivoLio;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.Services.TicketSchemeInstances;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Tickets;
using EVDEFEN.Travel.Services.UnusedTickets;
using EVDEFEN.Web.Services.Documents.Data;
using EVDEFEN.Web.Services.Offices;
using EVDEFEN.Web.Services.Offices.Data;

using EVDEFEN.Travel.Services.TicketSchemeInstances;
using EVDEFEN.Travel.Services.SchemeInstances;

namespace EVDEFEN.Web.Services.Documents
{
    /// <summary>
    /// All members are static. Per-call state, such as currency rate caches and PNR lists, lives in
    /// locals or parameters, and every data access goes through the DataContext passed in.
    /// </summary>
    public static class DocumentService
    {
        /// <summary>
        /// Pairs a document number with its document type. The paging query returns these in
        /// display order, and OrderDocumentsLikeRefs later restores that order after the documents
        /// have been loaded separately by type.
        /// </summary>
        private class DocumentRef
        {
            public string Number { get; set; } = null!;
            public DocumentType Type { get; set; }
        }

        private static readonly MatchingService _matchingService = new();

        /// <summary>
        /// Title of the catch-all group that GroupOffices appends after the named groups. This
        /// group is added even when no office falls into it.
        /// </summary>
        private const string DefaultGroupTitle = "Partners";

        /// <summary>
        /// Error message fragment indicating that the booking was created using NDC.
        /// </summary>
        private const string NdcSyncError = "The booking was created using NDC";

        /// <summary>
        /// Reads the raw summary rows and folds them into per-office records. It then fills in
        /// country names, groups the offices, and sums every amount into
        /// ReportSettings.SummaryCurrency using one rate cache shared by all sums. It builds the
        /// four grand summaries and finally rounds the totals and turns zero totals into null. The
        /// totals are converted to ReportSettings.SummaryCurrency whatever currency the summary
        /// object was constructed with.
        /// </summary>
        public static async Task<DocumentsSummary> GetSummaryAsync(DocumentFilter filter, DataContext context, CancellationToken ct)
        {
            var documents = await GetSummaryDocumentsAsync(filter, context, ct).ConfigureAwait(false);

            // Returns the only currency present when all non-blank row currencies agree, otherwise
            // the report default.
            var summaryCurrency = GetSummaryCurrency(documents);
            var summary = new DocumentsSummary(summaryCurrency);
            var offices = SummaryDocuments(documents, context);
            // Each office is identified by its (GDS, office id) pair. That pair is the lookup key
            // sent to the country service and matched again below.
            var officeInfo = offices.Select(n => (n.Gds, n.Office)).ToList();
            var countryInfoList = await OfficeListService.GetCountriesAsync(officeInfo, context, ct).ConfigureAwait(false);
            foreach (var countryInfo in countryInfoList)
            {
                // An office absent from the country lookup keeps whatever Country value it already
                // had.
                var office = offices.FirstOrDefault(n => n.Gds == countryInfo.Gds && n.Office == countryInfo.OfficeId);
                if (office != null) office.Country = countryInfo.CountryName;
            }

            // Groups must be assigned before GrandSummaries is built, because the "Group" selector
            // searches summary.Groups for each office.
            summary.Groups = GroupOffices(offices);

            // One rate cache for all the sums below. The first conversion of a currency stores its
            // rate, and every later sum reuses it instead of asking CurrencyRate again.
            var rates = new Dictionary<string, decimal>();
            // Every office lands in exactly one group, either a named one or the default, so this
            // flattened list holds the same offices as the ungrouped list, in group order.
            var allOffices = summary.Groups.SelectMany(g => g.Offices).ToList();

            // Each office value is converted before adding. For example, with USD as target and a
            // cached EUR rate of 1.10, offices holding 100 USD and 10 EUR give a total of 111 USD.
            summary.Total = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.TotalAmount, rates, context);
            summary.Card = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.CardTotalAmount, rates, context);
            summary.Cash = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.CashTotalAmount, rates, context);
            summary.Fee = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.Fee, rates, context);
            summary.Markup = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.Markup, rates, context);
            summary.Commission = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.Commission, rates, context);

            summary.SaleAmount.Cash = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.SaleAmount.Cash, rates, context);
            summary.SaleAmount.Card = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.SaleAmount.Card, rates, context);
            summary.RefundAmount.Cash = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.RefundAmount.Cash, rates, context);
            summary.RefundAmount.Card = GetSumBySelector(allOffices, ReportSettings.SummaryCurrency, n => n.RefundAmount.Card, rates, context);

            // The keys of this dictionary name the dimension each list is broken down by. Each
            // list holds one item per distinct value, sorted by that value.
            summary.GrandSummaries = new Dictionary<string, List<DocumentsSummaryGrandItem>>
            {
                ["Country"] = GetGrandSummary(allOffices, ReportSettings.SummaryCurrency, n => n.Country, rates, context),
                ["Gds"] = GetGrandSummary(allOffices, ReportSettings.SummaryCurrency, n => n.Gds.ToString(), rates, context),
                ["Iata"] = GetGrandSummary(allOffices, ReportSettings.SummaryCurrency, n => n.Iata, rates, context),
                ["Group"] = GetGrandSummary(allOffices, ReportSettings.SummaryCurrency, n => GetGroup(n, summary.Groups), rates, context)
            };

            // Rounding and nulling have to come last. NullIfZero turns zero totals into null, and
            // the sums above would otherwise be computed from values that no longer exist.
            AdjustAmounts(summary);

            return summary;
        }

        /// <summary>
        /// Returns the title of the first group whose office list contains the office, and throws
        /// when no group does. Offices taken from summary.Groups always have a group.
        /// </summary>
        private static string GetGroup(DocumentsSummaryOffice office, IList<DocumentsSummaryOfficeGroup> groups)
        {
            foreach (var Group in groups)
                if (Group.Offices.Contains(office)) return Group.Title;

            throw new Exception("Office " + office.Office + " is not in any group.");
        }

        /// <summary>
        /// Starts from zero in the target currency and adds each office's selected value after
        /// NormalizeMoney. Null or zero values therefore add nothing, and any new rate found along
        /// the way is stored in the shared cache.
        /// </summary>
        public static MoneyValue GetSumBySelector(IList<DocumentsSummaryOffice> offices, string currency, Func<DocumentsSummaryOffice, MoneyValue> selector, Dictionary<string, decimal> rates, DataContext context)
        {
            var total = MoneyValue.Zero(currency);
            foreach (var office in offices)
            {
                var value = selector(office);
                total += NormalizeMoney(value, currency, rates, context);
            }

            return total;
        }

        /// <summary>
        /// Collects the distinct selector values, builds one grand item per value from the offices
        /// that share it, and sorts the items by key. If the selector returns null for some
        /// offices, those offices form their own item with a null key. The offices are re-scanned
        /// once per key.
        /// </summary>
        private static List<DocumentsSummaryGrandItem> GetGrandSummary(IList<DocumentsSummaryOffice> offices, string currency, Func<DocumentsSummaryOffice, string> selector, Dictionary<string, decimal> rates, DataContext context)
        {
            var keys = offices.Select(selector).Distinct().ToArray();
            var gdsList = keys.Select(key =>
                    DocumentsSummaryGrandItem.Create(offices.Where(n => selector(n) == key).ToList(), key, currency, rates, context))
                .OrderBy(n => n.Key)
                .ToList();

            // Each item is rounded and has its zero totals nulled here, separately from the
            // whole-summary adjustment.
            foreach (var gds in gdsList) AdjustAmounts(gds);

            return gdsList;
        }

        /// <summary>
        /// Blank currencies are ignored. For example, EUR, EUR and a blank give EUR; EUR and USD
        /// give the report default; no currency at all also gives the default. The comparison is
        /// case-sensitive, so "eur" and "EUR" count as two currencies.
        /// </summary>
        private static string GetSummaryCurrency(IList<DocumentSummaryRawItem> tickets)
        {
            var list = tickets
                .Where(n => !string.IsNullOrWhiteSpace(n.Currency))
                .Select(n => n.Currency)
                .Distinct()
                .ToList();
            return list.Count == 1 ? list[0] : ReportSettings.SummaryCurrency;
        }

        /// <summary>
        /// Named groups come first, ordered by group name. The default group is always appended
        /// last, even when it is empty.
        /// </summary>
        private static List<DocumentsSummaryOfficeGroup> GroupOffices(IList<DocumentsSummaryOffice> offices)
        {
            var groups = new List<DocumentsSummaryOfficeGroup>();
            // Offices group by their exact SummaryGroup string. An office whose SummaryGroup is
            // blank or whitespace-only goes to the default group instead.
            var customGroups = offices.Where(o => !string.IsNullOrWhiteSpace(o.SummaryGroup))
                .GroupBy(o => o.SummaryGroup)
                .OrderBy(g => g.Key)
                .ToList();

            foreach (var group in customGroups)
                groups.Add(new DocumentsSummaryOfficeGroup
                {
                    Title = group.Key!,
                    Offices = group.ToList()
                });

            var defaultOffices = offices.Where(o => string.IsNullOrWhiteSpace(o.SummaryGroup)).ToList();
            groups.Add(new DocumentsSummaryOfficeGroup
            {
                Title = DefaultGroupTitle,
                Offices = defaultOffices
            });

            return groups;
        }

        /// <summary>
        /// Walks the rows once and starts a new office record whenever the GDS or office id differs
        /// from the previous row. Rows of one office must therefore be adjacent; otherwise the
        /// office yields several records. Each office's amounts are converted into the currency of
        /// its first row.
        /// </summary>
        private static List<DocumentsSummaryOffice> SummaryDocuments(IList<DocumentSummaryRawItem> documents, DataContext context)
        {
            var newDocuments = new List<DocumentsSummaryOffice>();
            // An empty input returns an empty list, which the code needs because the seed record
            // below reads documents[0].
            if (documents.Count == 0) return newDocuments;

            var rates = new Dictionary<string, decimal>();
            var pnrNumbers = new List<string>();
            // The first row seeds the first office. Its currency becomes the conversion target for
            // every amount of that office.
            var document = new DocumentsSummaryOffice(documents[0].Gds, documents[0].Pcc, documents[0].Currency);
            document.SummaryGroup = documents[0].SummaryGroup;
            foreach (var item in documents)
            {
                // An office boundary is detected only by a change from the previous row, so this
                // relies on the row order produced by the summary SQL.
                if (document.Gds != item.Gds || document.Office != item.Pcc)
                {
                    // The finished office is rounded and nulled before it is stored, so it is
                    // never revisited.
                    AdjustAmounts(document);
                    newDocuments.Add(document);
                    // The PNR list is cleared because reservations are counted per office. The
                    // rate cache is cleared because its rates are relative to the previous
                    // office's currency and would be wrong for an office in another currency.
                    pnrNumbers.Clear();
                    rates.Clear();
                    document = new DocumentsSummaryOffice(item.Gds, item.Pcc, item.Currency);
                    document.SummaryGroup = item.SummaryGroup;
                }

                // The row total is converted into the office currency before it is applied to any
                // amount.
                var total = NormalizeMoney(item.Total, document.TotalAmount.Currency, rates, context);
                switch (item.DocumentType)
                {
                    // A refund lowers the net total and commission, and it drives the refund
                    // bucket negative. For example, a 500 card sale and a 200 card refund give
                    // TotalAmount 300, SaleAmount.Card 500 and RefundAmount.Card -200.
                    case DocumentType.TicketRefund:
                    case DocumentType.EMDRefund:
                        document.TotalAmount -= total;
                        if (item.IsCash)
                            document.RefundAmount.Cash -= total;
                        else
                            document.RefundAmount.Card -= total;

                        document.Commission -= NormalizeMoney(item.Commission, document.Commission.Currency, rates, context);
                        break;
                    default:
                        // A voided sale leaves the switch without touching the total, sale or
                        // commission amounts. Its fee, markup and counters below are still
                        // applied.
                        if (item.Voided) break;

                        document.TotalAmount += total;
                        if (item.IsCash)
                            document.SaleAmount.Cash += total;
                        else
                            document.SaleAmount.Card += total;

                        document.Commission += NormalizeMoney(item.Commission, document.Commission.Currency, rates, context);
                        break;
                }

                // Fee and markup are added for every row, including refunds and voided documents.
                document.Fee += NormalizeMoney(item.Fee, document.Fee.Currency, rates, context);
                document.Markup += NormalizeMoney(item.Markup, document.Markup.Currency, rates, context);
                // Documents counts every row of the office, whatever its type or state.
                document.Documents++;
                // Only tickets and EMDs can reach NotMatched here. The reader downgrades refunds
                // to Undefined so they are never counted as mismatches.
                if (item.MatchingState == BackofficeMatchingState.NotMatched) document.Mismatches++;
                if (item.MatchingState == BackofficeMatchingState.NotFound) document.NotFoundDocuments++;
                // The office takes the first non-empty IATA code among its rows.
                if (string.IsNullOrEmpty(document.Iata) && !string.IsNullOrEmpty(item.Iata)) document.Iata = item.Iata;

                // Counts distinct PNRs within the office. Rows with no PNR were read as an empty
                // string, so all of them together count as one reservation.
                if (!pnrNumbers.Contains(item.Pnr!))
                {
                    pnrNumbers.Add(item.Pnr!);
                    document.Reservations++;
                }

                // A ticket or EMD counts as a problem when it is in sync Error or Cancelled and
                // was not booked through NDC. A row with a problem description counts whatever its
                // type. Each row adds at most one to UntrustedCount.
                var problemFound = item.SyncState is SyncStateEnum.Error or SyncStateEnum.Cancelled &&
                                   item.DocumentType is DocumentType.Ticket or DocumentType.EMD &&
                                   !item.IsNdc;
                var reservationProblem = !string.IsNullOrEmpty(item.ProblemDescription);

                if (problemFound || reservationProblem)
                {
                    document.UntrustedCount++;
                }
            }

            // The last office never hits a boundary inside the loop, so it has to be closed and
            // added here.
            AdjustAmounts(document);
            newDocuments.Add(document);

            return newDocuments;
        }

        /// <summary>
        /// Rounds to DocumentSettings.Decimals with Math.Round's default to-even midpoint rule, so
        /// 10.125 at 2 decimals becomes 10.12. The sale and refund buckets are rounded but never
        /// nulled; the six main totals are nulled when they equal MoneyValue.Zero(null).
        /// </summary>
        private static void AdjustAmounts(DocumentsSummary summary)
        {
            var decs = DocumentSettings.Decimals;
            if (summary.Total.Amount.HasValue) summary.Total = new MoneyValue(Math.Round(summary.Total.Amount.Value, decs), summary.Total.Currency);
            if (summary.Card.Amount.HasValue) summary.Card = new MoneyValue(Math.Round(summary.Card.Amount.Value, decs), summary.Card.Currency);
            if (summary.Cash.Amount.HasValue) summary.Cash = new MoneyValue(Math.Round(summary.Cash.Amount.Value, decs), summary.Cash.Currency);
            if (summary.Fee.Amount.HasValue) summary.Fee = new MoneyValue(Math.Round(summary.Fee.Amount.Value, decs), summary.Fee.Currency);
            if (summary.Markup.Amount.HasValue) summary.Markup = new MoneyValue(Math.Round(summary.Markup.Amount.Value, decs), summary.Markup.Currency);
            if (summary.Commission.Amount.HasValue) summary.Commission = new MoneyValue(Math.Round(summary.Commission.Amount.Value, decs), summary.Commission.Currency);

            AdjustAmounts(summary.SaleAmount);
            AdjustAmounts(summary.RefundAmount);

            summary.Total = NullIfZero(summary.Total);
            summary.Card = NullIfZero(summary.Card);
            summary.Cash = NullIfZero(summary.Cash);
            summary.Fee = NullIfZero(summary.Fee);
            summary.Markup = NullIfZero(summary.Markup);
            summary.Commission = NullIfZero(summary.Commission);
        }

        /// <summary>
        /// Applies to one grand-summary item the same rounding and nulling as the whole summary,
        /// field by field.
        /// </summary>
        private static void AdjustAmounts(DocumentsSummaryGrandItem summaryGds)
        {
            var decs = DocumentSettings.Decimals;
            if (summaryGds.TotalAmount.Amount.HasValue) summaryGds.TotalAmount = new MoneyValue(Math.Round(summaryGds.TotalAmount.Amount.Value, decs), summaryGds.TotalAmount.Currency);
            if (summaryGds.Fee.Amount.HasValue) summaryGds.Fee = new MoneyValue(Math.Round(summaryGds.Fee.Amount.Value, decs), summaryGds.Fee.Currency);
            if (summaryGds.Markup.Amount.HasValue) summaryGds.Markup = new MoneyValue(Math.Round(summaryGds.Markup.Amount.Value, decs), summaryGds.Markup.Currency);
            if (summaryGds.Commission.Amount.HasValue) summaryGds.Commission = new MoneyValue(Math.Round(summaryGds.Commission.Amount.Value, decs), summaryGds.Commission.Currency);

            AdjustAmounts(summaryGds.SaleAmount);
            AdjustAmounts(summaryGds.RefundAmount);

            summaryGds.TotalAmount = NullIfZero(summaryGds.TotalAmount);
            summaryGds.Fee = NullIfZero(summaryGds.Fee);
            summaryGds.Markup = NullIfZero(summaryGds.Markup);
            summaryGds.Commission = NullIfZero(summaryGds.Commission);
        }

        /// <summary>
        /// Only rounds the cash and card parts. Callers rely on these parts staying non-null even
        /// when they are zero.
        /// </summary>
        private static void AdjustAmounts(PaymentSummary payment)
        {
            var decs = DocumentSettings.Decimals;
            if (payment.Cash.Amount.HasValue) payment.Cash = new MoneyValue(Math.Round(payment.Cash.Amount.Value, decs), payment.Cash.Currency);
            if (payment.Card.Amount.HasValue) payment.Card = new MoneyValue(Math.Round(payment.Card.Amount.Value, decs), payment.Card.Currency);
        }

        /// <summary>
        /// Rounds and nulls the office's four main totals. The office's sale and refund buckets are
        /// left unrounded here; they are rounded later, at the summary level, after being summed.
        /// </summary>
        private static void AdjustAmounts(DocumentsSummaryOffice office)
        {
            var decs = DocumentSettings.Decimals;
            if (office.TotalAmount.Amount.HasValue) office.TotalAmount = new MoneyValue(Math.Round(office.TotalAmount.Amount.Value, decs), office.TotalAmount.Currency);
            if (office.Fee.Amount.HasValue) office.Fee = new MoneyValue(Math.Round(office.Fee.Amount.Value, decs), office.Fee.Currency);
            if (office.Markup.Amount.HasValue) office.Markup = new MoneyValue(Math.Round(office.Markup.Amount.Value, decs), office.Markup.Currency);
            if (office.Commission.Amount.HasValue) office.Commission = new MoneyValue(Math.Round(office.Commission.Amount.Value, decs), office.Commission.Currency);

            office.TotalAmount = NullIfZero(office.TotalAmount);
            office.Fee = NullIfZero(office.Fee);
            office.Markup = NullIfZero(office.Markup);
            office.Commission = NullIfZero(office.Commission);
        }

        /// <summary>
        /// Null or zero input yields a zero in the target currency, and a value already in that
        /// currency is returned as is. Otherwise a cached rate is applied, or CurrencyRate.Convert
        /// is asked and the rate implied by its answer is cached. For example, if 100 EUR converts
        /// to 108 USD, the rate 1.08 is stored, and a later 50 EUR becomes 54 USD without a lookup.
        /// </summary>
        private static MoneyValue NormalizeMoney(MoneyValue value, string currency, Dictionary<string, decimal> rates, DataContext context)
        {
            if (value == null || value.IsZero) return MoneyValue.Zero(currency);
            if (value.Currency == currency) return value;
            // Currency matching in the cache is ordinal and case-sensitive, like the equality
            // check just above.
            if (rates.TryGetValue(value.Currency, out var rate)) return new MoneyValue(value.Amount!.Value * rate, currency);

            var res = CurrencyRate.Convert(context, value, currency);
            // A null or zero conversion result is returned unchanged and nothing is cached, so the
            // same currency is looked up again on the next call.
            if (res is not null && !res.IsZero)
            {
                rate = res.Amount!.Value / value.Amount!.Value;
                // Add cannot find an existing key, because the TryGetValue above has just missed
                // for this currency.
                rates.Add(value.Currency!, rate);
            }

            return res;
        }

        /// <summary>
        /// Runs the summary SQL and maps each row to a raw item by column ordinal. The ordinals, 0
        /// to 26, are a fixed contract with DocumentSqlCreator.GetSummarySql, so any change to that
        /// column order must be mirrored here. Cancellation returns the rows read so far, while any
        /// other failure is rethrown with the SQL attached.
        /// </summary>
        public static async Task<IList<DocumentSummaryRawItem>> GetSummaryDocumentsAsync(
            DocumentFilter filter,
            DataContext context,
            CancellationToken ct)
        {
            var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);

            var sqlSummary = DocumentSqlCreator.GetSummarySql(filter);
            var items = new List<DocumentSummaryRawItem>();
            try
            {
                await using var cmd = connection.Command(sqlSummary);
                // The summary query can scan a large period, so the command is allowed up to 300
                // seconds.
                cmd.CommandTimeout = 300; // sec
                await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
                while (await reader.ReadAsync(ct).ConfigureAwait(false))
                {
                    // Rows without an office id are dropped, because the office grouping in
                    // SummaryDocuments keys on it.
                    if (reader.IsDBNull(2)) continue;
                    // Unless noted, a null column takes a neutral default: null GDS becomes
                    // Unknown, and null sync state becomes Success. A null payment form counts as
                    // cash, and null NDC and IT flags count as false.
                    var item = new DocumentSummaryRawItem
                    {
                        Iata = reader.IsDBNull(0) ? string.Empty : reader.GetString(0),
                        Gds = reader.IsDBNull(1) ? GdsEnum.Unknown : reader.GetString(1).ToEnumDef(GdsEnum.Unknown),
                        Pcc = reader.GetString(2),
                        Total = reader.IsDBNull(3) ? MoneyValue.Empty : new MoneyValue(reader.GetString(3)),
                        Pnr = reader.IsDBNull(4) ? string.Empty : reader.GetString(4),
                        Currency = reader.IsDBNull(6) ? string.Empty : reader.GetString(6),
                        DocumentType = StringExtender.Parse<DocumentType>(reader.GetString(13)),
                        IsCash = reader.IsDBNull(18) || IsCashPayment(reader.GetString(18)),
                        DocumentNumber = reader.IsDBNull(19) ? string.Empty : reader.GetString(19),
                        SyncState = reader.IsDBNull(20) ? SyncStateEnum.Success : reader.GetString(20).ToEnumDef(SyncStateEnum.Success),
                        IsNdc = !reader.IsDBNull(21) && reader.GetBoolean(21),
                        IsIt = !reader.IsDBNull(15) && reader.GetBoolean(15)
                    };
                    // Unrecognised or null matching states become Undefined.
                    item.MatchingState = !reader.IsDBNull(5) ? reader.GetString(5).ToEnumDef(BackofficeMatchingState.Undefined) : BackofficeMatchingState.Undefined;
                    // Only tickets and EMDs keep a NotMatched state. Other document types are
                    // reset to Undefined, so the office mismatch count covers tickets and EMDs
                    // alone.
                    if (item.DocumentType is not (DocumentType.EMD or DocumentType.Ticket) &&
                        item.MatchingState == BackofficeMatchingState.NotMatched)
                        item.MatchingState = BackofficeMatchingState.Undefined;
                    // The fee amount is stored as text. It is used only when it parses and a fee
                    // currency is present; otherwise the fee is empty. The markup below follows
                    // the same rule.
                    var fee = GetDecimal(reader, 8);
                    item.Fee = fee != null && !reader.IsDBNull(7) ? new MoneyValue(fee, reader.GetString(7)) : MoneyValue.Empty;

                    var markup = GetDecimal(reader, 10);
                    item.Markup = markup != null && !reader.IsDBNull(9) ? new MoneyValue(markup, reader.GetString(9)) : MoneyValue.Empty;

                    item.Voided = !reader.IsDBNull(11) && reader.GetBoolean(11);
                    // A non-blank value in column 14 marks the document as exchanged. For an
                    // exchanged document, the total becomes the exchange's additional amount from
                    // column 12, or a zero with no currency when that amount is missing.
                    var isExchanged = !reader.IsDBNull(14) && !string.IsNullOrWhiteSpace(reader.GetString(14));
                    if (isExchanged)
                    {
                        var exchangeAdd = reader.IsDBNull(12) ? MoneyValue.Empty : new MoneyValue(reader.GetString(12));
                        item.Total = exchangeAdd != null && exchangeAdd != MoneyValue.Empty ? exchangeAdd : MoneyValue.Zero(null);
                    }

                    decimal? docSalesInfoAmount = reader.IsDBNull(16) ? null : reader.GetDecimal(16);
                    var docSalesInfoCurrency = reader.IsDBNull(17) ? string.Empty : reader.GetString(17);
                    // When the sales info has both an amount and a currency, it replaces the
                    // total, including any exchange amount set above. Because this step runs last,
                    // the sales info wins.
                    if (docSalesInfoAmount != null && !string.IsNullOrWhiteSpace(docSalesInfoCurrency))
                    {
                        item.Total = new MoneyValue(docSalesInfoAmount, docSalesInfoCurrency);
                    }

                    // Determine IsNdc from sync error message if not already set.
                    if (!item.IsNdc && !reader.IsDBNull(22) && IsNdcSyncError(reader.GetString(22)))
                        item.IsNdc = true;

                    decimal? docSalesInfoCommission = reader.IsDBNull(23) ? null : reader.GetDecimal(23);
                    decimal? docSalesInfoFare = reader.IsDBNull(24) ? null : reader.GetDecimal(24);

                    // The commission is built from the sales-info columns. For Sabre it is
                    // computed from the fare, since Sabre gives a percentage.
                    item.Commission = GetCommission(item.Gds, docSalesInfoCommission, docSalesInfoCurrency, docSalesInfoFare);

                    item.SummaryGroup = reader.IsDBNull(25) ? null : reader.GetString(25);
                    item.ProblemDescription = reader.IsDBNull(26) ? null : reader.GetString(26);

                    items.Add(item);
                }
            }
            catch (OperationCanceledException)
            {
                Log.ForContext(typeof(DocumentService)).Debug("Receiving of document summary was cancelled due to user request.");
            }
            catch (Exception ex)
            {
                throw new Exception($"Receiving of document summary is failed. SQL={sqlSummary}", ex);
            }

            return items;
        }

        /// <summary>
        /// Builds the page query and the count query together. The page's document references are
        /// read synchronously, the documents are loaded and ordered like those references, and the
        /// total count comes from the separate count query.
        /// </summary>
        public static async Task<(List<OfficeDocument> Documents, int TotalCount)> GetDocumentsAsync(string iata, string pcc, GdsEnum gds,
            DocumentFilter filter, string search, string sort, bool isDescending, int limit, int offset, DataContext context, CancellationToken ct)
        {
            var (getDocumentsSql, getDocumentsCountSql) = DocumentSqlCreator.GetDocumentsSql(pcc, gds, filter, search, sort, isDescending, limit, offset);
            var documentNoList = GetDocumentRefsList(getDocumentsSql, context);
            var documents = await GetDocumentListItemsAsync(documentNoList, filter, context, ct).ConfigureAwait(false);
            var totalCount = SqlHelper.GetCount(getDocumentsCountSql, typeof(GdsTicket), context);

            return (documents, totalCount);
        }

        /// <summary>
        /// Returns ticket and EMD objects for given document number and type.
        /// </summary>
        public static Task<List<OfficeDocument>> GetDocumentItemsAsync(string documentNo, DocumentType documentType, DataContext context, CancellationToken ct)
        {
            // A one-element array is passed, so the type check in GetDocumentListItemsAsync uses
            // it without copying. No filter applies to a single lookup.
            return GetDocumentListItemsAsync([new DocumentRef { Number = documentNo, Type = documentType }], null, context, ct);
        }

        /// <summary>
        /// Loads each document type with its own creator through SqlHelper.GetObjectsAsync, then
        /// sets the IsProcessed, IsTagged and IsUnused flags. Tickets and EMDs get their flags from
        /// the scheme-instance, tag and unused-ticket services, while refunds always get false. The
        /// result is then put back into reference order.
        /// </summary>
        private static async Task<List<OfficeDocument>> GetDocumentListItemsAsync(IEnumerable<DocumentRef> documentRefList,
            DocumentFilter? filter, DataContext context, CancellationToken ct)
        {
            var logger = Log.ForContext(typeof(DocumentService));
            // The references are materialised once, because they are enumerated five times: once
            // per type filter and once for the final ordering.
            var documentRefs = documentRefList is DocumentRef[] array ? array : [.. documentRefList];

            var ticketNumberList = documentRefs
                .Where(n => n.Type == DocumentType.Ticket)
                .Select(n => n.Number)
                .ToArray();
            var tickets = await SqlHelper.GetObjectsAsync<OfficeDocument>(ticketNumberList,
                OfficeTicketCreatorAsync, logger, ct)
                .ConfigureAwait(false);

            // The document tag set is loaded once and reused for every ticket, rather than fetched
            // per ticket.
            var ticketTags = EntityTagService.GetTags(EntityType.Document);
            foreach (var ticket in tickets)
            {
                // A ticket counts as processed if a scheme ran for its number. Failing that, it
                // counts if a scheme ran for its booking, when the ticket has a booking id.
                ticket.IsProcessed = TicketSchemeInstanceService.IsProcessed(ticket.TicketNo, context);
                if (!ticket.IsProcessed && !string.IsNullOrWhiteSpace(ticket.GdsBookingId))
                {
                    ticket.IsProcessed = SchemeInstanceService.IsProcessed(ticket.GdsBookingId, context);
                }
                // The tag check is evaluated at the current UTC time.
                ticket.IsTagged = EntityTagService.IsEntityTagged(context, EntityType.Document, ticket.TicketNo, DateTime.UtcNow, ticketTags);
                // The unused-ticket check is awaited ticket by ticket, so its cost grows with the
                // page size.
                ticket.IsUnused = await UnusedTicketService.IsUnusedTicketAsync(ticket.TicketNo, context, ct).ConfigureAwait(false);
            }

            var emdNumberList = documentRefs
                .Where(n => n.Type == DocumentType.EMD)
                .Select(n => n.Number)
                .ToArray();
            var emds = await SqlHelper.GetObjectsAsync<OfficeDocument>(emdNumberList,
                OfficeEmdCreatorAsync, logger, ct)
                .ConfigureAwait(false);

            var emdTags = EntityTagService.GetTags(EntityType.EmdDocument);
            foreach (var emd in emds)
            {
                emd.IsProcessed = EmdSchemeInstanceService.IsProcessed(emd.TicketNo, context);
                if (!emd.IsProcessed && !string.IsNullOrWhiteSpace(emd.GdsBookingId))
                {
                    emd.IsProcessed = SchemeInstanceService.IsProcessed(emd.GdsBookingId, context);
                }
                emd.IsTagged = EntityTagService.IsEntityTagged(context, EntityType.EmdDocument, emd.TicketNo, DateTime.UtcNow, emdTags);
                // EMDs are never reported as unused.
                emd.IsUnused = false;
            }

            var ticketRefundNumberList = documentRefs
                .Where(n => n.Type == DocumentType.TicketRefund)
                .Select(n => n.Number)
                .ToArray();
            var ticketRefunds = await SqlHelper.GetObjectsAsync<OfficeDocument>(ticketRefundNumberList,
                OfficeTicketRefundCreatorAsync, logger, ct)
                .ConfigureAwait(false);

            foreach (var ticketRefund in ticketRefunds)
            {
                // Refunds are never marked processed, tagged or unused.
                ticketRefund.IsProcessed = false;
                ticketRefund.IsTagged = false;
                ticketRefund.IsUnused = false;
            }

            var emdRefundNumberList = documentRefs
                .Where(n => n.Type == DocumentType.EMDRefund)
                .Select(n => n.Number)
                .ToArray();
            var emdRefunds = await SqlHelper.GetObjectsAsync<OfficeDocument>(emdRefundNumberList,
                OfficeEmdRefundCreatorAsync, logger, ct)
                .ConfigureAwait(false);

            foreach (var emdRefund in emdRefunds)
            {
                emdRefund.IsProcessed = false;
                emdRefund.IsTagged = false;
                emdRefund.IsUnused = false;
            }

            return OrderDocumentsLikeRefs(documentRefs, tickets, emds, ticketRefunds, emdRefunds);
        }

        /// <summary>
        /// Reads the page's references synchronously, taking the number from column 0 and the type
        /// from column 1. Any failure, including a type string that does not parse, is rethrown
        /// with the elapsed milliseconds and the SQL.
        /// </summary>
        private static IEnumerable<DocumentRef> GetDocumentRefsList(string sql, DataContext context)
        {
            var stopWatch = Stopwatch.StartNew();
            try
            {
                var connection = DatabaseHelper.GetDbConnection(context);
                using var cmd = connection.Command(sql);
                using var reader = cmd.ExecuteReader();
                var list = new List<DocumentRef>();
                while (reader.Read())
                {
                    list.Add(new DocumentRef
                    {
                        Number = reader.GetValue(0).ToString()!,
                        Type = reader.GetValue(1).ToString()!.Parse<DocumentType>()
                    });
                }

                return list;
            }
            catch (Exception ex)
            {
                throw new Exception($"SqlHelper.GetDocumentRefsList failed (time={stopWatch.ElapsedMilliseconds}, SQL=\"{sql}\").", ex);
            }
        }

        /// <summary>
        /// Loads the ticket, its details, its matching details (null when matching is disabled) and
        /// its sales info one after another. The sales info is keyed by the number of the loaded
        /// ticket, and all four results are combined into one list row.
        /// </summary>
        private static async Task<OfficeDocument?> OfficeTicketCreatorAsync(string ticketNo, DataContext context, CancellationToken ct)
        {
            var ticket = await TicketService.GetAsync(ticketNo, context, ct).ConfigureAwait(false);
            var ticketTiny = await TicketService.FindDetailsAsync(ticketNo, context, ct).ConfigureAwait(false);
            var matchingDetails = await GetMatchingDetailsAsync(ticketNo, context, ct).ConfigureAwait(false);
            var salesInfo = await ObjectFabric.GetObjectAsync<GdsDocSaleInfo>(ticket.TicketNo, context, false, ct).ConfigureAwait(false);

            return OfficeDocument.Create(ticket, ticketTiny, matchingDetails, salesInfo, context);
        }

        /// <summary>
        /// Collects scheme instances recorded for the ticket number and, when a booking id is
        /// given, those recorded for the booking, optionally limited to the given period. Ticket
        /// instances come first, and an instance found both ways appears twice. Each instance is
        /// expected to have a start time.
        /// </summary>
        public static async Task<TicketSchemeInstance[]> GetTicketInstancesAsync(string ticketNo, string? gdsBookingId, DataContext context, CancellationToken ct, DateTime? from = null, DateTime? to = null)
        {
            var allInstances = new List<TicketSchemeInstance>();

            // Get instances from TicketSchemeInstanceService
            var ticketInstances = TicketSchemeInstanceService.Find(ticketNo, context, from, to);
            foreach (var instance in ticketInstances)
            {
                var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                allInstances.Add(new TicketSchemeInstance(scheme.Id, scheme.Name, instance.Started!.Value, scheme.GetSchemeTypeName()));
            }

            // Get instances from SchemeInstanceService using GdsBookingId if available
            if (!string.IsNullOrWhiteSpace(gdsBookingId))
            {
                var bookingInstances = SchemeInstanceService.Find(gdsBookingId, context, from, to);
                foreach (var instance in bookingInstances)
                {
                    var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                    allInstances.Add(new TicketSchemeInstance(scheme.Id, scheme.Name, instance.Started!.Value, scheme.GetSchemeTypeName()));
                }
            }

            return allInstances.ToArray();
        }

        /// <summary>
        /// Works like GetTicketInstancesAsync, but the first lookup goes through the EMD
        /// scheme-instance service by EMD number.
        /// </summary>
        public static async Task<TicketSchemeInstance[]> GetEmdInstancesAsync(string emdNumber, string? gdsBookingId, DataContext context, CancellationToken ct, DateTime? from = null, DateTime? to = null)
        {
            var allInstances = new List<TicketSchemeInstance>();

            // Get instances from EmdSchemeInstanceService
            var emdInstances = EmdSchemeInstanceService.Find(emdNumber, context, from, to);
            foreach (var instance in emdInstances)
            {
                var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                allInstances.Add(new TicketSchemeInstance(scheme.Id, scheme.Name, instance.Started!.Value, scheme.GetSchemeTypeName()));
            }

            // Get instances from SchemeInstanceService using GdsBookingId if available
            if (!string.IsNullOrWhiteSpace(gdsBookingId))
            {
                var bookingInstances = SchemeInstanceService.Find(gdsBookingId, context, from, to);
                foreach (var instance in bookingInstances)
                {
                    var scheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
                    allInstances.Add(new TicketSchemeInstance(scheme.Id, scheme.Name, instance.Started!.Value, scheme.GetSchemeTypeName()));
                }
            }


            return allInstances.ToArray();
        }

        /// <summary>
        /// The EMD is looked up with GDS Unknown. The linked ticket is loaded only when the EMD
        /// carries a ticket number, and the list row is built from the EMD, the ticket, the
        /// matching details and the sales info.
        /// </summary>
        private static async Task<OfficeDocument?> OfficeEmdCreatorAsync(string emdNo, DataContext context, CancellationToken ct)
        {
            var emd = await GdsEmd.GetEmdAsync(context, emdNo, GdsEnum.Unknown, ct);
            var ticket = string.IsNullOrWhiteSpace(emd.TicketNumber) ? null : await GdsTicket.GetTicketAsync(emd.TicketNumber, context, ct).ConfigureAwait(false);
            var matchingDetails = await GetMatchingDetailsAsync(emdNo, context, ct).ConfigureAwait(false);
            var salesInfo = await GdsDocSaleInfo.GetAsync(context, emdNo, ct, true).ConfigureAwait(false);

            return await OfficeDocument.CreateAsync(emd, ticket, matchingDetails, salesInfo, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The refund record is loaded outside the try, so its failure propagates to the caller.
        /// The other lookups are best-effort: on failure the error is logged and written to the
        /// console, and the row is built from whatever was loaded, with nulls for the rest.
        /// </summary>
        private static async Task<OfficeDocument?> OfficeTicketRefundCreatorAsync(string ticketNo, DataContext context, CancellationToken ct)
        {
            var refund = await GetRefundedTicketAsync(ticketNo, context, ct).ConfigureAwait(false);
            GdsTicket? ticket = null;
            GdsDocSaleInfo? saleInfo = null;
            GdsTicketBackofficeMatchingDetail? matchingDetails = null;

            try
            {
                // It is important note that we are not able to get here ticket details for VD/VDA
                // since the original ticket has been removed!
                ticket = await TicketService.GetAsync(ticketNo, context, ct).ConfigureAwait(false);
                saleInfo = await GdsDocSaleInfo.GetAsync(context, ticketNo, ct, true).ConfigureAwait(false);
                matchingDetails = await GetMatchingDetailsAsync(ticketNo, context, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Unable to get ticket {TicketNumber} for refund", ticketNo);
                Console.WriteLine(ex);
            }

            return await OfficeDocument.CreateAsync(refund, ticket, saleInfo, matchingDetails, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Follows the ticket-refund pattern. The refund record is required, while the EMD, linked
        /// ticket, sales info and matching details may end up null if loading them fails.
        /// </summary>
        private static async Task<OfficeDocument?> OfficeEmdRefundCreatorAsync(string emdNumber, DataContext context, CancellationToken ct)
        {

            var refund = await GetRefundedTicketAsync(emdNumber, context, ct).ConfigureAwait(false);
            GdsEmd? emd = null;
            GdsTicket? ticket = null;
            GdsDocSaleInfo? saleInfo = null;
            GdsTicketBackofficeMatchingDetail? matchingDetails = null;
            try
            {
                emd = await GdsEmd.GetEmdAsync(context, emdNumber, GdsEnum.Unknown, ct);
                // The null-conditional access covers an EMD lookup that returned null; no ticket
                // is loaded in that case.
                ticket = string.IsNullOrWhiteSpace(emd?.TicketNumber) ? null : await GdsTicket.GetTicketAsync(emd.TicketNumber, context, ct).ConfigureAwait(false);
                saleInfo = await GdsDocSaleInfo.GetAsync(context, emdNumber, ct, true).ConfigureAwait(false);
                matchingDetails = await GetMatchingDetailsAsync(emdNumber, context, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Unable to get data to refund {TicketNumber} document", emdNumber);
                Console.WriteLine(ex);
            }

            return await OfficeDocument.CreateAsync(refund, emd, ticket, saleInfo, matchingDetails, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Overwrites the ticket's notes and saves. A save that returns false becomes an
        /// ApplicationException naming the ticket.
        /// </summary>
        public static async Task UpdateTicketNotesAsync(string ticketNo, string notes, DataContext context, CancellationToken ct)
        {
            var ticket = await GdsTicket.GetTicketAsync(ticketNo, context, ct).ConfigureAwait(false);
            ticket.Notes = notes;
            if (!await ticket.SaveAsync(context, ct: ct).ConfigureAwait(false)) throw new ApplicationException("Unable to save ticket \"" + ticketNo + "\": method \"Save\" returns false.");
        }

        /// <summary>
        /// Throws when the EMD cannot be found. Otherwise it overwrites the EMD's notes, and a save
        /// that returns false becomes an ApplicationException.
        /// </summary>
        public static async Task UpdateEmdNotesAsync(string emdNumber, string notes, DataContext context, CancellationToken ct)
        {
            var emd = await GdsEmd.GetEmdAsync(context, emdNumber, GdsEnum.Unknown, ct);
            if (emd is null) throw new Exception("Unable to get EMD \"" + emdNumber + "\".");
            emd.Notes = notes;
            if (!await emd.SaveAsync(context, ct: ct).ConfigureAwait(false)) throw new ApplicationException("Unable to save EMD \"" + emdNumber + "\": method \"Save\" returns false.");
        }

        /// <summary>
        /// Each id is checked against the document tag collection before the tag is set. Tags set
        /// for earlier ids stay stored when a later id is unknown and throws. The returned list
        /// holds the entity tags created, in input order.
        /// </summary>
        public static async Task<List<EntityTag>> AddTagsAsync(string ticketNo, int[] tagIdList, string userName, DataContext context, CancellationToken ct)
        {
            var entityTags = new List<EntityTag>();
            var tags = EntityTag.GetTagCollection(EntityType.Document);
            foreach (var tagId in tagIdList)
            {
                var tag = tags.FindTag(tagId) ?? throw new ArgumentException($"Tag with id \"{tagId}\" is not found.");
                var entityTag = await EntityTag.SetEntityTagAsync(context, ticketNo, EntityType.Document, tagId, userName, false, ct).ConfigureAwait(false);
                entityTags.Add(entityTag);
            }

            return entityTags;
        }

        /// <summary>
        /// Validates the tag id against the document tag collection, throwing ArgumentException
        /// when it is unknown, then removes the tag from the document.
        /// </summary>
        public static async Task RemoveTagAsync(string ticketNo, int tagId, string userName, DataContext context, CancellationToken ct)
        {
            var entityTags = new List<EntityTag>();
            var tags = EntityTag.GetTagCollection(EntityType.Document);
            var tag = tags.FindTag(tagId) ?? throw new ArgumentException($"Tag with id \"{tagId}\" is not found.");
            await EntityTag.RemoveEntityTagAsync(context, ticketNo, EntityType.Document, tagId, userName, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs the period SQL for the search text and returns its first row's two dates. Either
        /// date may be null. A query that returns no row throws, and every error is rethrown with
        /// the elapsed time and the SQL.
        /// </summary>
        public static (DateTime? From, DateTime? To) GetPeriod(string? search, DataContext context)
        {
            var filter = new DocumentFilter { Period = DocumentRelativeDateFilterTypeEnum.None, StartDate = null, EndDate = null, GdsList = Array.Empty<string>(), IataList = Array.Empty<string>(), OfficeList = Array.Empty<string>() };
            var sql = DocumentSqlCreator.GetDocumentsPeriodSql(search);
            var stopWatch = Stopwatch.StartNew();
            try
            {
                var connection = DatabaseHelper.GetDbConnection(context);
                using var cmd = connection.Command(sql);
                using var reader = cmd.ExecuteReader();
                if (!reader.Read()) throw new Exception("Unable to get ticket period.");
                var from = reader.IsDBNull(0) ? (DateTime?)null : reader.GetDateTime(0);
                var to = reader.IsDBNull(1) ? (DateTime?)null : reader.GetDateTime(1);
                return (from, to);
            }
            catch (Exception ex)
            {
                throw new Exception($"SqlHelper.GetCount failed. Time={stopWatch.ElapsedMilliseconds}, SQL={sql}", ex);
            }
        }

        /// <summary>
        /// Runs backoffice matching for one ticket and then re-reads its matching details. When
        /// matching is disabled, the details are null and an empty DocumentMatching is returned;
        /// any error is rethrown naming the ticket.
        /// </summary>
        public static async Task<DocumentMatching> MatchDocument(string ticketNo, DataContext context, CancellationToken ct)
        {
            try
            {
                await MatchingService.Match(context, ticketNo, ct).ConfigureAwait(false);
                return await GetDocumentMatching(ticketNo, context, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to match ticket \"" + ticketNo + "\".", ex);
            }
        }

        private static async Task<DocumentMatching> GetDocumentMatching(string ticketNo, DataContext context, CancellationToken ct)
        {
            var matchingDetails = await GetMatchingDetailsAsync(ticketNo, context, ct).ConfigureAwait(false);
            return GetDocumentMatching(matchingDetails, context);
        }

        /// <summary>
        /// Null details yield an empty DocumentMatching. A failure while building the result is
        /// rethrown naming the ticket.
        /// </summary>
        public static DocumentMatching GetDocumentMatching(GdsTicketBackofficeMatchingDetail? matchingDetails, DataContext context)
        {
            try
            {
                return matchingDetails is not null ? new DocumentMatching(matchingDetails, context) : new DocumentMatching();
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to get matching result of ticket \"" + matchingDetails?.TicketNo + "\".", ex);
            }
        }

        /// <summary>
        /// Returns null without touching storage when document matching is switched off, so every
        /// caller must accept null.
        /// </summary>
        public static async Task<GdsTicketBackofficeMatchingDetail?> GetMatchingDetailsAsync(string ticketNo, DataContext context, CancellationToken ct)
        {
            if (!DocumentsMatchingSettings.DocumentsMatchingEnabled) return null;

            var details = await ObjectFabric.GetObjectAsync<GdsTicketBackofficeMatchingDetail>(ticketNo, context, false, ct).ConfigureAwait(false);

            return details;
        }

        /// <summary>
        /// Matches one office's documents within the filter's period. Only the period is taken from
        /// the filter.
        /// </summary>
        public static async Task MatchOfficeDocumentsAsync(string pcc, GdsEnum gds, DocumentFilter filter, DataContext context, CancellationToken ct)
        {
            var (startDate, endDate) = filter.GetPeriod();
            // OnWM-4528: dates are in local backoffice time, DB is in UTC
            startDate = DateTimeExtender.BackOfficeTimeToUtc(startDate);
            endDate = DateTimeExtender.BackOfficeTimeToUtc(endDate);
            await MatchingService.Match(context, pcc, gds, startDate, endDate, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Matches across the filter's office, GDS and IATA lists within its period, with the dates
        /// converted as in MatchOfficeDocumentsAsync.
        /// </summary>
        public static async Task MatchDocumentsAsync(DocumentFilter filter, DataContext context, CancellationToken ct)
        {
            var (startDate, endDate) = filter.GetPeriod();
            // OnWM-4528: dates are in local backoffice time, DB is in UTC
            startDate = DateTimeExtender.BackOfficeTimeToUtc(startDate);
            endDate = DateTimeExtender.BackOfficeTimeToUtc(endDate);
            await MatchingService.Match(context, filter.OfficeList, filter.GDSs, filter.IataList, startDate, endDate, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Stores the mismatch's disabled flag, reloads the matching details and returns the
        /// updated mismatch. It throws when the details are unavailable, which includes matching
        /// being disabled, or when the id is not among the mismatches.
        /// </summary>
        public static async Task<DocumentMatchingProperty> SetMismatchDisabledAsync(string documentNo, int mismatchId, bool isDisabled, string userName, DataContext context, CancellationToken ct)
        {
            await MatchingService.SetMismatchDisabled(context, documentNo, mismatchId, isDisabled, userName, ct).ConfigureAwait(false);

            var matchingDetails = await GetMatchingDetailsAsync(documentNo, context, ct).ConfigureAwait(false) ?? throw new Exception("Unable to get match details for document \"" + documentNo + "\".");
            var matching = new DocumentMatching(matchingDetails, context);
            var mismatch = matching.Mismatches.FirstOrDefault(n => n.Id == mismatchId) ?? throw new Exception($"Unable to find mismatch \"{mismatchId}\" for document \"{documentNo}\".");
            return mismatch;
        }

        public static async Task<RefundedTicket> GetRefundedTicketAsync(string ticketNo, DataContext context, CancellationToken ct)
        {
            return await ObjectFabric.GetObjectAsync<RefundedTicket>(ticketNo, context, false, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The all-documents table puts the IATA, GDS and office columns in front of the office
        /// table's default columns.
        /// </summary>
        public static ColumnSettings[] GetDefaultAllDocumentsTableSettings()
        {
            var additionalColumns = new ColumnSettings[]
            {
                new() { Id = nameof(AllGdsDocument.Iata), Visible = true },
                new() { Id = nameof(AllGdsDocument.Gds), Visible = true },
                new() { Id = nameof(AllGdsDocument.Office), Visible = true }
            };

            var allDocumentColumns = additionalColumns.Concat(GetDefaultOfficeDocumentsTableSettings());

            return allDocumentColumns.ToArray();
        }

        /// <summary>
        /// All columns start visible, in this order. Fee, markup and invoice type are included only
        /// when document matching is enabled, and the status and notes columns always come last.
        /// </summary>
        public static ColumnSettings[] GetDefaultOfficeDocumentsTableSettings()
        {
            var columns = new List<ColumnSettings>
            {
                new() { Id = nameof(OfficeDocument.IssuedDate), Visible = true },
                new() { Id = nameof(OfficeDocument.TicketNo), Visible = true },
                new() { Id = nameof(OfficeDocument.DocumentType), Visible = true },
                new() { Id = nameof(OfficeDocument.CarrierCode), Visible = true },
                new() { Id = nameof(OfficeDocument.PNR), Visible = true },
                new() { Id = nameof(OfficeDocument.PassengerName), Visible = true },
                new() { Id = nameof(OfficeDocument.Departure), Visible = true },
                new() { Id = nameof(OfficeDocument.FOP), Visible = true },
                new() { Id = nameof(OfficeDocument.BaseFare), Visible = true },
                new() { Id = nameof(OfficeDocument.EquivFare), Visible = true },
                new() { Id = nameof(OfficeDocument.Tax), Visible = true },
                new() { Id = nameof(OfficeDocument.Total), Visible = true },
                new() { Id = nameof(OfficeDocument.Commission), Visible = true },
            };

            if (DocumentsMatchingSettings.DocumentsMatchingEnabled)
            {
                columns.AddRange(new ColumnSettings[]
                {
                    new() { Id = nameof(OfficeDocument.Fee), Visible = true },
                    new() { Id = nameof(OfficeDocument.Markup), Visible = true },
                    new() { Id = nameof(OfficeDocument.InvoiceType), Visible = true },
                });
            }

            columns.AddRange(new ColumnSettings[]
            {
                new() { Id = nameof(OfficeDocument.IsProcessed), Visible = true },
                new() { Id = nameof(OfficeDocument.IsTagged), Visible = true },
                new() { Id = nameof(OfficeDocument.IsUnused), Visible = true },
                new() { Id = nameof(OfficeDocument.Notes), Visible = true },
            });

            return columns.ToArray();
        }

        /// <summary>
        /// Reads only the offices flagged for the summary report. It returns distinct GDS, office
        /// and IATA values; GDS Unknown and blank ids are left out. The GDS list is sorted by name,
        /// not by enum value.
        /// </summary>
        public static async Task<(GdsEnum[] GdsList, string[] OfficeList, string[] IataList)> GetOfficeUniquePropertiesAsync(DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter(nameof(GdsOfficeInfo.IncludeInSummaryReport), true, BackendParameterCompareEnum.EQ)
            };
            var officeInfoList = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(searchParams, context, false, ct).ConfigureAwait(false);
            var gdsList = officeInfoList.Where(n => n.GdsType != GdsEnum.Unknown).Select(n => n.GdsType).Distinct().OrderBy(n => n.ToString()).ToArray();
            var officeList = officeInfoList.Where(n => !string.IsNullOrEmpty(n.OfficeId)).Select(n => n.OfficeId!).Distinct().OrderBy(n => n).ToArray();
            var iataList = officeInfoList.Where(n => !string.IsNullOrEmpty(n.AgentIataCode)).Select(n => n.AgentIataCode!).Distinct().OrderBy(n => n).ToArray();

            return (gdsList, officeList, iataList);
        }

        /// <summary>
        /// The column holds a number as text, parsed with invariant culture, so "1,234.50" becomes
        /// 1234.50. A null, empty or unparseable value gives null.
        /// </summary>
        private static decimal? GetDecimal(DbDataReader reader, int index)
        {
            if (reader.IsDBNull(index)) return null;
            var str = reader.GetString(index);
            if (string.IsNullOrEmpty(str)) return null;
            if (!decimal.TryParse(str, NumberStyles.Number, CultureInfo.InvariantCulture, out var val)) return null;

            return val;
        }

        /// <summary>
        /// Returns null for empty input, for text that is not valid JSON (which is logged as a
        /// warning) and for a missing property. For an object or array value, the JSON text of that
        /// value is returned.
        /// </summary>
        public static string? GetStringValue(string ticketInfo, string propertyName)
        {
            if (string.IsNullOrEmpty(ticketInfo)) return null;

            JObject json;
            try { json = JObject.Parse(ticketInfo); }
            catch (JsonReaderException) { Log.ForContext<OfficeDocument>().Warning("Invalid ticket info: {TicketInfo}.", ticketInfo); return null; }
            if (!json.TryGetValue(propertyName, out var item)) return null;

            return item.ToString();
        }

        /// <summary>
        /// Expects the property to be an object with Amount and Currency, for example
        /// {"Fare":{"Amount":"125.50","Currency":"EUR"}}, which gives 125.50 EUR. Missing input,
        /// invalid JSON, a missing or unparseable amount, or an empty currency all give
        /// MoneyValue.Empty; the failures other than an absent property or amount also log a
        /// warning.
        /// </summary>
        public static MoneyValue GetMoneyValue(string ticketInfo, string propertyName)
        {
            if (string.IsNullOrEmpty(ticketInfo)) return MoneyValue.Empty;

            JObject json;
            try { json = JObject.Parse(ticketInfo); }
            catch (JsonReaderException) { Log.ForContext<OfficeDocument>().Warning("Invalid ticket info: {TicketInfo}.", ticketInfo); return MoneyValue.Empty; }
            if (!json.TryGetValue(propertyName, out var item)) return MoneyValue.Empty;
            var amountStr = item["Amount"]?.ToString() ?? string.Empty;
            if (string.IsNullOrEmpty(amountStr)) return MoneyValue.Empty;
            if (!decimal.TryParse(amountStr, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount))
            {
                Log.ForContext<OfficeDocument>().Warning("Invalid \"Amount\" of ticket info: {TicketInfo}.", ticketInfo);
                return MoneyValue.Empty;
            }

            var currency = item["Currency"]?.ToString() ?? string.Empty;
            if (string.IsNullOrEmpty(currency))
            {
                Log.ForContext<OfficeDocument>().Warning("Empty \"Currency\" of ticket info: {TicketInfo}.", ticketInfo);
                return MoneyValue.Empty;
            }

            return new MoneyValue(amount, currency);
        }

        /// <summary>
        /// A null value, or one equal to MoneyValue.Zero(null), becomes null, so zero totals show
        /// as empty.
        /// </summary>
        private static MoneyValue? NullIfZero(MoneyValue? value) => value == null || value == MoneyValue.Zero(null) ? null : value;

        /// <summary>
        /// Builds keys such as "Ticket|1234" or "EMD|5678". The type part keeps a ticket and an EMD
        /// with the same number apart.
        /// </summary>
        private static string MakeKey(DocumentType type, string? number)
        {
            return $"{type}|{number}";
        }

        /// <summary>
        /// Orders the fetched documents to match the original <paramref name="documentRefs"/> order.
        /// <para>
        /// All 4 result sets (Tickets, EMDs, TicketRefunds, EMDRefunds) must be either unordered
        /// or ordered by the same criteria so that the Nth element<br/>
        /// in each set corresponds to the Nth reference in <paramref name="documentRefs"/> of the same type.
        /// </para>
        /// <para>
        /// Example
        /// <code>
        /// <paramref name="documentRefs"/> = [T1000, E1000, T1001, E1002, TR100, ER200]<br/>
        /// tickets = [T1000, T1001] emds = [E1000, E1002] ticketRefunds = [TR100] emdRefunds = [ER200]
        /// Result = tickets + emds + ticketRefunds + emdRefunds
        /// </code>
        /// </para>
        /// </summary>
        private static List<OfficeDocument> OrderDocumentsLikeRefs(
            IEnumerable<DocumentRef> documentRefs,
            IEnumerable<OfficeDocument> tickets,
            IEnumerable<OfficeDocument> emds,
            IEnumerable<OfficeDocument> ticketRefunds,
            IEnumerable<OfficeDocument> emdRefunds)
        {
            // Keys are compared case-insensitively. Each key holds a queue, so repeated references
            // to the same document are served in the order the documents were fetched.
            var queues = new Dictionary<string, Queue<OfficeDocument>>(StringComparer.OrdinalIgnoreCase);

            foreach (var t in tickets)
            {
                var key = MakeKey(DocumentType.Ticket, t.TicketNo);
                if (!queues.TryGetValue(key, out var queue)) queues[key] = queue = new Queue<OfficeDocument>();
                queue.Enqueue(t);
            }

            foreach (var e in emds)
            {
                var key = MakeKey(DocumentType.EMD, e.TicketNo);
                if (!queues.TryGetValue(key, out var queue)) queues[key] = queue = new Queue<OfficeDocument>();
                queue.Enqueue(e);
            }

            foreach (var tr in ticketRefunds)
            {
                var key = MakeKey(DocumentType.TicketRefund, tr.TicketNo);
                if (!queues.TryGetValue(key, out var queue)) queues[key] = queue = new Queue<OfficeDocument>();
                queue.Enqueue(tr);
            }

            foreach (var er in emdRefunds)
            {
                var key = MakeKey(DocumentType.EMDRefund, er.TicketNo);
                if (!queues.TryGetValue(key, out var queue)) queues[key] = queue = new Queue<OfficeDocument>();
                queue.Enqueue(er);
            }

            var result = new List<OfficeDocument>();
            foreach (var reference in documentRefs)
            {
                var key = MakeKey(reference.Type, reference.Number);
                // A reference with no fetched document, or whose queue is already empty, is
                // skipped, so the result can be shorter than the reference list. Fetched documents
                // that no reference points to are dropped.
                if (!queues.TryGetValue(key, out var queue) || queue.Count <= 0) continue;
                result.Add(queue.Dequeue());
            }

            return result;
        }

        /// <summary>
        /// Cash payment is a payment of type CA or XP.
        /// </summary>
        /// <note>
        /// * CASH is cash without any additional information
        /// * XP is equal to cash, since it is not supported by the API (WM)
        /// </note>
        private static bool IsCashPayment(string payment)
        {
            // The payment type is parsed from the raw form-of-payment string. Any type other than
            // CA or XP counts as not cash, which puts the amount on the card side of the summary.
            var paymentType = DocumentHelper.GetPaymentType(payment);
            return paymentType is PaymentType.CA or PaymentType.XP;
        }

        /// <summary>
        /// Determines whether the given sync error message indicates an NDC booking.
        /// </summary>
        public static bool IsNdcSyncError(string? error)
        {
            // Matches the NDC marker anywhere in the message, ignoring case. A null message gives
            // false.
            return error?.Contains(NdcSyncError, StringComparison.InvariantCultureIgnoreCase) ?? false;
        }

        /// <summary>
        /// Computes the commission monetary value for a given GDS, commission rate,
        /// currency and fare amount.
        /// <para>
        /// Sabre sends commission as a percentage (e.g. <c>8</c> meaning 8%).
        /// The actual monetary amount is calculated as <c>fare * (commission / 100)</c>,
        /// since the percentage must be applied to the fare amount (excluding taxes).
        /// </para>
        /// </summary>
        public static MoneyValue GetCommission(GdsEnum gds, decimal? docSalesInfoCommission, string? docSalesInfoCurrency, decimal? docSalesInfoFare)
        {
            // Without a commission or a currency there is nothing to price, so the result is
            // empty.
            if (docSalesInfoCommission is null || string.IsNullOrWhiteSpace(docSalesInfoCurrency))
                return MoneyValue.Empty;

            // For every other GDS, the commission value is already an amount in the sales-info
            // currency.
            if (gds != GdsEnum.Sabre)
                return new MoneyValue(docSalesInfoCommission, docSalesInfoCurrency);

            // we need to mutiply fare by commission rate (divided by 100)
            // because fare holds amount, but commission rate holds percentage
            if (docSalesInfoFare is null) return MoneyValue.Empty;
            var rate = docSalesInfoCommission / 100;
            // For example, fare 123.45 with commission 8 gives 123.45 × 0.08 = 9.876, which rounds
            // to 9.88. A midpoint such as 0.125 rounds away from zero to 0.13.
            var amount = Math.Round(docSalesInfoFare.Value * rate.Value, 2, MidpointRounding.AwayFromZero);
            return new MoneyValue(amount, docSalesInfoCurrency);
        }
    }
}
