/*
 * Workflow step that sets the form of payment on a GDS booking from a card or a plain FOP string,
 * and maps the GdsSetFopAction result to the OK exit or an error. The card comes from a custom
 * variable when FopCardVariableName is set, and otherwise from the corporate card CardId. Only the
 * CardId path checks that the booking's issuing carriers accept the card type. PlainFop is used
 * only when no card was obtained. The check requires at least one of the three sources, and the
 * title names the corporate card or the plain FOP.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Variables;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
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
    public class StepGdsSetFopAction : GdsActionStepBase
    {
        public StepGdsSetFopAction()
            : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepGdsSetFopAction>())
        {
            // Guid.Empty means "no corporate card" everywhere in this class.
            CardId = Guid.Empty;
            FopCardVariableName = null;
        }

        [Similar, DataMember]
        public string PlainFop { get; set; }

        [Similar, DataMember]
        public Guid CardId { get; set; }

        [Similar, DataMember]
        public string FopCardVariableName { get; set; }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = GlobalStrings.GdsSetFopAction_DisplayName;
            // A CardId whose card does not resolve leaves the bare display name. PlainFop appears
            // in the title only when no CardId is set.
            if (CardId != Guid.Empty)
            {
                CorporateCard card = CorporateCard.GetCardById(context, CardId);
                if (card != null)
                    Title = "{0} - {1}".FormatWith(GlobalStrings.GdsSetFopAction_DisplayName, card.Name);
            }
            else if (PlainFop.IsNotEmpty())
                Title = "{0} - {1}".FormatWith(GlobalStrings.GdsSetFopAction_DisplayName, PlainFop);
        }

        public override bool HasProperties => true;

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Whitespace-only values count as missing, and any one of the three sources passes the
            // check.
            if (string.IsNullOrWhiteSpace(PlainFop) && CardId == Guid.Empty && string.IsNullOrWhiteSpace(FopCardVariableName))
                Error.AddError(GlobalStrings.StepGdsSetFopAction_CheckError);

            GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync
            (SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            CardBase card = null;
            // The variable takes precedence over CardId and PlainFop. Its stored value for this
            // booking is cast to CardBase, so a null value gives no card and a value that is not a
            // card throws.
            if (!string.IsNullOrWhiteSpace(FopCardVariableName))
            {
                IVariable variable = await VariablesService.GetCustomVariableAsync(context, FopCardVariableName, ct).ConfigureAwait(false);
                card = (CardBase)await VariableStoredValue.GetValueStoredValueAsync(context, variable, book, ct).ConfigureAwait(false);
            }
            else if (CardId != Guid.Empty)
            {
                // A missing corporate card is fatal and recorded in history, unlike the card-type
                // mismatch below.
                card = await CorporateCard.GetCardByIdAsync(context, CardId, ct).ConfigureAwait(false);
                if (card == null)
                {
                    var historyEvent = await HistoryItemStepGdsSetFopNoCard.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                    await instance.FatalAsync(context, Title, "No corporate card.", historyEvent).ConfigureAwait(false);
                    return null;
                }

                CardTypeEnum cardtype = card.CardType;
                // The first issuing carrier that rejects the card type stops the step. The
                // rejection is recorded in history and the OK exit is returned without setting the
                // FOP. A booking with no issuing carriers skips this check.
                foreach (Carrier issuingCarrier in await book.GetIssuingCarriersAsync(context, ct).ConfigureAwait(false))
                {
                    CarrierDetails info = await issuingCarrier.GetDetailsAsync(context, ct).ConfigureAwait(false);
                    if (!info.IsAcceptCardType(cardtype))
                    {
                        await HistoryItemStepGdsSetFopCardsNotAccepted.RecordAsync(context, session, this, issuingCarrier, cardtype, ct).ConfigureAwait(false);
                        return Exits[0];
                    }
                }
            }

            // This is reached with no card and a blank PlainFop, for example when the variable
            // value is empty. It is logged as fatal, but the step carries on with the plain-FOP
            // action.
            if (card == null && string.IsNullOrWhiteSpace(PlainFop))
            {
                _logger.Fatal("Neither plain FOP nor card was provided on the step '{Title}' of scheme '{SchemeName}'", Title, Scheme?.Name);
            }

            // A card that was obtained wins over PlainFop even when both are configured.
            GdsSetFopAction setFopAction = card != null ? new GdsSetFopAction(card) : new GdsSetFopAction(PlainFop);
            ActionResultAnswer setFopResult = await setFopAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            // NoWork and Success take the OK exit. Error reports through the instance with the
            // action's history event. Any other state returns null with no report.
            switch (setFopResult.State)
            {
                case ActionStateEnum.NoWork:
                case ActionStateEnum.Success:
                    return Exits[0];

                case ActionStateEnum.Error:
                    await instance.ErrorAsync(context, Title, setFopResult.HistoryEvent).ConfigureAwait(false);
                    break;
            }

            return null;
        }
    }
}
