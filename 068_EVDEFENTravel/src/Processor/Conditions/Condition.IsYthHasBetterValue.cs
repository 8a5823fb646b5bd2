/*
 * Asks, without rebooking, whether the booking could be repriced lower by using the YTH passenger
 * type. The scheme check looks up every code in the two office lists among the agency's offices
 * for the scheme's GDS. Evaluation stops early on a purged booking, or on a missing or zero
 * current value when the item is not a dry run. Otherwise it runs GdsGetBetterValueAction in
 * dry-run mode and keeps only proposals with a YTH improvement. An optional threshold can then
 * filter the result, and a history item records what was found.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Fare", Order = 4)]
public class IsYthHasBetterValueCondition : GdsBookingCondition
{
	#region Constructors

	/// <summary>
	/// New instances start with the adult-account flag set and baggage checking on at NotWorse. The
	/// remaining parameters keep their type defaults.
	/// </summary>
	public IsYthHasBetterValueCondition() :
		base("Fare", true)
	{
		ShouldBeAdtAcc = true;
		UseBaggageCheck = true;
		BaggageCheck = CheckBaggageConditionEnum.NotWorse;
	}

	#endregion

	#region Parameters

	[DataMember]
	[Similar]
	public FareTypeEnum FareType { get; set; }

	[DataMember]
	[Similar]
	public bool FareTypeFromCommand { get; set; }

	[DataMember(Name = "comparedvalues")]
	[Similar]
	public ComparePriceTypeEnum ComparedValues { get; set; }

	/// <summary>
	/// Either a plain number, compared with the profit amount, or a number ending in '%', compared
	/// with the profit percent. A blank value means any YTH improvement is enough. It is parsed
	/// with decimal.Parse during evaluation, so text that is not a number throws there.
	/// </summary>
	[DataMember(Name = "threshold")]
	[Similar]
	public string? Threshold { get; set; }

	[DataMember]
	[Similar]
	public bool UseBaggageCheck { get; set; }

	[DataMember]
	[Similar]
	public CheckBaggageConditionEnum BaggageCheck { get; set; }

	[DataMember]
	[Similar]
	public bool IgnoreRelatedOptionalServices { get; set; }

	[DataMember]
	[Similar]
	public bool IgnoreActiveEmd { get; set; }

	/// <summary>
	/// Offices to search in. When this is null or empty, evaluation falls back to the operational
	/// PCC from the work item's optimization data.
	/// </summary>
	[DataMember]
	[Similar]
	public string[]? CheckOnSeveralPCCs { get; set; }

	[DataMember]
	[Similar]
	public string[]? CreatePqInPCCs { get; set; }

	[DataMember]
	[Similar]
	public bool RebookAlwaysAllSegments { get; set; }

	[DataMember]
	[Similar]
	public bool UseSplitCheck { get; set; }

	[DataMember]
	[Similar]
	public string[]? ExcludeFarebasisMasks { get; set; }

	[DataMember]
	[Similar]
	public string[]? ExcludeFarebasisCarriers { get; set; }

	[DataMember]
	[Similar]
	public bool KeepBrands { get; set; }

	[DataMember]
	[Similar]
	public bool ShouldBeAdtAcc { get; set; }

	[DataMember]
	[Similar]
	public bool DisableFareRuleValidation { get; set; }

	[DataMember]
	[Similar]
	public bool PaxTypeFromPq { get; set; }

	[DataMember]
	[Similar]
	public CheckFareRulesCriteriaEnum CheckFareRulesCriteria { get; set; }

	[DataMember]
	[Similar]
	public bool CheckLastTicketingDate { get; set; }

	public override bool HasProperties => true;

	#endregion

	#region Messages

	public override string Description =>
		"Allows to check if the reservation can be rebooked " +
		"to lower price (optimized) at the time of processing " +
		"(may be possible due to changes in seats availability " +
		"and/or available fares within the same booking codes) " +
		"with using of YTH passenger type. Check only, no rebooking.";

	/// <summary>
	/// The same text serves as the action title and appears in the office-list error messages.
	/// </summary>
	public override string DisplayName =>
		string.IsNullOrWhiteSpace(Threshold) || ThresholdHelper.IsEmpty(Threshold) ?
		$"Lower fare for YTH is available" :
		$"Lower fare for YTH with at least {Threshold} is available";

	#endregion

	#region Check
	#pragma warning disable CS4014

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

		// The GDS type only chooses the wording: "OID" for Apollo and "PCC" for every other
		// system.
		var gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.GdsType);

		// Each unknown code adds its own error and the loop keeps going, so every bad entry in
		// both lists is reported in one check.
		if (CheckOnSeveralPCCs != null)
			foreach (var pcc in CheckOnSeveralPCCs)
			{
				if (await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false) is null)
					Error.AddError($"{(gds == GdsEnum.Apollo ? "OID" : "PCC")} {pcc} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Apollo ? "OID" : "PCC")}s for this agency.");
			}

		if (CreatePqInPCCs != null)
			foreach (var pcc in CreatePqInPCCs)
			{
				if (await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false) is null)
					Error.AddError($"{(gds == GdsEnum.Apollo ? "OID" : "PCC")} {pcc} in step \"{DisplayName}\" is not in the list of {(gds == GdsEnum.Apollo ? "OID" : "PCC")}s for this agency.");
			}
	}

	#endregion

	#region Evaluate

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
		GdsSession? session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		// The filter matches the exact type, so a subclass instance is not picked up. The result
		// may be null, but it is read only when no office list is configured.
		var data = (await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
			.FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData))
			as GdsBookingOptimizationData;

		var result = false;

		if (book.IsPurged(context))
		{
			HistoryItemIsRebookPossiblePurged.Record(context, session, this, book.GetPurgeDate()!.Value);
			return False;
		}

		// Dry-run items skip the current-price requirement, so they can be evaluated before any
		// price exists.
		if (!item.DryRun && (book.CurrentBookingValue is null || book.CurrentBookingValue.IsZero))
		{
			HistoryItemIsRebookPossibleNoCurrentPrice.Record(context, session, this);
			return False;
		}

		var pccToCheck = (CheckOnSeveralPCCs == null || CheckOnSeveralPCCs.Length == 0) ? new[] { data!.OperationalPCC } : CheckOnSeveralPCCs;

		// DryRun is forced on, so the action only produces proposals. The positional
		// false/null/true arguments stay fixed whatever the parameters say.
		var action = new GdsGetBetterValueAction(pccToCheck, FareType, FareTypeFromCommand, UseBaggageCheck, BaggageCheck,
			false, false, false, false, null, CreatePqInPCCs, RebookAlwaysAllSegments, UseSplitCheck,
			ExcludeFarebasisMasks, ExcludeFarebasisCarriers, KeepBrands, true,
			ShouldBeAdtAcc, IgnoreRelatedOptionalServices, IgnoreActiveEmd, DisableFareRuleValidation, PaxTypeFromPq,
			CheckFareRulesCriteria, CheckLastTicketingDate)
		{
			DryRun = true,
			Title = DisplayName,
		};

		var actionAnswer = await action.DoActionAsync(item, context, ct).ConfigureAwait(false);

		// Any answer other than GdsRebookData is treated as an error and throws.
		var rebookResult = actionAnswer as GdsRebookData;
		if (rebookResult == null)
			throw new NullReferenceException(nameof(rebookResult));

		if (rebookResult.State == ActionStateEnum.Successful)
		{
			// A null proposal list becomes empty and null entries are dropped. Only proposals that
			// improve the YTH passenger type remain after the next filter.
			var possibleImprovements = (rebookResult.Proposals?.Where(x => x is not null) ?? Array.Empty<ImprovementProposalSummary>()).ToArray();
			if (possibleImprovements.Length > 0)
				possibleImprovements = possibleImprovements.Where(x => x.HasPaxTypeImprovement("YTH")).ToArray();
			if (possibleImprovements.Length > 0)
			{
				if (string.IsNullOrWhiteSpace(Threshold))
					result = true;
				else
				{
					// With AdtTotal the best proposal is ranked by its largest YTH per-passenger
					// profit, otherwise by whole-booking profit; a missing profit ranks as
					// MoneyValue.Empty. Threshold "5%" compares percent > 5, while "20" compares
					// profit.Amount > 20. A null profit makes the lifted comparison false.
					var maxImprovement = possibleImprovements.MaxBy(x => ((ComparedValues == ComparePriceTypeEnum.AdtTotal ? x.MaxPaxTypeProfit("YTH") : x.Profit) ?? MoneyValue.Empty).Amount)!;
					var profit = ComparedValues == ComparePriceTypeEnum.AdtTotal ? maxImprovement.MaxPaxTypeProfit("YTH") : maxImprovement.Profit;
					var percent = ComparedValues == ComparePriceTypeEnum.AdtTotal ? maxImprovement.MaxPaxProfitPercent("YTH") : maxImprovement.ProfitPercent;
					result = Threshold.EndsWith('%') ? percent > decimal.Parse(Threshold[0..^1]) : profit?.Amount > decimal.Parse(Threshold);
				}
			}
			else
				result = false;

			// History receives every non-null proposal, including those dropped by the YTH filter,
			// together with the final result.
			HistoryItemIsYthOptimizationPossibleImprovements.Record(context, session, this, book,
				rebookResult.Proposals?.Where(x => x is not null).ToArray() ?? Array.Empty<ImprovementProposalSummary>(), result);
		}
		else
		{
			// A failed search is logged only as a warning when the booking still has an actual
			// ticket, and as an error otherwise. Either way the result is false.
			if ((await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).Any(tkt => tkt.IsActual))
				HistoryItemIsYthOptimizationPossibleWarning.Record(context, session, this, rebookResult.ErrorInfo);
			else
				HistoryItemIsYthOptimizationPossibleError.Record(context, session, this, rebookResult.ErrorInfo);

			result = false;
		}

		return TrueFalse(result);
	}

	#endregion
}
