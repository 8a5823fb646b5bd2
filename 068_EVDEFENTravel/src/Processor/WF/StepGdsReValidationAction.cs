/*
 * Workflow step that revalidates tickets on a GDS booking through GdsReValidationAction, passing
 * ComparedParameters and the optional ticket Filter, and maps the answer to the OK exit, the Fail
 * exit or a fatal stop. Two settings decide the unclear outcomes: NoWorkBehaviour when the action
 * finishes with nothing to revalidate, and PartialResultBehaviour when it reports an error. The
 * step check runs the filter's own check before the base check. The per-ticket entry point forces
 * PartialResultBehaviour to Fail and then runs the booking-level logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using GdsSession = EVDEFEN.Travel.DataFabric.Gds.GdsSession;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepGdsReValidationAction : GdsActionStepBase
    {
        public StepGdsReValidationAction() : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsReValidationAction>())
        {
            // PartialResultBehaviour starts as Fail, and DefaultValueHandling.Include keeps it in
            // the JSON even at its default value.
            PartialResultBehaviour = AmbiguousBehaviourEnum.Fail;
        }

        public override bool HasProperties => true;

        [DataMember(Name = "invertexits")]
        public bool InvertExits { get; set; }
        [DataMember, Similar]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        [DataMember, Similar]
        public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public AmbiguousBehaviourEnum PartialResultBehaviour { get; set; }

        [DataMember, Similar]
        public TicketFilter Filter { get; set; }  

        public override IEnumerable<ICondition> GetConditions()
        {
            // With no filter this returns null, not an empty sequence.
            return Filter?.GetPlainConditions();
        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Revalidate ticket";
        }

        protected override StepLink[] OnBuildExits()
        {
            // Order matters: the step code returns Exits[0] for OK and Exits[1] for Fail.
            return [
                new StepLink("OK", ExitPositionEnum.Right, true),
                new StepLink("Fail", ExitPositionEnum.Down, false) 
            ];
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            if (Filter != null)
            {
                await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
                // Filter errors are attached as an inner error of this step's error, and the base
                // check still runs afterwards.
                if (!Filter.Error.IsClear) Error.AddInnerError(Filter.Error);
            }

            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync
            (SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            GdsReValidationAction action = new(ComparedParameters, Filter);
            // The cast expects a ReValidationResultAnswer, and any other answer type throws
            // InvalidCastException here.
            ReValidationResultAnswer result = (ReValidationResultAnswer)await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

            // Done with null RevalidationPairs means there was nothing to revalidate, so
            // NoWorkBehaviour picks the outcome. Done with a non-null pairs array matches none of
            // the checks below and ends as null.
            if (result.State == ActionStateEnum.Done && result.RevalidationPairs == null)
            {
                switch (NoWorkBehaviour)
                {
                    case AmbiguousBehaviourEnum.Ok:
                        return Exits[0];
                    case AmbiguousBehaviourEnum.Fail:
                        return Exits[1];
                    case AmbiguousBehaviourEnum.Fatal:
                        await instance.FatalAsync(context, Title, "No coupons for revalidation", result.HistoryEvent).ConfigureAwait(false);
                        return null;
                    default:
                        // Any enum value other than Ok, Fail and Fatal throws.
                        throw new ArgumentOutOfRangeException();
                }
            }

            if (result.State == ActionStateEnum.Success)
            {
                return Exits[0];
            }

            if (result.State == ActionStateEnum.Fatal)
            {
                await instance.FatalAsync(context, Title, "Revalidation error.", result.HistoryEvent).ConfigureAwait(false);
                return null;
            }

            // Error with at least one pair, and every pair explicitly marked not revalidated (null
            // counts as not failed), always goes to Fail, ahead of PartialResultBehaviour.
            if (result.State == ActionStateEnum.Error && result.RevalidationPairs is { Length: > 0 }
                && result.RevalidationPairs.All(x => x.ReValidated == false))
            {
                return Exits[1];
            }

            // Remaining errors are treated as partial results. Pairs marked false and true, or
            // false and null, are not all false, so they land here. An error with null or empty
            // pairs lands here too, and PartialResultBehaviour decides.
            if (result.State == ActionStateEnum.Error)
            {
                switch (PartialResultBehaviour)
                {
                    case AmbiguousBehaviourEnum.Ok:
                        return Exits[0];
                    case AmbiguousBehaviourEnum.Fail:
                        return Exits[1];
                    case AmbiguousBehaviourEnum.Fatal:
                        await instance.FatalAsync(context, Title, "Revalidation is not made for all tickets.", result.HistoryEvent).ConfigureAwait(false);
                        return null;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Unsupported result - return null
            return null;
        }

        protected override Task<StepLink> OnMakeGdsActionStepAsync(
            SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // The ticket-level overload ignores tkt. It sets PartialResultBehaviour to Fail on
            // this step object, where the value stays for later runs, and then reuses the
            // booking-level logic.
            PartialResultBehaviour = AmbiguousBehaviourEnum.Fail;
            return OnMakeGdsActionStepAsync(instance, book, session, context, ct);
        }
    }
}
