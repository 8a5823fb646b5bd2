/*
 * Decides whether a GDS booking could be repriced below its current booking value. OnCheckAsync
 * checks the configuration: each PCC in CheckOnSeveralPCCs must resolve to office info, and
 * ComparedValues must be set. OnIsAcceptAsync loads the work item's GdsBookingOptimizationData and
 * builds the actual and the lowest-price pricing solutions. It then queries lowest prices on each
 * PCC and keeps the cheapest non-zero total. It stores those evaluations in data.IdealEvaluated
 * and saves them. ApplyDeltaResult then compares the actual prices with the ideal ones, against
 * the optional Threshold, to set the result and BestValues.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Runtime.Serialization;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.Time;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.History.Conditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.DataFabric.Ext;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Core;
using Serilog;
using EVDEFEN.Travel.Processor.Actions;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Fare", Order = 2)]
	public class GdsLowestPriceCondition : GdsBookingCondition
	{
		public GdsLowestPriceCondition() : base("Fare", true)
		{
			// Starting at Unknown makes OnCheckAsync report an error until a comparison type is
			// chosen, and makes DisplayName fall back to the base title.
			ComparedValues = ComparePriceTypeEnum.Unknown;
		}

        public override bool HasProperties
        {
            get
            {
                return true;
            }
        }

        public override string DisplayName
        {
            get
            {
                // Three titles are possible: the base title when nothing is compared, a plain
                // "less" title when there is no usable threshold, and otherwise a title that
                // includes Threshold.
                if (ComparedValues != ComparePriceTypeEnum.Unknown)
                {
                    if (string.IsNullOrWhiteSpace(Threshold) || Helpers.ThresholdHelper.IsEmpty(Threshold))
                        return GlobalStrings.ConditionTitle_GdsLowestPrice_Less.FormatWith(ComparePriceTypeEnumHelper.ToHumanStringLower(ComparedValues));
                    else
                        return GlobalStrings.ConditionTitle_GdsLowestPrice_LessThreshold.FormatWith(ComparePriceTypeEnumHelper.ToHumanString(ComparedValues), Threshold);
                }
                else
                    return GlobalStrings.ConditionTitle_GdsLowestPrice_Base;
            }
        }

        public override string Description
        {
            get
            {
                return "Allows to check the possibility of rebooking to lower price irrespective of seats availability. Returns \"false\" if the lowest price is already booked and the PNR cannot be optimized.";
            }
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Only Amadeus switches the wording of the error messages to "OID"; every other value,
            // Unknown included, uses "PCC".
            var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
            if (CheckOnSeveralPCCs != null)
            {
                foreach (string pcc in this.CheckOnSeveralPCCs)
                {
                    GdsOfficeInfo officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false);
                    if (officeInfo == null)
                    {
                        // The loop does not stop at the first failure, so every unknown PCC gets
                        // its own error.
                        Error.AddError($"{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {pcc} in step \"{this.DisplayName}\" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency.");
                    }
                }
            }

            if (ComparedValues == ComparePriceTypeEnum.Unknown)
            {
                Error.AddError(GlobalStrings.ConditionError_GdsLowestPrice_NotSpecifiedCompareValue);
            }

        }

        [DataMember]
        [Similar]
        public FareTypeEnum FareType
        {
            get;
            set;
        }

        [DataMember]
        [Similar]
        public bool FareTypeFromCommand
        {
            get;
            set;
        }

        [DataMember(Name = "comparedvalues")]
        [Similar]
        public ComparePriceTypeEnum ComparedValues
        {
            get;
            set;
        }

		[DataMember(Name = "threshold")]
		[Similar]
		public string Threshold
		{
			get;
			set;
		}

        [DataMember]
        [Similar]
        public bool UseBaggageCheck
        {
            get;
            set;
        }

        [DataMember]
        [Similar]
        public CheckBaggageConditionEnum BaggageCheck
        {
            get;
            set;
        }

        [DataMember]
        [Similar]
        public string[] CheckOnSeveralPCCs
        {
            get;
            set;
        }

        /// <summary>
        /// The result depends on ComparedValues: delta is actual minus ideal, so a positive delta
        /// means the lowest price found is cheaper than what is booked.
        /// </summary>
        private void ApplyDeltaResult(GdsLowestPriceConditionResult result, GdsBooking book, DataContext context, GdsBookingOptimizationData data, GdsEvaluation[] idealEvaluated, string currency)
        {
            result.BestValues = idealEvaluated;

            GdsPQ[] actualValues = data.ActualValues;

            // The stored ActualValues are preferred, and ActualEvaluated is used only when they
            // are null or empty.
            if (actualValues == null || actualValues.Length == 0)
                actualValues = data.ActualEvaluated;

            MoneyValue delta;
            decimal delta_percent;

            switch (ComparedValues)
            {
                // Compares the grand totals of all price quotes on each side, for example an
                // actual total of 500 against an ideal total of 450 gives a delta of 50.
                case ComparePriceTypeEnum.Total:
                    {
                        MoneyValue actual_total = actualValues.GrandTotal(context, currency);

                        delta = actual_total - idealEvaluated.GrandTotal(context, currency);
                        delta_percent = MoneyValue.Percent(delta, actual_total);
                        break;
                    }
                case ComparePriceTypeEnum.AdtTotal:
                    {
                        // Only the cheapest adult quote on each side is compared, with pax types
                        // matched through PaxTypesComparer.Default rather than by plain string
                        // equality.
                        MoneyValue actual_total = actualValues.Where(x => PaxTypesComparer.Default.Equals("ADT", x.PaxType)).Min(x => x.GetTotal(context, currency));
                        MoneyValue ideal_total = idealEvaluated.Where(x => PaxTypesComparer.Default.Equals("ADT", x.PaxType)).Min(x => x.GetTotal(context, currency));
                        delta = actual_total - ideal_total;
                        delta_percent = MoneyValue.Percent(delta, actual_total);
                        break;
                    }
                default:
                    // Any other comparison type yields a zero delta, so without a threshold the
                    // result stays false.
                    delta = MoneyValue.Empty;
                    delta_percent = 0m;
                    break;
            }

            // Without a threshold, a found lowest price counts as success only when delta is
            // positive.
            result.Result = delta.Amount > 0m;

            // A threshold replaces the plain positive-delta test; for example, with a delta of 50,
            // "30" gives true and "60" gives false.
            if (!string.IsNullOrWhiteSpace(this.Threshold))
            {
                if (this.Threshold.EndsWith("%", StringComparison.OrdinalIgnoreCase))
                {
                    // A trailing "%" switches to comparing delta_percent. decimal.Parse uses the
                    // current culture and throws on text that is not a number, for example "5 %"
                    // still parses but "abc%" fails.
                    decimal newValue = decimal.Parse(this.Threshold.Substring(0, this.Threshold.Length - 1));
                    result.Result = delta_percent > newValue;
                }
                else
                {
                    decimal newValue = decimal.Parse(this.Threshold);
                    result.Result = delta.Amount > newValue;
                }
            }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // This setting is passed as the cache lifetime to each FindLowestValueAsync call.
            int expireMinutes = GDSCommonSettings.LowestPriceCacheMinutes;

            // The result starts as false and is returned unchanged when no PCC yields a usable
            // price.
            GdsLowestPriceConditionResult result = new GdsLowestPriceConditionResult(this, false);

            // This matches the exact runtime type, so a subclass of GdsBookingOptimizationData
            // would not be picked up.
            GdsBookingOptimizationData data = (await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false) as System.Collections.IEnumerable).OfType<IPersistentObject>().FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

            Log.ForContext<GdsLowestPriceCondition>().Debug("book.CurrentBookingValue={CurrentBookingValue1} data.CurrentBookingValue={CurrentBookingValue2}"
                , book.CurrentBookingValue, data?.CurrentBookingValue);

            // The configured PCCs win; otherwise the booking's operational PCC is used, and a null
            // one is skipped by the loop below.
            string[] pccs = CheckOnSeveralPCCs != null && CheckOnSeveralPCCs.Length > 0 ? CheckOnSeveralPCCs : new string[] { data?.OperationalPCC} ;

            // A missing data object or a missing or zero current value also ends here, before data
            // is dereferenced further.
            if (data?.CurrentBookingValue == null || data.CurrentBookingValue.IsZero)
            {
                HistoryItemGdsLowestPriceConditionNoCurrentPrice.Record(context, session, this, book.BookDate);

                result.Result = false;
                return result;
            }

            string currency = data.OperationalCurrency;

            // The actual solution is built first because the lowest-price solution is derived from
            // it.
            GdsPricingSolution actualPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, data, FareType, suggestCurrent:false, fareTypeFromCommand:FareTypeFromCommand, ct).ConfigureAwait(false);

            // Find lowest values
            GdsPricingSolution pricingSolution = await GdsPricingSolution.GetOrBuildLowestPricesSolutionAsync(context, book, actualPricingSolution, FareType, FareTypeFromCommand, ct).ConfigureAwait(false);

            GdsPricingResult[] lowestResults = null;
            // Starting at plus infinity lets the first non-zero total always replace it.
            MoneyValue lowestTotal = MoneyValue.PlusInfinity(currency);
            GdsOfficeInfo bestOffice = null;

            for (int i = 0; i < pccs.Length; i++)
            {
                string pcc = pccs[i];

                if (string.IsNullOrWhiteSpace(pcc))
                    continue;

                GdsPricingResult[] pricingResults = await session.FindLowestValueAsync(context, book, pricingSolution, pcc, expireMinutes, FareType, FareTypeFromCommand, ct).ConfigureAwait(false);

                GdsOfficeInfo office = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, pcc, false, ct).ConfigureAwait(false);
                // History is recorded for every queried PCC, including failed ones, together with
                // the session's last command error.
                await HistoryItemGdsLowestPriceConditionParameters.RecordAsync(context, session, this, office, book, pricingSolution, pricingResults, session.LastCommandError, ct);

                // A single pricing result with an ExtError discards that PCC's whole answer.
                if (pricingResults == null || pricingResults.Length == 0 || pricingResults.Any(x => x.ExtError != ExtError.None))
                    continue;

                // Pricing results whose Prices is null count as an empty amount in the sum.
                MoneyValue total = pricingResults.Sum(x => x.Prices?.Sum(y => y.GrandTotal(context, currency)) ?? MoneyValue.Empty);

                // Zero totals are ignored. Because the test is strict, a tie keeps the earlier
                // PCC: for totals of A=400, B=380 and C=380, B wins.
                if ((!total.IsZero) && total < lowestTotal)
                {
                    lowestTotal = total;

                    lowestResults = pricingResults;
                    bestOffice = office;
                }
            }


            // Null price entries and entries that are not GdsEvaluation are dropped while
            // flattening.
            GdsEvaluation[] prices = lowestResults?.Where(x => x.Prices != null).SelectMany(x => x.Prices.Where(y => y != null)).OfType<GdsEvaluation>().ToArray();

            // The save happens even when nothing was found, so IdealEvaluated is overwritten with
            // null in that case.
            data.IdealEvaluated = prices;
            await data.SaveAsync(context, true, ct);

            if (lowestResults == null)
                return result;

            await HistoryItemGdsLowestPriceConditionResult.RecordAsync(context, session, this, bestOffice, book, pricingSolution, lowestTotal, data.CurrentBookingValue, ct);

            ApplyDeltaResult(result, book, context, data, prices, currency);

            return result;
        }

    }

	/// <summary>
	/// Carries the ideal evaluations that ApplyDeltaResult stores alongside the true or false
	/// outcome.
	/// </summary>
	public class GdsLowestPriceConditionResult : ConditionResultEx
	{
		public GdsLowestPriceConditionResult(GdsLowestPriceCondition condition, bool result) : base(condition, result)
		{
		}

        public GdsEvaluation[] BestValues
        {
            get;
            set;
        }
	}


}
