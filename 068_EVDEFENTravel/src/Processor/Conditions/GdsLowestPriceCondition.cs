/*
 * Decides whether a GDS booking could be repriced below its current booked fare, regardless of
 * seat availability. Validation in OnCheckAsync requires that every listed PCC/OID resolves to an
 * office of the agency and that a comparison type is chosen. At evaluation, OnIsAcceptAsync reads
 * the work item's optimization data and builds an actual pricing solution, then a lowest-price
 * solution from it. It queries the lowest price on each PCC and keeps the cheapest error-free
 * result set, saving it as the ideal evaluations. ApplyDeltaResult then compares the actual fare
 * with the ideal one by grand total or adult total, optionally against an amount or percent
 * threshold. History items record a missing current price, each PCC query and the chosen best
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.History.Conditions;
using Serilog;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [EVDEFEN.Processor.Attributes.ConditionGroup(Group = "Fare", Order = 2)]
    public class GdsLowestPriceCondition : GdsBookingCondition
    {
        public GdsLowestPriceCondition() : base("Fare", true)
        {
			// Starting as Unknown makes a new condition fail OnCheckAsync until a comparison type
			// is picked, and keeps DisplayName on the base title.
			ComparedValues = ComparePriceTypeEnum.Unknown;
		}

        public override bool HasProperties => true;

        public override string DisplayName
        {
            get
            {
                if(ComparedValues != ComparePriceTypeEnum.Unknown)
                {
					// A blank threshold, or one ThresholdHelper treats as empty, gives the plain
					// "less" title with the lower-case comparison name; otherwise the title
					// includes the threshold text.
					if (String.IsNullOrWhiteSpace( Threshold )|| ThresholdHelper.IsEmpty( Threshold ))
						return GlobalStrings.ConditionTitle_GdsLowestPrice_Less.FormatWith( ComparePriceTypeEnumHelper.ToHumanStringLower( ComparedValues ) );
					else
						return GlobalStrings.ConditionTitle_GdsLowestPrice_LessThreshold.FormatWith( ComparePriceTypeEnumHelper.ToHumanString( ComparedValues ), Threshold );
				}
				return GlobalStrings.ConditionTitle_GdsLowestPrice_Base;
            }
        }

        public override string Description =>
            "Allows to check the possibility of rebooking to lower price irrespective of seats availability. Returns \"false\" " +
            "if the lowest price is already booked and the PNR cannot be optimized.";

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Base validation runs first; the checks below only add further errors.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // The GDS from the check data decides only whether messages say "OID" (Sabre) or
            // "PCC".
            GdsEnum gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.Gds);
            if (CheckOnSeveralPCCs != null)
            {
                foreach (string pcc in CheckOnSeveralPCCs)
                {
                    // An office that cannot be resolved adds an error, but the loop continues, so
                    // every unknown code in the list is reported.
                    if (await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false) == null)
                        Error.AddError($"{(gds == GdsEnum.Sabre ? "OID" : "PCC")} {pcc} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Sabre ? "OID" : "PCC")}s for this agency.");
                }
            }
            // Unknown is rejected because ApplyDeltaResult has no comparison for it and would only
            // produce an empty delta.
            if (ComparedValues == ComparePriceTypeEnum.Unknown)
            {
                Error.AddError(GlobalStrings.ConditionError_GdsLowestPrice_NotSpecifiedCompareValue);
            }
        }

        /// <summary>
        /// FareType and FareTypeFromCommand are passed to both pricing-solution builders and to
        /// every FindLowestValueAsync call.
        /// </summary>
        [DataMember]
        [Similar]
        public FareTypeEnum FareType { get; set; }
		[DataMember]
		[Similar]
		public bool FareTypeFromCommand { get; set; }
        /// <summary>
        /// The explicit serialized names are what stored conditions use, so changing them would
        /// break loading of saved data.
        /// </summary>
        [DataMember(Name="comparedvalues")]
        [Similar]
        public ComparePriceTypeEnum ComparedValues { get; set; }
        /// <summary>
        /// A plain number means a minimum saving in the operational currency, and a trailing "%"
        /// means a minimum percent saving; the text is parsed only at evaluation, so malformed text
        /// fails there.
        /// </summary>
        [DataMember(Name="threshold")]
        [Similar]
        public string Threshold { get; set; }
        [DataMember]
        [Similar]
        public bool UseBaggageCheck { get; set; }
        [DataMember]
        [Similar]
        public CheckBaggageConditionEnum BaggageCheck { get; set; }
        /// <summary>
        /// When null or empty, evaluation falls back to the operational PCC stored in the
        /// optimization data.
        /// </summary>
        [DataMember]
        [Similar]
        public string[] CheckOnSeveralPCCs { get; set; }

        /// <summary>
        /// The delta is actual minus ideal, so a positive value means the ideal fare is cheaper.
        /// With no threshold the result is true only when the delta is positive.
        /// </summary>
        private void ApplyDeltaResult(GdsLowestPriceConditionResult result, GdsBooking book, DataContext context, GdsBookingOptimizationData data,
            GdsEvaluation[] idealEvaluated, string currency)
        {
            // The ideal prices are stored on the result even when it ends up false.
            result.BestValues = idealEvaluated;
            // ActualValues is used when it has entries; otherwise ActualEvaluated is used.
            var actualValues = (data.ActualValues != null && data.ActualValues.Length > 0) ? data.ActualValues : data.ActualEvaluated;
            MoneyValue bestDelta;
            decimal bestPercent = 0;
            switch (ComparedValues)
            {
                // Grand totals of both sets are taken in the operational currency; e.g. actual 500
                // and ideal 450 give a delta of 50, which is positive, so the result is true.
                case ComparePriceTypeEnum.Total:
                    {
                        var actualTotal = GdsPqHelper.GrandTotal(actualValues, context, currency);
                        bestDelta = actualTotal - GdsPqHelper.GrandTotal(idealEvaluated, context, currency);
                        bestPercent = MoneyValue.Percent(bestDelta, actualTotal);
                    }
                    break;
                // Each side uses its cheapest single passenger matching "ADT" by PaxTypesComparer,
                // so other passenger types do not affect this comparison.
                case ComparePriceTypeEnum.AdtTotal:
                    {
                        var actualTotal = actualValues.Where(x => PaxTypesComparer.Default.Equals("ADT", x.PaxType))
                            .Min(x => x.GetTotal(context, currency));
                        var evaluatedTotal = idealEvaluated.Where(x => PaxTypesComparer.Default.Equals("ADT", x.PaxType))
                            .Min(x => x.GetTotal(context, currency));
                        bestDelta = actualTotal - evaluatedTotal;
                        bestPercent = MoneyValue.Percent(bestDelta, actualTotal);
                    }
                    break;
                // Any other comparison type leaves an empty delta and a zero percent.
                default:
                    bestDelta = MoneyValue.Empty;
                    bestPercent = 0;
                    break;
            }
            result.Result = bestDelta.Amount > 0m;
            // A threshold replaces the plain positive-delta rule rather than adding to it.
            if (!String.IsNullOrWhiteSpace(Threshold))
            {
                if (Threshold.EndsWith("%", StringComparison.OrdinalIgnoreCase))
                {
                    // For example, "5%" parses to 5, and the result is true only when the percent
                    // saving is strictly above 5; Decimal.Parse throws on non-numeric text.
                    decimal delta = Decimal.Parse(Threshold.Substring(0, Threshold.Length-1));
                    result.Result = bestPercent > delta;
                }
                else
                {
                    // For example, "20" requires the saving amount to be strictly greater than 20.
                    decimal delta = Decimal.Parse(Threshold);
                    result.Result = bestDelta.Amount > delta;
                }
            }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Passed to each FindLowestValueAsync call as the cache lifetime of lowest-price
            // lookups.
            var expireMinutes = GDSCommonSettings.LowestPriceCacheMinutes;
            // The result starts false, so every early return reports no cheaper fare.
            GdsLowestPriceConditionResult result = new GdsLowestPriceConditionResult(this, false);
            // Only an object whose exact type is GdsBookingOptimizationData is taken, and data may
            // be null here.
            GdsBookingOptimizationData data =
                (await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;
            Log.ForContext<GdsLowestPriceCondition>().Debug("book.CurrentBookingValue={CurrentBookingValue1} data.CurrentBookingValue={CurrentBookingValue2}", book.CurrentBookingValue, data?.CurrentBookingValue);
            // If data is null, the fallback array holds a single null entry, which the loop's
            // blank check skips.
            string[] pccs = CheckOnSeveralPCCs == null || !CheckOnSeveralPCCs.Any() ?
                new [] {data?.OperationalPCC} :
                CheckOnSeveralPCCs;
            // A missing or zero current value means there is nothing to compare against; this
            // return also ensures data is non-null below.
            if (data?.CurrentBookingValue == null || data.CurrentBookingValue.IsZero)
            {
                await HistoryItemGdsLowestPriceConditionNoCurrentPrice.RecordAsync(context, session, this, book.BookDate, ct).ConfigureAwait(false);
                result.Result = false;
                return result;
            }

            var operationalCurrency = data.OperationalCurrency;
            // The actual solution is built first because the lowest-price solution is derived from
            // it.
            GdsPricingSolution actualPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, FareType,
                false, FareTypeFromCommand, ct).ConfigureAwait(false);
            GdsPricingSolution pricingSolution = await GdsPricingSolution.GetOrBuildLowestPricesSolutionAsync(context, book, actualPricingSolution, FareType, FareTypeFromCommand, ct).ConfigureAwait(false);

            GdsPricingResult[] lowestResults = null;
            // Plus infinity guarantees the first valid PCC total becomes the best.
            var lowestTotal = MoneyValue.PlusInfinity(operationalCurrency);
            GdsOfficeInfo bestOffice = null;
            for(var i =0; i < pccs.Length; i++)
            {
                var pcc = pccs[i];
                if (String.IsNullOrWhiteSpace( pcc ))
                    continue;
                GdsPricingResult[] pricingResults = await session.FindLowestValueAsync(context, book, pricingSolution,
                    pcc, expireMinutes, FareType, FareTypeFromCommand,
                    ct).ConfigureAwait(false);
                GdsOfficeInfo office = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pcc, false, ct).ConfigureAwait(false);
                // History is recorded for every queried PCC, including failed ones, together with
                // the session's last command error.
                await HistoryItemGdsLowestPriceConditionParameters.RecordAsync(context, session, this, office, book, pricingSolution, pricingResults, session.LastCommandError, ct)
                    .ConfigureAwait(false);

                // A PCC's results count only if there is at least one and none has a GDS error.
                if (pricingResults != null && pricingResults.Length > 0 && pricingResults.All(x => x.ExtError == GdsErrorEnum.NoSpecificError))
                {
                    // Results with null Prices contribute MoneyValue.Empty to the sum.
                    var total = pricingResults.Sum(x => x.Prices?.Sum(y => y.GrandTotal(context, operationalCurrency)) ?? MoneyValue.Empty);
                    // Zero totals are ignored, and the strict comparison keeps the earlier PCC on
                    // a tie; e.g. A at 480 then B at 450 selects B.
                    if (!total.IsZero && total < lowestTotal)
                    {
                        lowestTotal = total;
                        lowestResults = pricingResults;
                        bestOffice = office;
                    }
                }
            }

            // Non-null prices of all results from the chosen PCC are flattened into one evaluation
            // array.
            var prices = lowestResults?.Where(x => x.Prices != null).SelectMany(x => x.Prices.Where(y => y != null)).OfType<GdsEvaluation>().ToArray();
            // This is saved even when no PCC succeeded, so IdealEvaluated then becomes null.
            data.IdealEvaluated = prices;
            await data.SaveAsync(context, true, ct).ConfigureAwait(false);
            // With no valid PCC, the result stays false and no best-result history is written.
            if (lowestResults == null)
                return result;
            await HistoryItemGdsLowestPriceConditionResult.RecordAsync(context, session, this, bestOffice, book, pricingSolution, lowestTotal,
                data.CurrentBookingValue, ct).ConfigureAwait(false);
            ApplyDeltaResult(result, book, context, data, prices, operationalCurrency);
            return result;
        }
    }
}
