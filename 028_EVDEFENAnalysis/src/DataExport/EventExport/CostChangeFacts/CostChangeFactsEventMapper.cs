/*
 * Turns one booking cost-change fact into export rows, one row per detail record of that fact.
 * ExtractRowsAsync first loads the details and stops early when there are none. It then works out
 * the booking-level values once: the two generated regexes take them from the booking id, and
 * TryGetSchemeId supplies the scheme id. Every row gets these values and the fact's own fields,
 * plus the passenger data and old/new fare, equivalent fare, tax and total amounts of its own
 * detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Analysis.DataExport.DataTypes;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor;
using BelbeRix;

namespace EVDEFEN.Analysis.DataExport.EventExport.CostChangeFacts
{
    /// <summary>
    ///     Fans out a <see cref="GdsBookingCostsChangeFact"/> into one row per
    ///     <see cref="GdsBookingCostsChangeFactDetails"/> child.
    /// </summary>
    /// <remarks>
    ///     <list type="bullet">
    ///         <item>PNR / GDS extracted at extract time from <see cref="GdsBookingCostsChangeFact.GdsBookingId"/>:
    ///             <c>^(\w+)\/</c> for the PNR and <c>@(\w*)</c> for the carrier.</item>
    ///         <item>SchemeId lookup uses <c>ObjectFabric.GetObjectAsync</c>
    ///             for <see cref="SchemeInstance"/> keyed by <c>InstanceId.ToString()</c>;
    ///             any failure yields no SchemeId.</item>
    ///         <item>OptimizationGuid parent decode: <c>OptimizationEventData.DecodeRequestRunInfo(RequestRunInfo).OptimizationGuid</c>.</item>
    ///         <item>Per-detail PaxCount is <c>detail.PaxTattoos.Length</c>; joined string is
    ///             <c>BelbeRix.StringExtender.JoinString(detail.PaxTattoos, ";")</c>.</item>
    ///         <item>If <see cref="GdsBookingCostsChangeFact.GetDetailsAsync"/> returns zero rows,
    ///             yields zero rows (not one degenerate row).</item>
    ///     </list>
    /// </remarks>
    public sealed partial class CostChangeFactsEventMapper : ClickhouseMapperBase<GdsBookingCostsChangeFact, CostChangeFactsData>
    {
        /// <summary>
        /// Anchored at the start, so it captures only the leading run of word characters right
        /// before the first slash; for "ABC123/X@1A" group 1 is "ABC123", while an id starting with
        /// a slash gives no match.
        /// </summary>
        [GeneratedRegex(@"^(\w+)\/")]
        private static partial Regex PnrPattern();

        /// <summary>
        /// Unanchored, so it matches at the first '@' anywhere in the id; because of \w* a bare
        /// trailing '@' still matches with an empty group, and for "ABC123/X@1A" group 1 is "1A".
        /// </summary>
        [GeneratedRegex(@"@(\w*)")]
        private static partial Regex GdsPattern();

        public override async Task<IReadOnlyList<CostChangeFactsData>> ExtractRowsAsync(
            GdsBookingCostsChangeFact fact,
            IReadOnlyList<string>     relatedObjectIds,
            DataContext               context,
            string                    clientName,
            CancellationToken         ct)
        {
            // Materialized into an array so that the same sequence serves the emptiness check, the
            // list capacity and the loop without being enumerated again.
            GdsBookingCostsChangeFactDetails[] details = (await fact.GetDetailsAsync(context, ct).ConfigureAwait(false))
                                                              .ToArray();
            // Returning here also skips the regex work and the scheme lookup for facts without
            // details.
            if (details.Length == 0)
                return Array.Empty<CostChangeFactsData>();

            // Everything from here to the scheme lookup depends only on the fact, so it is
            // computed once and copied into every row.
            string? bookingId = fact.GdsBookingId;
            // A failed match yields an empty group value, which is passed through NullIfEmpty like
            // a successful match with an empty capture.
            string? pnr       = PnrPattern().Match(bookingId).Groups[1].Value.NullIfEmpty();
            string? gds       = GdsPattern().Match(bookingId).Groups[1].Value.NullIfEmpty();

            // Awaited once per fact rather than per detail, so a fact with many details still
            // makes at most one object fetch.
            Guid? schemeId = await TryGetSchemeId(context, fact.InstanceId, ct).ConfigureAwait(false);

            List<CostChangeFactsData> rows = new List<CostChangeFactsData>(details.Length);
            foreach (GdsBookingCostsChangeFactDetails detail in details)
            {
                var row = new CostChangeFactsData();
                // Set on each row because every row is a new object.
                row.SetClientName(clientName);

                row.Id            = fact.Index;
                row.pnr           = pnr;
                row.gds           = gds;
                row.bookingid     = bookingId;
                row.changed       = fact.Changed;
                row.changetype    = fact.ChangeType.ToString();
                row.instanceid    = fact.InstanceId;

                row.pricingpcc    = fact.PricingPcc;
                row.rebookpcc     = fact.RebookPcc;
                row.previouspcc   = fact.PreviousPcc;
                row.schemeid      = schemeId;

                row.optimizationId       = fact.OptimizationId;
                // The null-conditional leaves the parent id null when decoding returns null.
                row.parentOptimizationId = OptimizationEventData.DecodeRequestRunInfo(fact.RequestRunInfo)?.OptimizationGuid;

                row.paxtype         = detail.PaxType;
                // Passenger tattoos are joined with semicolons, e.g. {"1","2"} gives "1;2", and
                // the count below is then 2.
                row.paxes           = detail.PaxTattoos.JoinString(";");
                // Array length is never negative, so the cast to uint cannot wrap.
                row.paxcount        = (uint)detail.PaxTattoos.Length;
                row.issuingcarrier  = detail.IssuingCarrier;

                row.oldbasefareamount   = detail.OldBaseFareAmount;
                row.oldbasefarecurrency = detail.OldBaseFareCurrency;
                row.newbasefareamount   = detail.NewBaseFareAmount;
                row.newbasefarecurrency = detail.NewBaseFareCurrency;

                row.oldequivfareamount   = detail.OldEquivFareAmount;
                row.oldequivfarecurrency = detail.OldEquivFareCurrency;
                row.newequivfareamount   = detail.NewEquivFareAmount;
                row.newequivfarecurrency = detail.NewEquivFareCurrency;

                row.oldtaxesamount   = detail.OldTaxesAmount;
                row.oldtaxescurrency = detail.OldTaxesCurrency;
                row.newtaxesamount   = detail.NewTaxesAmount;
                row.newtaxescurrency = detail.NewTaxesCurrency;

                row.oldtotalamount   = detail.OldTotalAmount;
                row.oldtotalcurrency = detail.OldTotalCurrency;
                row.newtotalamount   = detail.NewTotalAmount;
                row.newtotalcurrency = detail.NewTotalCurrency;

                rows.Add(row);
            }

            return rows;
        }

        /// <summary>
        /// A null instance id returns null without any fetch; otherwise the object is looked up by
        /// the Guid's string form.
        /// </summary>
        private static async Task<Guid?> TryGetSchemeId(DataContext context, Guid? instanceId, CancellationToken ct)
        {
            try
            {
                if (instanceId.HasValue)
                {
                    SchemeInstance? si = await ObjectFabric.GetObjectAsync<SchemeInstance>(
                                                                instanceId.Value.ToString(),
                                                                context,
                                                                false,
                                                                ct).ConfigureAwait(false);
                    return si?.SchemeId;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
    }
}
