/*
 * Defines a fare condition that decides whether a booking's price has moved past a configured
 * threshold compared with an earlier amount. Configuration is validated in two places.
 * OnCheckAsync records errors for a bad threshold, while OnIsAcceptAsync throws on the same
 * problems before it evaluates anything. Evaluation reads the work item's
 * GdsBookingOptimizationData and builds a GdsThreshold from the properties via GetGdsThreshold. It
 * then lets that object compare, records the result in history and returns the exceeded flag.
 * DisplayName builds a readable sentence from the same properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Fare", Order = 3)]
    public class LastTotalIncreaseCheck : GdsBookingCondition
    {
        /// <summary>
        /// New instances start as an increase check against the previous attempt; ComparedValues
        /// and both threshold strings keep their type defaults until set.
        /// </summary>
        public LastTotalIncreaseCheck() : base("Price", false)
        {
            ThresholdCheckType = ThresholdCheckTypeEnum.Increased;
            PreviousAmountType = PreviousAmountTypeEnum.Previous;
        }

        [DataMember(Name = "comparedvalues"), Similar]
        public ComparePriceTypeEnum ComparedValues { get; set; }

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.LastTotalIncreaseCheck_Threshold)), Similar]
        public string Threshold { get; set; }

        [DataMember(Name = "changetype"), Similar]
        public ThresholdCheckTypeEnum ThresholdCheckType { get; set; }

        [Similar]
        public PreviousAmountTypeEnum PreviousAmountType { get; set; }
        /// <summary>
        /// Paired with ReferenceAltThreshold. The alternative threshold is validated only when
        /// PreviousAmountType is Reference, but GetGdsThreshold copies both into every
        /// GdsThreshold.
        /// </summary>
        public PreviousAmountTypeEnum ReferenceAltAmountType { get; set; }
        public string ReferenceAltThreshold { get; set; }

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // A bad configuration is added as an error rather than thrown, so every problem in the
            // step is collected; the parsed value is discarded.
            if (!ThresholdClass.CheckThreshold(Threshold, out _))
                Error.AddError(GlobalStrings.ConditionError_LastTotalIncreaseCheck_WrongThreshold);

            // The alternative threshold is checked only for reference comparisons, so other modes
            // accept any value here, including null.
            if (PreviousAmountType == PreviousAmountTypeEnum.Reference)
                if (!ThresholdClass.CheckThreshold(ReferenceAltThreshold, out _))
                {
                    Error.AddError("Wrong alternative reference threshold value specified.");
                }
        }

        public override string DisplayName
        {
            get
            {
                if (ComparedValues == ComparePriceTypeEnum.Unknown)
                    return "Price changed";

                // Builds the label in three parts: subject, then direction with threshold, then
                // baseline. For example, Total, Increased, threshold T and Previous give "The
                // total booking amount has increased more than T last attempt." Any enum value
                // outside the listed cases makes this getter throw ArgumentOutOfRangeException.
                var sb = new StringBuilder();
                switch (ComparedValues)
                {
                    case ComparePriceTypeEnum.Unknown: sb.Append("Compared value "); break;
                    case ComparePriceTypeEnum.Total: sb.Append("The total booking amount "); break;
                    case ComparePriceTypeEnum.AdtTotal: sb.Append("The amount per ADT passenger "); break;
                    default: throw new ArgumentOutOfRangeException();
                }
                switch (ThresholdCheckType)
                {
                    case ThresholdCheckTypeEnum.Increased: sb.Append("has increased "); break;
                    case ThresholdCheckTypeEnum.Decreased: sb.Append("has decreased "); break;
                    case ThresholdCheckTypeEnum.Changed: sb.Append("has changed "); break;
                    default: throw new ArgumentOutOfRangeException();
                }
                sb.Append("more than ");
                // A blank threshold, or one the helper reports as empty, is shown as a placeholder
                // instead of the raw text.
                if (string.IsNullOrWhiteSpace(Threshold) || BelbeRix.ThresholdHelper.IsEmpty(Threshold))
                    sb.Append("some threshold");
                else
                    sb.Append(Threshold);
                switch (PreviousAmountType)
                {
                    case PreviousAmountTypeEnum.LastPQ: sb.Append(" last saved amount."); break;
                    case PreviousAmountTypeEnum.FirstPQ: sb.Append(" original amount."); break;
                    case PreviousAmountTypeEnum.Previous: sb.Append(" last attempt."); break;
                    case PreviousAmountTypeEnum.Reference:
                        sb.Append(" reference amount."); break;
                    default: throw new ArgumentOutOfRangeException();
                }
                return sb.ToString();
            }
        }

        public override string Description => "Compares the fare change amount against a defined threshold.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // The checks from OnCheckAsync are repeated as exceptions, so a misconfigured step
            // stops here instead of evaluating.
            if (!ThresholdClass.CheckThreshold(Threshold, out _))
                throw new ApplicationException("Threshold is not configured for check");
            if (PreviousAmountType == PreviousAmountTypeEnum.Reference)
                if (!ThresholdClass.CheckThreshold(ReferenceAltThreshold, out _))
                {
                    throw new ApplicationException("Wrong alternative reference threshold value specified.");
                }
            var datas = await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false);
            // The match is on the exact runtime type, so a subclass of GdsBookingOptimizationData
            // is not picked; with no match the method throws at the end.
            if (datas.FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) is GdsBookingOptimizationData data)
            {
                var th = GetGdsThreshold();
                // The flag passed in is true when any actual value's Total is infinite; a null
                // ActualValues list or a null Total counts as not infinite.
                var check = th.CheckThreshold(context, book, data, data.ActualValues?.Any(x => x.Total?.IsInfinity ?? false) ?? false, ThresholdCheckType);
                // History is written before returning, so the comparison and the operational
                // currency are logged whatever the outcome.
                HistoryItemLastTotalIncreaseCheckResult.Record(context, this, data.OperationalCurrency, check);
                return TrueFalse(check.IsExceeded);
            }
            throw new ApplicationException("No GdsBookingOptimizationData");
        }

        /// <summary>
        /// Turns this condition's settings into the GdsThreshold that performs the comparison.
        /// AmountType becomes Total only for ComparePriceTypeEnum.Total; every other ComparedValues
        /// value becomes AdtTotal. Both threshold strings are parsed whatever PreviousAmountType
        /// is.
        /// </summary>
        private GdsThreshold GetGdsThreshold()
        {
            var th = new GdsThreshold()
            {
                AmountChangeType = AmountChangeTypeEnum.NoMatter,
                Action = GdsStartActionEnum.None,
                AmountType = ComparedValues == ComparePriceTypeEnum.Total ? AmountTypeEnum.Total : AmountTypeEnum.AdtTotal,
                HasActualTodayPq = null,
                PreviousAmountType = PreviousAmountType,
                Threshold = MoneyThreshold.Parse(Threshold),
                ReferenceAltThreshold = MoneyThreshold.Parse(ReferenceAltThreshold),
                ReferenceAltAmountType = ReferenceAltAmountType
            };
            return th;
        }
    }
}
