/*
 * Decides whether a GDS booking could be rebooked at a lower price right now, without actually
 * rebooking it. The serialized settings are checked in OnCheckAsync, which validates the
 * configured offices, the comparison type and the passenger-type replacements. OnIsAcceptAsync
 * rejects purged bookings and, outside dry runs, bookings with no current price. It then runs
 * GdsGetBetterValueAction in dry-run mode and tests the proposals it returns against
 * ComparedValues and Threshold. Each path that returns a result records a history item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions
{

	[ConditionGroup(Group = "Fare", Order = 4)]
	public class IsRebookPossibleCondition : GdsBookingCondition
	{
		/// <summary>
		/// Baggage checking is on by default, and a proposal must keep baggage that is not worse.
		/// </summary>
		public IsRebookPossibleCondition() : base("Fare", true)
		{
			UseBaggageCheck = true;
			BaggageCheck = CheckBaggageConditionEnum.NotWorse;
		}

		[DataMember, Similar]
		public FareTypeEnum FareType { get; set; }

		[DataMember, Similar]
		public bool FareTypeFromCommand { get; set; }

        [DataMember(Name = "comparedvalues"), Similar]
        public ComparePriceTypeEnum ComparedValues { get; set; }

        /// <summary>
        /// Blank means any improvement is accepted. A value ending in '%' is compared with the
        /// profit percent, so "5%" is tested against 5. Any other value is compared with the profit
        /// amount, so "20" is tested against 20.
        /// </summary>
        [DataMember(Name = "threshold"), Similar]
		public string Threshold { get; set; }

		[DataMember, Similar]
		public bool UseBaggageCheck { get; set; }

		[DataMember, Similar]
		public CheckBaggageConditionEnum BaggageCheck { get; set; }

		[DataMember, Similar]
		public bool CheckChangeBeforeDeparturePenalty { get; set; }

		[DataMember, Similar]
		public bool CheckChangeAfterDeparturePenalty { get; set; }

		[DataMember, Similar]
		public bool CheckRefundBeforeDeparturePenalty { get; set; }

		[DataMember, Similar]
		public bool CheckRefundAfterDeparturePenalty { get; set; }

		[DataMember, Similar]
		[Obsolete("Use IgnoreRelatedOptionalServices", true)]
		public bool SkipSearchForReservedSeats { get; set; }

		[DataMember, Similar]
		public bool IgnoreRelatedOptionalServices { get; set; }

		[DataMember, Similar]
		public bool IgnoreActiveEmd { get; set; }

		/// <summary>
		/// When it has entries, these offices are searched instead of the work item's operational
		/// PCC. Each entry must exist for the agency, as OnCheckAsync enforces.
		/// </summary>
		[DataMember, Similar]
		public string[] CheckOnSeveralPCCs { get; set; }

		[DataMember, Similar]
		public string[] CreatePqInPCCs { get; set; }

		[DataMember, Similar]
		public bool RebookAlwaysAllSegments { get; set; }

		[DataMember, Similar]
		public bool UseSplitCheck { get; set; }

		[DataMember, Similar]
		public string[] ExcludeFarebasisMasks { get; set; }

		[DataMember, Similar]
		public string[] ExcludeFarebasisCarriers { get; set; }

		[DataMember, Similar]
		public bool KeepBrands { get; set; }
		
		/// <summary>
		/// Either all three passenger types are set or none is, as OnCheckAsync enforces. They are
		/// passed to the action with applyPaxTypes set to false.
		/// </summary>
		[DataMember, Similar]
		public string AdtPaxType { get; set; }

		[DataMember, Similar]
		public string ChdPaxType { get; set; }

		[DataMember, Similar]
		public string InfPaxType { get; set; }

		[DataMember, Similar] public bool DisableFareRuleValidation { get; set; }

		[DataMember, Similar]
		public CheckFareRulesCriteriaEnum CheckFareRulesCriteria { get; set; }

		[DataMember, Similar]
		public bool CheckLastTicketingDate { get; set; }

		public override bool HasProperties => true;

		public override string Description => "Allows to check if the reservation can be rebooked to lower price (optimized) at the time of processing (may be possible due to changes in seats availability and/or available fares within the same booking codes). Check only, no rebooking.";

		/// <summary>
		/// Runs the base check first and then appends its own configuration errors. The GDS comes
		/// from the check data and defaults to Unknown. Error messages call an office "OID" for
		/// Amadeus and "PCC" otherwise.
		/// </summary>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			var gds = checkData.GetValue(SchemeCheckVariableEnum.GdsInCheckData, GdsEnum.Unknown);

            if (CheckOnSeveralPCCs != null)
			{
                foreach (var pcc in CheckOnSeveralPCCs)
				{
                    if (await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false) == null)
                        Error.AddError($"{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {pcc} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency.");
				}
			}
			

			if (CreatePqInPCCs != null)
			{
				foreach (var pcc in CreatePqInPCCs)
				{
					if (await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false) == null)
						Error.AddError($"{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {pcc} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency.");
				}
			}

            if (ComparedValues == ComparePriceTypeEnum.Unknown)
            {
                Error.AddError(GlobalStrings.ConditionError_IsRebookPossible_NotSpecifiedCompareValue);
            }

			// This errors when some passenger types are set but not all. For example, Adt "ADT"
			// with a blank Chd fails, while all three blank passes.
			if ((!string.IsNullOrWhiteSpace(AdtPaxType)
			    || !string.IsNullOrWhiteSpace(ChdPaxType)
			    || !string.IsNullOrWhiteSpace(InfPaxType))
				&& (string.IsNullOrWhiteSpace(AdtPaxType)
				|| string.IsNullOrWhiteSpace(ChdPaxType)
				|| string.IsNullOrWhiteSpace(InfPaxType)))
			{
				Error.AddError("When using a passenger type replacement, you must specify all three new passenger types.");
			}
		}

		/// <summary>
		/// This title also becomes the action's Title and appears in the office error messages.
		/// </summary>
		public override string DisplayName
		{
			get
			{
				if(ComparedValues != ComparePriceTypeEnum.Unknown)
				{
					// With no usable threshold the "Less" title is used with the comparison name
					// in lower case; otherwise the title includes the threshold text.
					return string.IsNullOrWhiteSpace(Threshold) || ThresholdHelper.IsEmpty(Threshold)
						? GlobalStrings.ConditionTitle_IsRebookPossible_Less.FormatWith(ComparePriceTypeEnumHelper.ToHumanStringLower(ComparedValues))
						: GlobalStrings.ConditionTitle_IsRebookPossible_LessThreshold.FormatWith(ComparePriceTypeEnumHelper.ToHumanString(ComparedValues), Threshold);
				}

				return GlobalStrings.ConditionTitle_IsRebookPossible_Base;
			}
		}

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// Only an object whose exact type is GdsBookingOptimizationData matches here. Its
			// OperationalPCC is used only when CheckOnSeveralPCCs is empty.
			var data = (await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
				.FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

			// Purged bookings fail before any GDS query is made.
			if (book.IsPurged(context))
			{
				HistoryItemIsRebookPossiblePurged.Record(context, session, this, book.GetPurgeDate().Value);
				return TrueFalse(false);
			}

			// In a dry run, a missing or zero current value does not stop the check.
			if (!item.DryRun && (book.CurrentBookingValue == null || book.CurrentBookingValue.IsZero))
			{
				HistoryItemIsRebookPossibleNoCurrentPrice.Record(context, session, this);

				return TrueFalse(false);
			}

			// An empty CheckOnSeveralPCCs array is treated the same as null.
			var pccToCheck = CheckOnSeveralPCCs != null && CheckOnSeveralPCCs.Length > 0 ? CheckOnSeveralPCCs : new[] { data.OperationalPCC };
			// The action is always forced into dry-run mode, so it only computes proposals and
			// changes nothing.
			var action = new GdsGetBetterValueAction(pccToCheck, FareType, FareTypeFromCommand, UseBaggageCheck, BaggageCheck, CheckChangeBeforeDeparturePenalty, 
				CheckChangeAfterDeparturePenalty, CheckRefundBeforeDeparturePenalty, CheckRefundAfterDeparturePenalty, 
				null, CreatePqInPCCs, RebookAlwaysAllSegments, UseSplitCheck, ExcludeFarebasisMasks, ExcludeFarebasisCarriers,
				KeepBrands, applyPaxTypes: false, AdtPaxType, ChdPaxType, InfPaxType,
				IgnoreRelatedOptionalServices, IgnoreActiveEmd, DisableFareRuleValidation, CheckFareRulesCriteria,
				CheckLastTicketingDate)
			{
				DryRun = true, 
				Title = DisplayName
			};

			var actionAnswer = await action.DoActionAsync(item, context, ct).ConfigureAwait(false);
			var rebookResult = actionAnswer as GdsRebookData;
            
            // Any answer that is not GdsRebookData ends the check with an exception.
            if (rebookResult == null)
            {
                throw new NullReferenceException(nameof(rebookResult));
            }

			switch (rebookResult.State)
			{
				case ActionStateEnum.Successful:
					// Null proposals are dropped, and a missing list becomes an empty array.
					var possibleImprovements = rebookResult.Proposals?.Where(x => x != null).ToArray() ?? Array.Empty<ImprovementProposalSummary>();
					// For AdtTotal, only proposals that improve the adult fare count.
					if (possibleImprovements.Length > 0 && ComparedValues == ComparePriceTypeEnum.AdtTotal)
                        possibleImprovements = possibleImprovements.Where(x => x.HasAdultImprovement).ToArray();
                    if (possibleImprovements.Length > 0)
                    {
                        if (string.IsNullOrWhiteSpace(Threshold))
                        {
                            // The history always receives the full non-null proposal list, even
                            // when AdtTotal filtering left fewer proposals.
                            HistoryItemIsRebookPossiblePossibleImprovements.Record(context, session, this, book, rebookResult.Proposals?.Where(x => x != null).ToArray() ?? Array.Empty<ImprovementProposalSummary>(), true);
                            return TrueFalse(true);
                        }

                        // This picks the proposal with the largest profit, using the maximum adult
                        // profit for AdtTotal. A null profit counts as the amount of
                        // MoneyValue.Empty.
                        var maxImprovement = possibleImprovements.MaxBy(x =>
                        {
                            var profit = ComparedValues == ComparePriceTypeEnum.AdtTotal ? x.MaxAdultProfit : x.Profit;
                            profit ??= MoneyValue.Empty;
                            
							return profit.Amount;
                        });
                        var valueToCheck = ComparedValues == ComparePriceTypeEnum.AdtTotal ? maxImprovement.MaxAdultProfit : maxImprovement.Profit;
						var percentToCheck = ComparedValues == ComparePriceTypeEnum.AdtTotal ? maxImprovement.MaxAdultProfitPercent : maxImprovement.ProfitPercent;

						var result = false;
                        // The comparison is strict. With "5%", a 5 percent profit fails and 5.5
                        // passes. A null percent makes the lifted comparison false.
                        if (Threshold.EndsWith('%'))
                        {
                            var thresholdPercent = decimal.Parse(Threshold[..^1]);
                            result = percentToCheck > thresholdPercent;
                        }
                        else
                        {
                            var thresholdValue = decimal.Parse(Threshold);
                            // A null profit amount makes this comparison false.
                            result = valueToCheck?.Amount > thresholdValue;
                        }

                        HistoryItemIsRebookPossiblePossibleImprovements.Record(context, session, this, book, rebookResult.Proposals?.Where(x => x != null).ToArray() ?? Array.Empty<ImprovementProposalSummary>(), result);
                        return TrueFalse(result);
                    }

					// Reached when no proposals remain after filtering.
					HistoryItemIsRebookPossiblePossibleImprovements.Record(context, session, this, book, rebookResult.Proposals?.Where(x => x != null).ToArray() ?? Array.Empty<ImprovementProposalSummary>(), false);
					return TrueFalse(false);
				// Any state other than Successful yields false. It is recorded as a warning if the
				// booking has an actual ticket, and as an error otherwise.
				default:
                    if ((await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).Any(tkt => tkt.IsActual))
                        HistoryItemIsRebookPossibleWarning.Record(context, session, this, rebookResult.ErrorInfo);
                    else
                        HistoryItemIsRebookPossibleError.Record(context, session, this, rebookResult.ErrorInfo);
					return TrueFalse(false);
			}
			
		}
	}
}
