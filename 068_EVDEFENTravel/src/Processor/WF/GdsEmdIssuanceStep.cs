using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Variables;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF.History;
using VCard;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Issues EMDs for the booking's unpaid optional services with <see cref="GdsEmdIssuanceAction"/>,
    /// optionally only for <see cref="SsrCodes"/>. The form of payment comes from a card variable,
    /// a corporate card or plain text, in that order, as in <see cref="StepGdsSetFopAction"/>.
    /// Exits[0] is OK and Exits[1] is Error.
    /// </summary>
    public class GdsEmdIssuanceStep : GdsActionStepBase
    {
        public GdsEmdIssuanceStep()
            : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<GdsEmdIssuanceStep>())
        {
            CardId = Guid.Empty;
        }

        /// <summary>
        /// SSR codes of the services to issue; empty means every unpaid service.
        /// </summary>
        [Similar, DataMember]
        public string[] SsrCodes { get; set; }

        [Similar, DataMember]
        public string PlainFop { get; set; }

        [Similar, DataMember]
        public Guid CardId { get; set; }

        [Similar, DataMember]
        public string FopCardVariableName { get; set; }

        public override bool HasProperties => true;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = SsrCodes?.Length > 0 ? $"Issue EMD - {string.Join(", ", SsrCodes)}" : "Issue EMD";
        }

        /// <summary>
        /// Exit order is fixed: index 0 OK and index 1 Error.
        /// </summary>
        protected override StepLink[] OnBuildExits()
        {
            return new[]
            {
                new StepLink("OK", ExitPositionEnum.Forward, true),
                new StepLink("Error", ExitPositionEnum.Backward, false),
            };
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync
            (SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            CardBase card = null;
            if (!string.IsNullOrWhiteSpace(FopCardVariableName))
            {
                IVariable variable = await VariablesService.GetCustomVariableAsync(context, FopCardVariableName, ct).ConfigureAwait(false);
                card = (CardBase)await VariableStoredValue.GetValueStoredValueAsync(context, variable, book, ct).ConfigureAwait(false);
            }
            else if (CardId != Guid.Empty)
            {
                card = await CorporateCard.GetCardByIdAsync(context, CardId, ct).ConfigureAwait(false);
                if (card == null)
                {
                    var historyEvent = await HistoryItemEmdIssuanceStepError.RecordAsync(context, session, this, "No corporate card.", null, ct).ConfigureAwait(false);
                    await instance.FatalAsync(context, Title, "No corporate card.", historyEvent).ConfigureAwait(false);
                    return null;
                }
            }

            var action = new GdsEmdIssuanceAction(SsrCodes, card, PlainFop);
            var answer = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            switch (answer.State)
            {
                // Skip: nothing to issue (no unpaid service or no ticket to link it to).
                case ActionStateEnum.Complete:
                case ActionStateEnum.Skip:
                    return Exits[0];
                default:
                    await HistoryItemEmdIssuanceStepError.RecordAsync(context, session, this, answer.ErrorInfo, answer.HistoryEvent?.Index, ct).ConfigureAwait(false);
                    return Exits[1];
            }
        }
    }
}
