/*
 * Configures and checks a workflow step that asks the GDS for a lower fare on a booking and sends
 * the scheme to an OK or a no-changes exit. At run time the step passes its serialized settings to
 * a GdsGetBetterValueAction, runs it, and maps the result state to an exit. At design time
 * OnCheckAsync checks the configured offices, passenger types and booking source, and looks for a
 * ticket time limit check after the OK exit. Trace checking warns about rebook conditions that
 * this step makes redundant. It also registers callbacks that follow each path onward and warn
 * when PNRs with reserved optional services are never optimized.
 */
using Newtonsoft.Json;
using Serilog;


using System;
using System.Collections.Generic;

using System.Linq;
using System.Runtime.Serialization;

using System.Threading;
using System.Threading.Tasks;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.WF
{
	public class StepGdsGetBetterValueAction : GdsOptimizationActionStepBase 
    {
		/// <summary>
		/// New steps start with the baggage check on and set to NotWorse.
		/// </summary>
		public StepGdsGetBetterValueAction() : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsGetBetterValueAction>())
		{
			UseBaggageCheck = true;
			BaggageCheck = CheckBaggageConditionEnum.NotWorse;
		}

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			Title = "Find lower fare";
		}

		/// <summary>
		/// Exit order matters: index 0 is the OK exit and index 1 is NoChanges, and
		/// ExtendConditions and OnMakeGdsOptimizationActionStepAsync pick exits by index.
		/// </summary>
		protected override StepLink[] OnBuildExits()
		{
			return new[]
			{
				new StepLink(GlobalStrings.OK, ExitPositionEnum.Bottom, true),
				new StepLink(GlobalStrings.NoChanges, ExitPositionEnum.Right, false)
			};
		}

		[DataMember(Name = "invertexits")]
		public bool InvertExits { get; set; }

		#region Properties

		public override bool HasProperties => true;

		[DataMember, Similar]
		public FareTypeEnum FareType { get; set; }

		[DataMember, Similar]
		public bool FareTypeFromCommand { get; set; }

		/// <summary>
		/// Include writes the value even when it equals the type default, so an explicit false is
		/// stored rather than dropped and replaced by the constructor's true on load.
		/// </summary>
		[DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public bool UseBaggageCheck { get; set; }

		[DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public CheckBaggageConditionEnum BaggageCheck { get; set; }

		[DataMember, Similar]
		public bool CheckChangeBeforeDeparturePenalty { get; set; }

		[DataMember, Similar]
		public bool CheckChangeAfterDeparturePenalty { get; set; }

		[DataMember, Similar]
		public bool CheckRefundBeforeDeparturePenalty { get; set; }

		[DataMember, Similar]
		public bool CheckRefundAfterDeparturePenalty { get; set; }

		/// <summary>
		/// Obsolete with error set to true makes any code use of this member fail to compile, while
		/// it stays a data member.
		/// </summary>
		[DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		[Obsolete("Use IgnoreRelatedOptionalServices", true)]
		public bool SkipSearchForReservedSeats { get; set; }

		[DataMember, Similar]
		public bool IgnoreRelatedOptionalServices { get; set; }

		[DataMember, Similar]
		public bool IgnoreActiveEmd { get; set; }

		/// <summary>
		/// When null or empty, only the booking's operational PCC is checked at run time;
		/// OnCheckAsync validates the list only when it is not null.
		/// </summary>
		[DataMember, Similar]
		public string[] CheckOnSeveralPCCs { get; set; }

		/// <summary>
		/// OnCheckAsync reports an error for each listed office that is unknown or cannot ticket.
		/// </summary>
		[DataMember, Similar]
		public string[] CreatePqInPCCs { get; set; }

		[DataMember, Similar]
		public string Threshold { get; set; }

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
		/// The three passenger types are all-or-nothing: OnCheckAsync reports an error when some
		/// but not all of them are set.
		/// </summary>
		[DataMember, Similar]
		public string AdtPaxType { get; set; }

		[DataMember, Similar]
		public string ChdPaxType { get; set; }

		[DataMember, Similar]
		public string InfPaxType { get; set; }

		[DataMember, Similar]
		public bool ApplyPaxTypes { get; set; }

		[DataMember, Similar] 
		public bool DisableFareRuleValidation { get; set; }

		[DataMember, Similar]
		public CheckFareRulesCriteriaEnum CheckFareRulesCriteria { get; set; }

		[DataMember, Similar]
		public bool CheckLastTicketingDate { get; set; }

		#endregion

		/// <summary>
		/// On the OK exit, lowest-price and rebook-possible conditions are dropped from all four
		/// condition sets, so steps after a successful optimization do not inherit what was known
		/// about them before it.
		/// </summary>
		protected override TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit)
		{
			if (exit == Exits[0])
				return new TracedCondition(possibleCondition.TrueConditions.Where(y => !(y is GdsLowestPriceCondition || y is IsRebookPossibleCondition)).ToArray(),
					possibleCondition.FalseConditions.Where(y => !(y is GdsLowestPriceCondition || y is IsRebookPossibleCondition)).ToArray(),
					possibleCondition.CanBeTrueConditions.Where(y => !(y is GdsLowestPriceCondition || y is IsRebookPossibleCondition)).ToArray(),
					possibleCondition.CanBeFalseConditions.Where(y => !(y is GdsLowestPriceCondition || y is IsRebookPossibleCondition)).ToArray());

			// On the NoChanges exit the four sets pass through unchanged, with the extra arguments
			// null and "false".
			return new TracedCondition(possibleCondition.TrueConditions, possibleCondition.FalseConditions, possibleCondition.CanBeTrueConditions,
				possibleCondition.CanBeFalseConditions, null, "false");
		}

		/// <summary>
		/// Looks for an IsRebookPossibleCondition in each of the four condition sets reaching this
		/// step and warns when that check seems to repeat this step's own logic.
		/// </summary>
		protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
		{
			base.OnTraceCheck(context, traceCheckData);

			// Becomes true when any condition found on the path already ignores optional services,
			// and in that case no downstream callbacks are registered.
			var warning = false;
			// Only the first matching condition in each set is examined.
			var rc = traceCheckData.PossibleCondition.TrueConditions.OfType<IsRebookPossibleCondition>().FirstOrDefault();
			if (rc != null)
			{
				warning |= rc.IgnoreRelatedOptionalServices;
				// A known-true rebook check that keeps optional services in scope duplicates this
				// step's own check.
				if (!rc.IgnoreRelatedOptionalServices)
				{
					var firstLine = $"The \"{rc.DisplayName}\" check may be unnecessary since the subsequent \"{Title}\" step appears to handle the " +
									"same logic.\n\tWe suggest verifying this overlap and considering removal of the initial condition.";
					// Warnings are matched by prefix because the path suffix differs on each
					// trace, so only the first path that produces this warning is reported.
					if (Error.Warnings.All(w => !w.StartsWith(firstLine)))
						Error.AddWarning(firstLine + $"\n\tPath:{traceCheckData.Path(this)}");
				}
			}

			rc = traceCheckData.PossibleCondition.CanBeTrueConditions.OfType<IsRebookPossibleCondition>().FirstOrDefault();
			if (rc != null)
			{
				warning |= rc.IgnoreRelatedOptionalServices;
				if (!rc.IgnoreRelatedOptionalServices)
				{
					var firstLine = $"The \"{rc.DisplayName}\" check may be unnecessary since the subsequent \"{Title}\" step appears to handle the " +
									"same logic.\n\tWe suggest verifying this overlap and considering removal of the initial condition.";
					if (Error.Warnings.All(w => !w.StartsWith(firstLine)))
						Error.AddWarning(firstLine + $"\n\tPath:{traceCheckData.Path(this)}");
				}
			}

			rc = traceCheckData.PossibleCondition.FalseConditions.OfType<IsRebookPossibleCondition>().FirstOrDefault();
			if (rc != null)
			{
				warning |= rc.IgnoreRelatedOptionalServices;
				// For a known-false condition the warning is skipped only when the condition keeps
				// optional services and this step ignores them.
				if (rc.IgnoreRelatedOptionalServices || !IgnoreRelatedOptionalServices)
				{
					var firstLine = $"The \"{rc.DisplayName}\" check may be unnecessary since the subsequent \"{Title}\" step appears to handle the " +
									"same logic.\n\tWe suggest verifying this overlap and considering removal of the initial condition.";
					if (Error.Warnings.All(w => !w.StartsWith(firstLine)))
						Error.AddWarning(firstLine + $"\n\tPath:{traceCheckData.Path(this)}");
				}
			}

			// A may-be-false condition is reported whatever its IgnoreRelatedOptionalServices
			// setting.
			rc = traceCheckData.PossibleCondition.CanBeFalseConditions.OfType<IsRebookPossibleCondition>().FirstOrDefault();
			if (rc != null)
			{
				warning |= rc.IgnoreRelatedOptionalServices;
				var firstLine = $"The \"{rc.DisplayName}\" check may be unnecessary since the subsequent \"{Title}\" step appears to handle the " +
								"same logic.\n\tWe suggest verifying this overlap and considering removal of the initial condition.";
				if (Error.Warnings.All(w => !w.StartsWith(firstLine)))
					Error.AddWarning(firstLine + $"\n\tPath:{traceCheckData.Path(this)}");
			}

			// Register the callbacks only when neither this step nor any earlier rebook condition
			// ignores optional services, because only then can PNRs with such services be left
			// unoptimized.
			if (!IgnoreRelatedOptionalServices && !warning)
				traceCheckData.AddCallbacks(this, null, StepCheckDelegate, FinalStepDelegate);
		}

		/// <summary>
		/// Called at the end of each traced path while the callbacks are registered.
		/// </summary>
		private void FinalStepDelegate(DataContext context, Step finalStep, TraceCheckData traceCheckData)
		{
			// A path on which this step left through its OK exit counts as handled, so no warning
			// is added for it.
			if (traceCheckData.Trace.FirstOrDefault(x => x.Step == this && x.StepExit?.IsOk == true) != null)
				return;

			Error.AddWarning("The current flow does not check PNRs with reserved optional services for lower fares." +
			                 "\n\tTo include these PNRs in the optimization process, set up a separate conditional check using the \"Ignore optional services requested in the PNR\" option." +
			                 $"\n\tChecked path: {traceCheckData.Path(finalStep)}");
		}

		/// <summary>
		/// Called for each later step on the path, and stops tracking once a later step covers PNRs
		/// with optional services.
		/// </summary>
		private void StepCheckDelegate(DataContext context, Step currentStep, TraceCheckData traceCheckData)
		{
			if (currentStep is GdsConditionsStep gcs)
			{
				// A later conditions step whose rebook check ignores optional services gives those
				// PNRs their own branch, so the final warning is not needed.
				if (gcs.GetConditions().Any(x => x is IsRebookPossibleCondition { IgnoreRelatedOptionalServices: true }))
				{
					traceCheckData.RemoveCallbacks(this);
					return;
				}
			}

			// Another lower-fare step further on takes over the check, so this step's callbacks
			// are removed.
			if (currentStep is StepGdsGetBetterValueAction)
			{
				traceCheckData.RemoveCallbacks(this);
			}
		}

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			// The booking source defaults to Sabre when the check data does not set it.
			var gds = checkData.GetValue(SchemeCheckVariableEnum.BookingSource, GdsEnum.Sabre);
			if (CheckOnSeveralPCCs != null)
			{
				var pccsNotExist = new List<string>();
				var noTicketingPccs = new List<string>();
				var someOfThemCanTicketing = false;
				foreach (var pcc in CheckOnSeveralPCCs)
				{
					var info = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false);
					// An unknown office is an error. An auto-created office that cannot ticket
					// only draws a warning, and any other office that cannot ticket draws neither.
					if (info == null)
						pccsNotExist.Add(pcc);
					else if (info.IsAutoCreated && !info.CanTicketing)
						noTicketingPccs.Add(pcc);
					// The null-conditional keeps an unknown office from counting as able to
					// ticket.
					someOfThemCanTicketing |= info?.CanTicketing == true;
				}

				// One name gives the singular text and several give a comma-joined plural list.
				if (pccsNotExist.Count > 0)
					Error.AddError(pccsNotExist.Count == 1 
							? $"{GdsSession.PccName(gds)} {pccsNotExist[0]} is not in the list of {GdsSession.PccName(gds)}s for this agency." 
							: $"{GdsSession.PccName(gds)}s {string.Join(", ", pccsNotExist)} are not in the list of {GdsSession.PccName(gds)}s for this agency.");
				if (noTicketingPccs.Count > 0)
					Error.AddWarning(noTicketingPccs.Count == 1
							? $"{GdsSession.PccName(gds)} {noTicketingPccs[0]} is not operational. It will be ignored."
							: $"{GdsSession.PccName(gds)}s {string.Join(", ", noTicketingPccs)} are not operational. They will be ignored.");

				// Eltatra sources are exempt from the requirement that at least one checked
				// office can issue tickets.
				if (!someOfThemCanTicketing && !gds.IsEltatraGds())
				{
					var schemeOperationalPcc = (Scheme.SchemeType as GdsSchemeType)?.GetOperationalPcc();
					// When the scheme's operational PCC is the literal OBJECTPCC, the fallback
					// check is skipped.
					if (schemeOperationalPcc != "OBJECTPCC")
					{
						// A scheme with no operational PCC skips the lookup and ends in the error
						// branch.
						var operationalInfo = schemeOperationalPcc == null ? null : await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, schemeOperationalPcc, false, ct).ConfigureAwait(false);
						if (operationalInfo?.CanTicketing == true)
							Error.AddWarning($"List of {GdsSession.PccName(gds)}s to check fare does not contain any ticketing {GdsSession.PccName(gds)}. Scheme processing {GdsSession.PccName(gds)} {schemeOperationalPcc} will be used to issue tickets.");
						else
							Error.AddError($"List of {GdsSession.PccName(gds)}s to check fare does not contain any ticketing {GdsSession.PccName(gds)}.  Scheme processing {GdsSession.PccName(gds)} {schemeOperationalPcc} cannot be used to issue tickets also.");
					}
				}
			}

			// Offices for storing the fare are checked more strictly: any office that cannot
			// ticket is an error, whether or not it was auto-created.
			if (CreatePqInPCCs != null)
			{
				var pccsNotExist = new List<string>();
				var notTicketingPccs = new List<string>();
				foreach (var pcc in CreatePqInPCCs)
				{
					var info = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false);
					if (info == null)
						pccsNotExist.Add(pcc);
					else if (!info.CanTicketing)
						notTicketingPccs.Add(pcc);
				}

				if (pccsNotExist.Count > 0)
					Error.AddError(pccsNotExist.Count == 1
						? $"{GdsSession.PccName(gds)} {pccsNotExist[0]} is not in the list of {GdsSession.PccName(gds)}s for this agency."
						: $"{GdsSession.PccName(gds)}s {string.Join(", ", pccsNotExist)} are not in the list of {GdsSession.PccName(gds)}s for this agency.");
				if (notTicketingPccs.Count > 0)
					Error.AddError(notTicketingPccs.Count == 1
						? $"{GdsSession.PccName(gds)} {notTicketingPccs[0]} is not ticketing. It cannot be used to store fare."
						: $"{GdsSession.PccName(gds)}s {string.Join(", ", notTicketingPccs)} are not ticketing. They cannot be used to store fare.");
			}

			// Only Sabre, Apollo, Amadeus, Galileo and Worldspan are accepted.
			if (gds != GdsEnum.Sabre && gds != GdsEnum.Apollo && gds != GdsEnum.Amadeus && gds != GdsEnum.Galileo && gds != GdsEnum.Worldspan)
				Error.AddError($"Not implemented for '{gds}' yet.");

			// With ApplyPaxTypes on, at least one passenger type must be set.
			if (ApplyPaxTypes)
				if (string.IsNullOrWhiteSpace(AdtPaxType) && string.IsNullOrWhiteSpace(ChdPaxType) && string.IsNullOrWhiteSpace(InfPaxType))
					Error.AddError("Specify the passenger types for which the requested new pricing record creation will be used.");

			// Setting any one type needs all three: for example, an adult type alone with empty
			// child and infant types gives this error.
			if (!string.IsNullOrWhiteSpace(AdtPaxType) || !string.IsNullOrWhiteSpace(ChdPaxType) || !string.IsNullOrWhiteSpace(InfPaxType))
				if (string.IsNullOrWhiteSpace(AdtPaxType) || string.IsNullOrWhiteSpace(ChdPaxType) || string.IsNullOrWhiteSpace(InfPaxType))
					Error.AddError("When using a passenger type replacement, you must specify all three new passenger types.");

			var ttlSteps = new List<Step>();
			// The search starts only from the OK exit, because a successful rebook can change the
			// ticket time limit.
			var ttlStage = FindCheckTtlStage(new[] { Exits.First(x => x.IsOk) }, ttlSteps);
			if (ttlStage == null)
				Error.AddWarning("Successful fare optimization may result in updated ticket time limit. Please make sure that ticket time limit check is applied after successful optimization step.");
		}

		/// <summary>
		/// Searches depth-first along the scheme's links for the first conditions step whose filter
		/// includes a booking TTL condition, and returns it or null.
		/// </summary>
		private Step FindCheckTtlStage(IEnumerable<StepLink> stepExits, List<Step> tracePath)
		{
			foreach (var exit in stepExits)
			{
				var nextStep = exit.NextStep(Scheme);
				// Skipping steps already on the current path stops the search from looping on
				// cycles in the scheme.
				if (nextStep == null || tracePath.Contains(nextStep))
					continue;

				// Steps added here also remain in the list for the sibling exits checked after
				// this one at the same level.
				tracePath.Add(nextStep);
				if (nextStep is GdsConditionsStep gcs)
				{
					// A conditions step without a TTL condition is not a stop: the search goes on
					// through its exits.
					if (gcs.Filter.Conditions.Any(cond => cond is BookingTTLCondition))
						return gcs;
				}

				// Each branch gets its own copy of the path, so steps seen deeper in one branch do
				// not block the sibling branches.
				var foundStep = FindCheckTtlStage((nextStep).Exits, new List<Step>(tracePath));
				if (foundStep != null)
					return foundStep;
			}

			return null;
		}

		/// <summary>
		/// Runs the lower-fare action for the booking and turns its result into the exit to follow.
		/// </summary>
		protected override async Task<StepLink> OnMakeGdsOptimizationActionStepAsync(SchemeInstance instance, GdsBookingOptimizationData data, GdsBooking book, GdsSession session,
			DataContext context, CancellationToken ct)
		{
			string[] pccToCheck;
			// With no offices configured, only the booking's operational PCC is checked.
			if (CheckOnSeveralPCCs == null || CheckOnSeveralPCCs.Length == 0)
				pccToCheck = new[] { data.OperationalPCC };
			else
				pccToCheck = CheckOnSeveralPCCs;

			// Settings are passed by position, so this order must match the action constructor's
			// parameter order.
			var action = new GdsGetBetterValueAction(pccToCheck, FareType, FareTypeFromCommand, UseBaggageCheck, BaggageCheck, CheckChangeBeforeDeparturePenalty, CheckChangeAfterDeparturePenalty,
				CheckRefundBeforeDeparturePenalty, CheckRefundAfterDeparturePenalty, Threshold, CreatePqInPCCs, RebookAlwaysAllSegments, UseSplitCheck,
				ExcludeFarebasisMasks, ExcludeFarebasisCarriers, KeepBrands, ApplyPaxTypes, AdtPaxType, ChdPaxType, InfPaxType, IgnoreRelatedOptionalServices, IgnoreActiveEmd, DisableFareRuleValidation, CheckFareRulesCriteria, CheckLastTicketingDate);

			// Any result that is not GdsRebookData, null included, gives no exit.
			if (await action.DoActionAsync(instance, context, ct).ConfigureAwait(false) is not GdsRebookData result)
				return null;

			switch (result.State)
			{
				// A found and applied lower fare leaves through OK.
				case ActionStateEnum.Success:
					return Exits[0];

				// NoResult means no better fare was found, so the NoChanges exit is taken.
				case ActionStateEnum.NoResult:
					return Exits[1];

				// Any other state gives no exit.
				default: //NotReady
					return null;
			}
		}
	}
}
