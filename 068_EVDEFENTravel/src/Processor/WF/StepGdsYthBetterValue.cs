/*
 * Runs a lower-fare search on a GDS booking and sends the scheme to either an OK exit or a
 * no-changes exit. The serialized properties configure the search. At run time
 * OnMakeGdsOptimizationActionStepAsync passes them to GdsGetBetterValueAction, along with a PCC
 * list that falls back to the booking's operational PCC, and maps the action's state to an exit.
 * At design time OnCheckAsync checks the configured PCC lists against office info for the scheme's
 * GDS and rejects unsupported GDS values. It also searches forward from the OK exit for a
 * ticket-time-limit check. OnTraceCheck warns when an IsRebookPossibleCondition lies on a traced
 * path into this step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Step that searches for lower fare.
	/// </summary>
	public class StepGdsYthBetterValue : GdsOptimizationActionStepBase
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public StepGdsYthBetterValue() : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsYthBetterValue>())
		{
			// These defaults apply only to a new instance. Deserialized values replace them, and
			// ShouldBeAdtAcc and the two baggage properties are always written to JSON so the
			// defaults are not lost on a round trip.
			ShouldBeAdtAcc = true;
			UseBaggageCheck = true;
			BaggageCheck = CheckBaggageConditionEnum.NotWorse;
		}

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			Title = "Find lower fare for YTH";
		}

		/// <summary>
		/// The order of these links matters. ExtendConditions and
		/// OnMakeGdsOptimizationActionStepAsync address them by index, so index 0 must stay the OK
		/// link and index 1 the no-changes link.
		/// </summary>
		protected override StepLink[] OnBuildExits()
		{
			return new[]
			{
				new StepLink(GlobalStrings.OK, ExitPositionEnum.Out4, true),
				new StepLink(GlobalStrings.NoChanges, ExitPositionEnum.Out3, false)
			};
		}
		
		[DataMember(Name = "invertexits")] 
		public bool InvertExits { get; set; }

		public override bool HasProperties => true;
		
		[DataMember]
		[Similar]
		public FareTypeEnum FareType { get; set; }
		
		[DataMember]
		[Similar]
		public bool FareTypeFromCommand { get; set; }
		
		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public bool UseBaggageCheck { get; set; }

		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public CheckBaggageConditionEnum BaggageCheck { get; set; }

		[DataMember]
		[Similar]
		public bool CheckChangeBeforeDeparturePenalty { get; set; }

		[DataMember]
		[Similar]
		public bool CheckChangeAfterDeparturePenalty { get; set; }

		[DataMember]
		[Similar]
		public bool CheckRefundBeforeDeparturePenalty { get; set; }

		[DataMember]
		[Similar]
		public bool CheckRefundAfterDeparturePenalty { get; set; }

		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		[Obsolete("Use IgnoreRelatedOptionalServices", true)]
		public bool SkipSearchForReservedSeats { get; set; }

		[DataMember]
		[Similar]
		public bool IgnoreRelatedOptionalServices { get; set; }

		[DataMember]
		[Similar]
		public bool IgnoreActiveEmd { get; set; }

		/// <summary>
		/// A null or empty list means the search runs only in the booking's operational PCC.
		/// OnCheckAsync only inspects the list when it is non-null, so an empty array passes the
		/// design-time check with no messages.
		/// </summary>
		[DataMember]
		[Similar]
		public string[] CheckOnSeveralPCCs { get; set; }

		/// <summary>
		/// Passed to the action unchanged. At check time every entry must be a known office that
		/// can ticket, or an error is reported.
		/// </summary>
		[DataMember]
		[Similar]
		public string[] CreatePqInPCCs { get; set; }

		/// <summary>
		/// Kept as a raw string and handed to the action as is; this class never parses it.
		/// </summary>
		[DataMember]
		[Similar]
		public string Threshold { get; set; }

		[DataMember]
		[Similar]
		public bool RebookAlwaysAllSegments { get; set; }

		[DataMember]
		[Similar]
		public bool UseSplitCheck { get; set; }

		[DataMember]
		[Similar]
		public string[] ExcludeFarebasisMasks { get; set; }

		[DataMember]
		[Similar]
		public string[] ExcludeFarebasisCarriers { get; set; }

		[DataMember]
		[Similar]
		public bool KeepBrands { get; set; }

		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public bool ShouldBeAdtAcc { get; set; }

		/// <summary>
		/// Don't check fare change / refund penalties rules.
		/// </summary>
		[DataMember]
		[Similar]
		public bool DisableFareRuleValidation { get; set; }
		
		[DataMember]
		[Similar]
		public CheckFareRulesCriteriaEnum CheckFareRulesCriteria { get; set; }

		[DataMember]
		[Similar]
		public bool CheckLastTicketingDate { get; set; }

		/// <summary>
		/// On the OK exit, every GdsLowestPriceCondition is filtered out of the true and
		/// can-be-true sets, while the false sets pass through untouched. Steps reached after a
		/// successful rebook therefore do not inherit those conditions. The no-changes exit keeps
		/// the base behaviour.
		/// </summary>
		protected override TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit)
		{
			if (exit == Exits[0])
				return new TracedCondition(possibleCondition.TrueConditions.Where(y => !(y is GdsLowestPriceCondition)).ToArray(),
					possibleCondition.FalseConditions,
					possibleCondition.CanBeTrueConditions.Where(y => !(y is GdsLowestPriceCondition)).ToArray(),
					possibleCondition.CanBeFalseConditions);
			return base.ExtendConditions(possibleCondition, exit);
		}

		/// <summary>
		/// Scans the true, can-be-true, false and can-be-false sets in that order. The last set
		/// uses the wording "may be redundant" and the others "is redundant". A warning is added
		/// only if no existing warning starts with the same first line, so each wording is reported
		/// at most once however many paths hit it. Trace step titles are joined with "-&gt;", so a
		/// path through steps A and B reads "A-&gt;B".
		/// </summary>
		protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
		{
			base.OnTraceCheck(context, traceCheckData);

			var problematicCondition = traceCheckData.PossibleCondition.TrueConditions.FirstOrDefault(x => x is IsRebookPossibleCondition);

			if (problematicCondition != null)
			{
				string firstLine = $"Condition that checks if a lower fare is available is redundant, as it is followed by the step \"{Title}\".";

				if (Error.Warnings.All(w => !w.StartsWith(firstLine)))
				{
					Error.AddWarning(
						$"{firstLine}\n\t{String.Join("\r\n\t", String.Join("->", traceCheckData.Trace.Select(y => y.Title)))}\nRemove \"{problematicCondition.DisplayName}\" condition from this trace path.");
				}
			}

			problematicCondition = traceCheckData.PossibleCondition.CanBeTrueConditions.FirstOrDefault(x => x is IsRebookPossibleCondition);

			if (problematicCondition != null)
			{
				string firstLine = $"Condition that checks if a lower fare is available is redundant, as it is followed by the step \"{Title}\".";

				if (Error.Warnings.All(w => !w.StartsWith(firstLine)))
				{
					Error.AddWarning(
						$"{firstLine}\n\t{String.Join("\r\n\t", String.Join("->", traceCheckData.Trace.Select(y => y.Title)))}\nRemove \"{problematicCondition.DisplayName}\" condition from this trace path.");
				}
			}

			problematicCondition = traceCheckData.PossibleCondition.FalseConditions.FirstOrDefault(x => x is IsRebookPossibleCondition);

			if (problematicCondition != null)
			{
				string firstLine = $"Condition that checks if a lower fare is available is redundant, as it is followed by the step \"{Title}\".";

				if (Error.Warnings.All(w => !w.StartsWith(firstLine)))
				{
					Error.AddWarning(
						$"{firstLine}\n\t{String.Join("\r\n\t", String.Join("->", traceCheckData.Trace.Select(y => y.Title)))}\nRemove \"{problematicCondition.DisplayName}\" condition from this trace path.");
				}
			}

			problematicCondition = traceCheckData.PossibleCondition.CanBeFalseConditions.FirstOrDefault(x => x is IsRebookPossibleCondition);

			if (problematicCondition != null)
			{
				string firstLine = $"Condition that checks if a lower fare is available may be redundant, as it is followed by the step \"{Title}\".";

				if (Error.Warnings.All(w => !w.StartsWith(firstLine)))
				{
					Error.AddWarning(
						$"{firstLine}\n\t{String.Join("\r\n\t", String.Join("->", traceCheckData.Trace.Select(y => y.Title)))}\nRemove \"{problematicCondition.DisplayName}\" condition from this trace path.");
				}
			}
		}

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			// If the check data holds no GDS, this falls back to default(GdsEnum), and the lookups
			// and the supported-GDS test below run against that value.
			var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, default(GdsEnum));

			if (CheckOnSeveralPCCs != null)
			{
				List<string> notGdsPcc = new List<string>();
				List<string> inactivePcc = new List<string>();

				bool atLeastOneTicketingPCCWasChecked = false;
				
				foreach (var pcc in CheckOnSeveralPCCs)
				{
					GdsOfficeInfo poi = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false);

					// Each PCC falls into one of three cases. An unknown office produces an error.
					// An auto-created office that cannot ticket produces a warning and is ignored.
					// Any other office produces no message.
					if (poi == null)
						inactivePcc.Add(pcc);
					else if (poi.IsAutoCreated && !poi.CanTicketing)
						notGdsPcc.Add(pcc);

					// An unknown office counts as non-ticketing, so the flag becomes true only
					// when a known office can ticket.
					atLeastOneTicketingPCCWasChecked |= poi?.CanTicketing ?? false;
				}

				// The message switches between a singular and a plural form. Two entries, X and Y,
				// produce one plural message listing "X, Y"; they do not produce two messages.
				if (inactivePcc.Count > 0)
					Error.AddError(inactivePcc.Count == 1 ? $"{GdsSession.PccName(gds)} {inactivePcc[0]} is not in the list of {GdsSession.PccName(gds)}s for this agency." : $"{GdsSession.PccName(gds)}s {string.Join(", ", inactivePcc)} are not in the list of {GdsSession.PccName(gds)}s for this agency.");

				if (notGdsPcc.Count > 0)
					Error.AddWarning(notGdsPcc.Count == 1 ? $"{GdsSession.PccName(gds)} {notGdsPcc[0]} is not operational. It will be ignored." : $"{GdsSession.PccName(gds)}s {string.Join(", ", notGdsPcc)} are not operational. They will be ignored.");

				// Eltatra is exempt from the ticketing requirement. The fallback check uses the
				// scheme's operational office. When that office is null, the lookup is skipped and
				// an error is reported.
				if (!atLeastOneTicketingPCCWasChecked && !gds.IsEltatraGds())
				{
					string operationalPcc = (Scheme.SchemeType as GdsSchemeType)?.GetOperationalPcc();

					// When the operational PCC equals this literal, no fallback lookup is made and
					// neither the warning nor the error below is added.
					if (operationalPcc != "OBJECTPCC")
					{
						GdsOfficeInfo pcc = operationalPcc != null ? (await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, operationalPcc, false, ct).ConfigureAwait(false)) : null;

						// A ticketing scheme office lowers the problem to a warning. A null
						// operational PCC, an unknown office or a non-ticketing office gives an
						// error.
						if (pcc?.CanTicketing ?? false)
							Error.AddWarning($"List of {GdsSession.PccName(gds)}s to check fare does not contain any ticketing {GdsSession.PccName(gds)}. Scheme processing {GdsSession.PccName(gds)} {operationalPcc} will be used to issue tickets.");
						else
						{
							Error.AddError($"List of {GdsSession.PccName(gds)}s to check fare does not contain any ticketing {GdsSession.PccName(gds)}.  Scheme processing {GdsSession.PccName(gds)} {operationalPcc} cannot be used to issue tickets also.");
						}
					}
				}
			}

			if (CreatePqInPCCs != null)
			{
				List<string> notGdsPcc = new List<string>();
				List<string> notTicketPcc = new List<string>();

				foreach (var pcc in CreatePqInPCCs)
				{
					// This check is stricter than the one for CheckOnSeveralPCCs: any known office
					// that cannot ticket is an error, whether or not it was auto-created.
					GdsOfficeInfo poi = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false);

					if (poi == null)
						notGdsPcc.Add(pcc);
					else if (!poi.CanTicketing)
						notTicketPcc.Add(pcc);
				}

				if (notGdsPcc.Count > 0)
					Error.AddError(notGdsPcc.Count == 1 ? $"{GdsSession.PccName(gds)} {notGdsPcc[0]} is not in the list of {GdsSession.PccName(gds)}s for this agency.": $"{GdsSession.PccName(gds)}s {String.Join(", ", notGdsPcc)} are not in the list of {GdsSession.PccName(gds)}s for this agency.");

				if (notTicketPcc.Count > 0)
					Error.AddError(notTicketPcc.Count == 1 ? $"{GdsSession.PccName(gds)} {notTicketPcc[0]} is not ticketing. It cannot be used to store fare.": $"{GdsSession.PccName(gds)}s {String.Join(", ", notTicketPcc)} are not ticketing. They cannot be used to store fare.");
			}

			// Only these six GDS values are accepted. For any other value an error is added, but
			// the remaining checks still run.
			if (!((gds == GdsEnum.ObjectGDSAmadeus) || (gds == GdsEnum.Sabre) || (gds == GdsEnum.Galileo) || (gds == GdsEnum.Worldspan) ||
				  (gds == GdsEnum.ObjectGDSWorldspan) || (gds == GdsEnum.Eltatra)))
				Error.AddError($"Not implemented for '{gds}' yet.");

			//We should warn that this step can update ticket time limit and we should check this in go forward.
			List<Step> tracePath = new List<Step>();

			// The search starts from the first exit flagged IsOk. First throws if no exit carries
			// that flag.
			var checkTtlStep = FindCheckTtlStage(new[] { Exits.First(x => x.IsOk) }, tracePath);

			if (checkTtlStep == null)
				Error.AddWarning("Successful fare optimization may result in updated ticket time limit. Please make sure that ticket time limit check is applied after successful optimization step.");
		}

		/// <summary>
		/// Depth-first walk over the steps that follow. It returns the first GdsConditionsStep
		/// whose filter holds a BookingTTLCondition, or null if none is found. A GdsConditionsStep
		/// without that condition is still descended into. Steps already on the current path are
		/// skipped, which stops loops. Each recursive call gets a copy of the path, so steps found
		/// in one branch are not seen by the caller. Siblings checked earlier at the same level do
		/// stay recorded and are skipped afterwards.
		/// </summary>
		private Step FindCheckTtlStage(IEnumerable<StepLink> stepExits, List<Step> tracePath)
		{
			foreach (var step in stepExits)
			{
				var nextStep = step.NextStep(Scheme);

				// A link with no target step, or one leading back to a step already on the path,
				// is skipped; the walk does not stop there.
				if (nextStep == null || tracePath.Contains(nextStep))
					continue;

				tracePath.Add(nextStep);

				if (nextStep is GdsConditionsStep gdsConditionsStep)
				{
					if (gdsConditionsStep.Filter.Conditions.Any(cond => cond is BookingTTLCondition))
						return gdsConditionsStep;
				}

				Step possibleStep = FindCheckTtlStage(nextStep.Exits, new List<Step>(tracePath));

				if (possibleStep != null)
					return possibleStep;
			}

			return null;
		}

		protected override async Task<StepLink> OnMakeGdsOptimizationActionStepAsync(SchemeInstance instance, GdsBookingOptimizationData data, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			string[] pccToCheck;

			// Example: when CheckOnSeveralPCCs is null or empty, the search runs in the single PCC
			// data.OperationalPCC.
			if (CheckOnSeveralPCCs == null || CheckOnSeveralPCCs.Length == 0) 
				pccToCheck = new[] { data.OperationalPCC };
			else
				pccToCheck = CheckOnSeveralPCCs;

			// Arguments are positional, so their order must match the action's constructor
			// exactly. The literal true and false are fixed here and cannot be changed from the
			// step's properties.
			var action = new GdsGetBetterValueAction(pccToCheck, FareType, FareTypeFromCommand, UseBaggageCheck, BaggageCheck, CheckChangeBeforeDeparturePenalty, CheckChangeAfterDeparturePenalty, CheckRefundBeforeDeparturePenalty, CheckRefundAfterDeparturePenalty, Threshold, CreatePqInPCCs, RebookAlwaysAllSegments, UseSplitCheck, ExcludeFarebasisMasks, ExcludeFarebasisCarriers, KeepBrands, true, ShouldBeAdtAcc, IgnoreRelatedOptionalServices, IgnoreActiveEmd, DisableFareRuleValidation, false, CheckFareRulesCriteria, CheckLastTicketingDate);
			// The as-cast gives null when the action returns something other than GdsRebookData,
			// and that case is treated the same as no result.
			var result = (await action.DoActionAsync(instance, context, ct).ConfigureAwait(false)) as GdsRebookData;

			if (result == null)
				return null;

			// Done leads to the OK exit, and Error leads to the no-changes exit rather than a
			// failure path. Any other state, like a null result, returns null, leaving the choice
			// of next step to the caller.
			switch (result.State)
			{
				case ActionStateEnum.Done:
					return Exits[0];
				case ActionStateEnum.Error:
					return Exits[1];
			}

			return null;
		}
	}
}
