/*
 * Defines an even-exchange step that runs GdsEvenExchangeAction over the tickets chosen by Filter,
 * with optional forced endorsement and tour code. The answer is mapped to an OK or Fail exit or to
 * a fatal stop. Three outcomes are handled: NoWorkBehaviour when no tickets were found,
 * PartialResultBehaviour when the action reports an error after some work, and a fixed Fail when
 * tickets exist but none was exchanged. The per-ticket entry point forces PartialResultBehaviour
 * to Fail and delegates to the booking-level method, so both paths share one mapping. Filter also
 * supplies the step's conditions and is checked before the base check.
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
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepGdsEvenExchangeAction : GdsActionStepBase
    {
        public StepGdsEvenExchangeAction() : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsEvenExchangeAction>())
        {
            // Defaults for a newly created step: a partial result fails, and exchange without
            // differences is off.
            PartialResultBehaviour = AmbiguousBehaviourEnum.Fail;
            ExchangeWithoutDifferences = false;
        }

        public override bool HasProperties => true;

        [DataMember(Name = "invertexits")]
        public bool InvertExits { get; set; }

        [DataMember]
        [Similar]
        public bool ForceEndorsement { get; set; }

        [DataMember]
        [Similar]
        public string Endorsement { get; set; }

        [DataMember]
        [Similar]
        public bool ForceTourCode { get; set; }

        [DataMember]
        [Similar]
        public string TourCode { get; set; }

        [DataMember]
        [Similar]
        public bool ExchangeWithoutDifferences { get; set; }

        [DataMember]
        [Similar]
        public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

        /// <summary>
        /// DefaultValueHandling.Include makes Json.NET write this value even when it equals the
        /// enum's default. The saved value is therefore always present in the JSON rather than left
        /// to whatever the object holds on reading.
        /// </summary>
        [DataMember]
        [Similar]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public AmbiguousBehaviourEnum PartialResultBehaviour { get; set; }

        [DataMember]
        [Similar]
        public Travel.Processor.Conditions.TicketConditions.TicketFilter Filter { get; set; }

        [DataMember]
        [Similar]
        public string PricingCreateOffice { get; set; }

        public override IEnumerable<ICondition> GetConditions()
        {
            // Returns null when no filter is set.
            return Filter?.GetPlainConditions();
        }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Even Exchange";
        }

        protected override StepLink[] OnBuildExits()
        {
            return
            new[]
            {
                new StepLink("OK", ExitPositionEnum.Ok, true),
                new StepLink("Fail", ExitPositionEnum.Error, false),
            };
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            if (Filter != null)
            {
                await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);

                // Filter errors are nested as inner errors of this step rather than merged, and
                // the base check still runs afterwards.
                if (!Filter.Error.IsClear)
                    Error.AddInnerError(Filter.Error);
            }

            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // The action handles ticket selection itself through the Filter it receives.
            var action = new GdsEvenExchangeAction(ForceEndorsement, Endorsement, ForceTourCode, TourCode, Filter, PricingCreateOffice, ExchangeWithoutDifferences);
            var result = (EvenExchangeResultAnswer)await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

            // BadTask means no tickets were found to exchange; NoWorkBehaviour decides the exit.
            if (result.State == ActionStateEnum.BadTask)
            {
                switch (NoWorkBehaviour)
                {
                    case AmbiguousBehaviourEnum.Ok:
                        return Exits[0];
                    case AmbiguousBehaviourEnum.Fail:
                        return Exits[1];
                    case AmbiguousBehaviourEnum.Fatal:
                        await instance.FatalAsync(context, Title, "No tickets for Even Exchange", result.HistoryEvent).ConfigureAwait(false);
                        return null;
                    // An enum value outside Ok, Fail and Fatal throws.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            if (result.State == ActionStateEnum.Fatal)
            {
                // The message separates a lost GDS connection (a null, closed or disposed session)
                // from any other fatal failure.
                await instance.FatalAsync(context, Title, (session == null || session.IsClosed || session.IsDisposed) ? "GDS connection was closed." : "Fatal error on even exchange.", result.HistoryEvent).ConfigureAwait(false);
                return null;
            }

            if(result.State == ActionStateEnum.Error)
            {
                // When tickets exist and none is marked exchanged (null counts as not exchanged),
                // the result is an error without partial work, so it goes straight to Fail.
                var exchanged = (result.TicketsToExchange?.Length ?? 0) != 0;
                // Example: two tickets with Exchanged null and false go to Fail. Two tickets where
                // one has Exchanged true, or a null or empty list, go on to
                // PartialResultBehaviour.
                if (exchanged && result.TicketsToExchange.All(x => x.Exchanged != true))
                    return Exits[1];

                // Otherwise at least one ticket was exchanged, or the list was empty,
                // and PartialResultBehaviour decides the exit.
                switch (PartialResultBehaviour)
                {
                    case AmbiguousBehaviourEnum.Ok:
                        return Exits[0];
                    case AmbiguousBehaviourEnum.Fail:
                        return Exits[1];
                    case AmbiguousBehaviourEnum.Fatal:
                        await instance.FatalAsync(context, Title, "Even exchange is not made for all tickets.", result.HistoryEvent).ConfigureAwait(false);
                        return null;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Every other state, such as a normal success, leaves through OK.
            return Exits[0];
        }

        protected override Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // Мы всегда хотим запускать метод, возвращающий сразу несколько Exit-ов, PartialResultBehaviour всегда должен быть Fail
            PartialResultBehaviour = AmbiguousBehaviourEnum.Fail;
            // The tkt argument is not used, so each call runs the booking-wide exchange. The
            // assignment above stays on this step object for later runs.
            return OnMakeGdsActionStepAsync(instance, book, session, context, ct);
        }
    }
}
