/*
 * Workflow step that commits and rereads the GDS booking, then runs
 * GdsSendForExternalTicketingAction with the configured office, queue, category, date range,
 * option-element and other-ticketing settings, and maps the result to the OK exit (Exits[0]) or to
 * an error or fatal stop. The office comes from OfficeIdSource: either the manual OfficeId, or the
 * operational or ticketing office. The check works out that office, confirms the agency knows it,
 * and requires a queue number and, on Sabre, a category. For Eltatra GDS the check skips all of
 * these. The title is built from the same settings.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepGdsSendForExternalTicketing : GdsActionStepBase
    {
        public StepGdsSendForExternalTicketing() : base(GdsActionEndUseEnum.ER, Serilog.Log.ForContext<StepGdsSendForExternalTicketing>())
        {
            // New steps start with option elements on, other ticketing requested immediately, and
            // the office entered by hand.
            UseOptionElements = true;
            RequestOtherTicketingMode = RequestOtherTicketingModeEnum.Immediately;
            OfficeIdSource = OfficeIdSourceEnum.Manual;
        }
        [DataMember, Similar]
        public string OfficeId { get; set; }

        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public OfficeIdSourceEnum OfficeIdSource { get; set; }

        [DataMember, Similar]
        public int? QueueNumber { get; set; }

        [DataMember, Similar]
        public string CategoryId { get; set; }

        [DataMember, Similar]
        public string DateRange { get; set; }

        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool UseOptionElements { get; set; }

        [DataMember, Similar, JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public RequestOtherTicketingModeEnum RequestOtherTicketingMode { get; set; }

        [DataMember, Similar]
        public TimeSpan RequestOtherTicketingDelay { get; set; }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            string officeStr = null;
            // Manual shows OfficeId, or "home" when it is blank. Ticketing and Operational show
            // their readable name. Any other source leaves officeStr null, which prints as empty.
            switch (OfficeIdSource)
            {
                case OfficeIdSourceEnum.Manual:
                    officeStr = string.IsNullOrWhiteSpace(OfficeId) ? "home" : OfficeId;
                    break;
                case OfficeIdSourceEnum.Ticketing:
                case OfficeIdSourceEnum.Operational:
                    officeStr = OfficeIdSourceEnumHelper.ToHumanString(OfficeIdSource);
                    break;
            }

            // The queue form is used when any of OfficeId, QueueNumber or CategoryId is set.
            // Example: Manual source, OfficeId null, QueueNumber 50 and CategoryId null give "Send
            // for external ticketing to queue 50:@home".
            Title = OfficeId != null || QueueNumber != null || CategoryId != null
                ? $"Send for external ticketing to queue {QueueNumber}:{CategoryId}@{officeStr}"
                : "Send for external ticketing";
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Base checks run first, and they still run for Eltatra GDS, which returns right
            // after.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            string officeId = OfficeId;
            // The GDS falls back to GdsEnum.Unknown when the check data holds no GDS value.
            GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
            // For Eltatra GDS, all further validation is skipped, including the queue number.
            if (gds.IsEltatraGds()) return;

            // officeId is a local copy used only for the agency lookup. Operational replaces it
            // with the scheme type's operational PCC when the scheme type is a GdsSchemeType.
            // Ticketing clears it, so no lookup happens.
            if (OfficeIdSource == OfficeIdSourceEnum.Operational
                && Scheme?.SchemeType is GdsSchemeType schemeType)
            {
                officeId = schemeType.GetOperationalPcc();
            }
            else if (OfficeIdSource == OfficeIdSourceEnum.Ticketing)
            {
                officeId = null;
            }

            // The lookup runs only for a non-blank office other than the literal OBJECTPCC, and a
            // null office info produces the error.
            if (!string.IsNullOrWhiteSpace(officeId) && officeId != "OBJECTPCC"
                && await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, officeId, false, ct).ConfigureAwait(false) == null)
            {
                // The message says OID for Amadeus and PCC for every other GDS.
                Error.AddError($"{(gds == GdsEnum.Amadeus ? "OID" : "PCC")} {officeId} in step \"{Title}\" is not in the list of {(gds == GdsEnum.Amadeus ? "OID" : "PCC")}s for this agency.");
            }

            if (QueueNumber == null)
                Error.AddError(GlobalStrings.StepGdsPlaceToQueue_CheckError_Queue);

            // A category is required only on Sabre.
            if (string.IsNullOrWhiteSpace(CategoryId) && gds == GdsEnum.Sabre)
            {
                Error.AddError(GlobalStrings.StepGdsPlaceToQueue_CheckError_PIC);
            }

            // The queue parameter check needs a number and is given the configured OfficeId, not
            // the resolved officeId.
            if (QueueNumber != null)
                await GdsQueueDescriptor.CheckPlaceQueueParametersAsync(context, gds, OfficeId, QueueNumber.ToString(), CategoryId, DateRange, ct).ConfigureAwait(false);
        }

        public override bool HasProperties => true;

        protected override async Task<StepLink> OnMakeGdsActionStepAsync
            (SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // The booking is committed and reread before the action, with a pause from
            // GdsPausePolicy covering all pausable operations. On failure, a history item is
            // recorded, the instance errors and no exit is returned.
            GdsSession.GdsFunctionResult commitAndRereadResult = await session.CommitAndRereadAsync(context, book,
                GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AllPausable), ct: ct).ConfigureAwait(false);
            if (!commitAndRereadResult.OK)
            {
                var errorInfo = HistoryItemErrorCommitReread.Record(context, session, commitAndRereadResult);
                await instance.ErrorAsync(context, errorInfo).ConfigureAwait(false);
                return null;
            }

            // Dry run is on when either the scheme instance or the GDS session is in dry-run mode.
            GdsSendForExternalTicketingAction action = new(
                OfficeId, OfficeIdSource, QueueNumber, CategoryId, DateRange,
                UseOptionElements, RequestOtherTicketingMode, RequestOtherTicketingDelay
            ) { DryRun = instance.DryRun || session.IsDryRun(context) };

            ActionResultAnswer result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

            switch (result.State)
            {
                // NoWork counts as success, so a booking that needs nothing still takes the OK
                // exit.
                case ActionStateEnum.NoWork:
                case ActionStateEnum.Success:
                    return Exits[0];

                case ActionStateEnum.Error:
                    // Error and Fatal reuse the action's own history event when there is one, and
                    // otherwise record a new one from result.ErrorInfo. Both then fall through to
                    // return null, as does any other state.
                    var errorInfo = result.HistoryEvent ?? await HistoryItemActionError.RecordAsync(context, action, result.ErrorInfo, ct).ConfigureAwait(false);
                    await instance.ErrorAsync(context, errorInfo).ConfigureAwait(false);
                    break;

                case ActionStateEnum.Fatal:
                    var fatalInfo = result.HistoryEvent ?? await HistoryItemActionFatal.RecordAsync(context, action, result.ErrorInfo, ct).ConfigureAwait(false);
                    await instance.FatalAsync(context, Title, result.ErrorInfo, fatalInfo).ConfigureAwait(false);
                    break;
            }
            return null;
        }
    }
}
